using System;
namespace JalmeRel.Model
{
    /// <summary>
    /// Class for send Artical data: ID, Name, Quantity and Sale price to the Customer
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Artical
    {
        /// <summary>
        /// Artical ID
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string id_Artikel { get; set; }

        /// <summary>
        /// Artical NAme
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Artikel { get; set; }

        /// <summary>
        /// Artical Quantity
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Bezetting { get; set; }

        /// <summary>
        /// Artical Sale Price
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Verkoopprijs { get; set; }

        /// <summary>
        /// Constructor 
        /// </summary>
        public Artical()
        {
            // Defaults make a blank article with empty strings, quantity 0 and price 0, never
            // null.
            id_Artikel = string.Empty;
            Artikel = string.Empty;
            Bezetting = 0;
            Verkoopprijs = default(decimal);
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="idartical"></param>
        /// <param name="nameartical"></param>
        /// <param name="qt"></param>
        /// <param name="sp"></param>
        public Artical(string idartical, string nameartical, int? qt, decimal? sp)
        {
            // Null text becomes empty and a missing quantity or price becomes 0, so the nullable
            // members are never null after this constructor; for example new Artical(null,
            // "Hotel", null, 45m) gives id "", quantity 0, price 45.
            if (idartical != null)
                this.id_Artikel = idartical;
            else
                this.id_Artikel = string.Empty;
            if (nameartical != null)
                this.Artikel = nameartical;
            else
                this.Artikel = string.Empty;
            if (qt.HasValue)
                this.Bezetting = qt;
            else
                this.Bezetting = 0;
            if (sp.HasValue)
                this.Verkoopprijs = sp;
            else
                this.Verkoopprijs = default(decimal);
        }

    }

}
