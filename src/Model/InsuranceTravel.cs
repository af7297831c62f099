using System;
namespace JalmeRel.Model
{
    /// <summary>
    /// Insurance - Travel Classs
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class InsuranceTravel
    {
        /// <summary>
        /// ID - Reality Artical - no table from the DB
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public int idArticle { get; set; }

        /// <summary>
        /// Code from DB
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string codeInsurance { get; set; }

        /// <summary>
        /// -- not in DB just for service
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public string nameArticle { get; set; }
        
        /// <summary>
        /// -- not in DB just for service
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public decimal? pricePerDay { get; set; }

        /// <summary>
        /// From...Dates from Insurance Rules
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public string dtFrom { get; set; }

        /// <summary>
        /// -- To
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public string dtTo { get; set; }

        /// <summary>
        /// Polis Costs 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public decimal? polisCosts { get; set; }

        /// <summary>
        /// Constrctor
        /// </summary>
        public InsuranceTravel()
        {
            // Nullable price per day and polis costs start at zero instead of null; the date range
            // is kept as plain strings.
            idArticle = 0;
            codeInsurance = string.Empty;
            nameArticle = string.Empty;
            pricePerDay = default(decimal);
            dtFrom = string.Empty;
            dtTo = string.Empty;
            polisCosts = default(decimal);
        }

    }
}
