using System;
namespace JalmeRel.Model
{
    /// <summary>
    /// Gender: for Service Registration
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Gender
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Gender() {

            // Zero id marks a gender not loaded from the database.
            idGender = 0;
            nameGender = string.Empty;
        }

        /// <summary>
        /// ID Gender DB Prop
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public int idGender { get; set; }

        /// <summary>
        /// Gender NAme
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string nameGender { get; set; }
    }
}
