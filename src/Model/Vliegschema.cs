/*
 * Holds a flight schedule as one data contract made of dates, airport strings and flight-number
 * strings, grouped under heenreis and terugreis, each with a second variant suffixed _2, plus
 * Verzameltijd, Vliegtuigmaatschappij, Bijzonderheden and the Met_overstap_2 flag. The constructor
 * sets every text member to an empty string and leaves every DateTime? member null. A fresh
 * instance therefore serializes its text as empty and its times as absent. Members carry no Order,
 * so DataContractSerializer writes them alphabetically by name rather than in source order.
 */
using System;

namespace JalmeRel.Model
{
    /// <summary>
    /// With DataContract on the class, DataContractSerializer picks up only members marked
    /// DataMember, which here covers every public property.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Vliegschema
    {
        /// <summary>
        /// All fifteen string properties get "", the same value as string.Empty, so readers of a
        /// new instance never meet null text. The eight DateTime? properties are left untouched and
        /// stay null until set.
        /// </summary>
        public Vliegschema()
        {
            // Met_overstap_2 starts false, the same as the bool default, and serializes as false
            // until a caller sets it.
            this.Met_overstap_2 = false;
            this.Bijzonderheden = "";
            this.Verzameltijd = "";

            // The terugreis strings are cleared as pairs of first and _2 variants. Any new string
            // member needs its own line in this constructor, or it will start null.
            this.Vluchtnr_terugreis_2 = "";
            this.Vluchtnr_terugreis = "";
            this.Vliegveld_vertrek_terugreis_2 = "";
            this.Vliegveld_vertrek_terugreis = "";

            // The heenreis departure airport and flight number fields follow the same pairing.
            this.Vluchtnr_heenreis_2 = "";
            this.Vluchtnr_heenreis = "";
            this.Vliegveld_vertrek_heenreis_2 = "";
            this.Vliegveld_vertrek_heenreis = "";

            // The arrival airports for both groups and Vliegtuigmaatschappij complete the set of
            // string members.
            this.Vliegveld_aankomst_heenreis = "";
            this.Vliegveld_aankomst_heenreis_2 = "";
            this.Vliegveld_aankomst_terugreis_2 = "";
            this.Vliegveld_aankomst_terugreis = "";
            this.Vliegtuigmaatschappij = "";
        }

        /// <summary>
        /// Vertrek heenreis
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? Vertrek_heenreis_datum_en_tijd { get; set; }

        /// <summary>
        /// Verteitk terugreis
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? Vertrek_heenreis_datum_en_tijd_2 { get; set; }

        /// <summary>
        /// Vertrek heden Vliegveld
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vliegveld_vertrek_heenreis { get; set; }

        /// <summary>
        /// Vertrek heden Vliegveld
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vliegveld_vertrek_heenreis_2 { get; set; }

        /// <summary>
        /// Vluchtnr heden
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vluchtnr_heenreis { get; set; }

        /// <summary>
        /// Vluchtnr terugreis
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vluchtnr_heenreis_2 { get; set; }

        /// <summary>
        /// Aankomst heenreis
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? Aankomst_heenreis_datum_en_tijd { get; set; }

        /// <summary>
        /// Aankomst heenreis
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? Aankomst_heenreis_datum_en_tijd_2 { get; set; }

        /// <summary>
        /// Aankomst heenreis
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vliegveld_aankomst_heenreis { get; set; }

        /// <summary>
        /// Aankomst heenreis
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vliegveld_aankomst_heenreis_2 { get; set; }

        /// <summary>
        /// Vertrek terugreis
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? Vertrek_terugreis_datum_en_tijd { get; set; }

        /// <summary>
        /// Vertrek terugreis
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? Vertrek_terugreis_datum_en_tijd_2 { get; set; }

        /// <summary>
        /// Vertrek terugreis Vliegveld
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vliegveld_vertrek_terugreis { get; set; }

        /// <summary>
        /// Vertrek terugreis Vliegveld
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vliegveld_vertrek_terugreis_2 { get; set; }

        /// <summary>
        /// Vluchtnr terugreis
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vluchtnr_terugreis { get; set; }

        /// <summary>
        /// Vluchtnr terugreis
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vluchtnr_terugreis_2 { get; set; }

        /// <summary>
        /// Aankomst terugreis
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? Aankomst_terugreis_datum_en_tijd { get; set; }

        /// <summary>
        /// Aankomst terugreis
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? Aankomst_terugreis_datum_en_tijd_2 { get; set; }

        /// <summary>
        /// Aankomst terugreis Vliegveld
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vliegveld_aankomst_terugreis { get; set; }

        /// <summary>
        /// Aankomst terugreis Vliegveld
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vliegveld_aankomst_terugreis_2 { get; set; }

        /// <summary>
        /// VErzameltijd
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Verzameltijd { get; set; }

        /// <summary>
        /// Vliegtuigmaatschappij
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vliegtuigmaatschappij { get; set; }

        /// <summary>
        /// Bijzonderheden
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bijzonderheden { get; set; }

        /// <summary>
        /// Met overstap - true false
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Met_overstap_2 { get; set; }

    }
}
