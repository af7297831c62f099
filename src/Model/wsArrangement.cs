/*
 * Describes one arrangement as a data contract: labels, codes, dates, place and country strings,
 * nullable counts, two nullable percentages and three price lists built from Reissom and Artical
 * entries. No constructor is defined, so every list, string and nullable member starts null and Id
 * starts at zero. Callers must create a list before adding items to it.
 */
using System;
using System.Collections.Generic;

namespace JalmeRel.Model
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class wsArrangement
    {
        /// <summary>
        /// Without Order values, DataContractSerializer writes these members in alphabetical order
        /// of their names, not in source order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Label_reis { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<string> Thema { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<wsArrangementTransportSort> Vervoersoort { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<string> Verblijfsoort { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status_reis { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reiscode { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reisnaam { get; set; }

        /// <summary>
        /// Reissom is a public field, not a property. DataMember works on fields too, so it is
        /// serialized the same way as the properties.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<Reissom> Reissom;

        /// <summary>
        /// Datum_van and Datum_tot are nullable, so an arrangement without dates serializes them as
        /// nil. Reisdagen is a separate member and is not derived from them here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? Datum_van { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? Datum_tot { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Reisdagen { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Plaats { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Land { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Arrangement_type { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Minimaal_aantal_reizigers { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Maximaal_aantal_reizigers { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Maximaal_aantal_vrijwilligers { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Rolstoelen { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Rollator { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Arm_af_en_toe { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Ankerplaats { get; set; }

        /// <summary>
        /// Extra_artikelen_met_prijs reuses the Reissom type, while Optionele_artikelen_met_prijs
        /// uses Artical, which also carries Bezetting.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<Reissom> Extra_artikelen_met_prijs;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<Artical> Optionele_artikelen_met_prijs;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Percentage_geboekte_mannen { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Percentage_geboekte_vrouwen { get; set; }
    }
}
