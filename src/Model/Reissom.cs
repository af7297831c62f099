/*
 * Holds one priced article entry with an id, a name and a price, and is used for price lists in
 * wsArrangement.
 */
using System;
namespace JalmeRel.Model
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Reissom
    {

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string id_Artikel { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Artikel { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Verkoopprijs { get; set; }

        public Reissom()
        {
            Artikel = string.Empty;
            Verkoopprijs = default(decimal);
        }

        /// <summary>
        /// Parameters come in the order description, price, id, unlike the property order. Null
        /// strings become empty, and because price is non-nullable, Verkoopprijs always gets a
        /// value here.
        /// </summary>
        public Reissom(string desc, decimal price, string id_Artikel)
        {

            if (id_Artikel != null)
                this.id_Artikel = id_Artikel;
            else
                this.id_Artikel = "";

            if (desc != null)
                Artikel = desc;
            else
                Artikel = string.Empty;

            Verkoopprijs = price;
    }



}
}
