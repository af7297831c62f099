namespace JalmeRel.Model
{
    using System;

    /// <summary>
    /// CLass for Countrys (Client)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Country
    {
        /// <summary>
        /// Constructor 
        /// </summary>
        public Country()
        {
            // Zero id and empty strings mark a country not loaded from the database.
            idCountry = 0;
            internatioanlCode = string.Empty;
            nameCountry = string.Empty;
        }

        /// <summary>
        /// ID country DB props 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public int idCountry { get; set; }

        /// <summary>
        /// International 2 Char Code
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string internatioanlCode { get; set; }

        /// <summary>
        /// Country Name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string nameCountry { get; set; }
    }
}
