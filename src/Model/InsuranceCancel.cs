using System;

namespace JalmeRel.Model
{
    /// <summary>
    /// Insurance - Cancelation
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class InsuranceCancel
    {
        /// <summary>
        /// ID - Artical relity - ID replace from case - no ID
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public int idArticle { get; set; }

        /// <summary>
        /// Name Artical
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string nameArticle { get; set; }

        /// <summary>
        /// Percentage -- and main Data in case
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public decimal? percentage { get; set; }

        /// <summary>
        /// From..Check Dates Case from DB 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public string dtFrom { get; set; }

        /// <summary>
        /// -- To
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public string dtTo { get; set; }

        /// <summary>
        /// Costs for polis from Artical- REat 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public decimal? polisCosts { get; set; }
        
         /// <summary>
        ///  Constructor
        /// </summary>
        public InsuranceCancel()
        {
            // The nullable percentage and polis costs start at zero, not null, so a new instance
            // never reports a missing value.
            idArticle = 0;
            nameArticle = string.Empty;
            percentage = default(decimal);
            // The from and to dates are carried as text, not DateTime, so they are sent exactly as
            // given and are not parsed here.
            dtFrom = string.Empty;
            dtTo = string.Empty;
            polisCosts = default(decimal);
        }

    }
}
