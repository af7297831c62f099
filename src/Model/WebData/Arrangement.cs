namespace JalmeRel.Model.WebData
{
    using System.Collections.Generic;

    /// <summary>
    /// Class Arrangement
    /// </summary>
    public class Arrangement
    {
        /// <summary>
        /// Get or Set Arrangement ID
        /// </summary>
        public string arrangementId { get; set; }

        /// <summary>
        /// Get or Set Boarding Point ID
        /// </summary>
        public string boardingPointId { get; set; }

        /// <summary>
        /// Get or set List of Extra Arrangement
        /// </summary>
        public List<WebArrangeArtical> Extra_artikelen_met_prijs { get; set; }

        /// <summary>
        /// Optional articles with price
        /// </summary>
        public List<WebArrangeArtical> Optionele_artikelen_met_prijs { get; set; }

        /// <summary>
        /// Get or set travel insurance articles
        /// </summary>
        public List<WebArrangeArtical> Reisverzekering { get; set; }

        /// <summary>
        /// Get or Set Travel
        /// </summary>
        public List<WebArrangeArtical> Reissom { get; set; }

        /// <summary>
        /// Get or Set TaxyService
        /// </summary>
        public string taxiService { get; set; }

        /// <summary>
        /// Get or Set Tax taxi Departure
        /// </summary>
        public List<string> taxiDeparture { get; set; }

        /// <summary>
        /// Get or set Taxi return
        /// </summary>
        public List<string> taxiReturn { get; set; }

        /// <summary>
        /// Get or Set the traveler Info
        /// </summary>
        public List<string> travelTogether { get; set; }

        /// <summary>
        /// Get or set able Travel Companion
        /// </summary>
        public string ableTravelCompanion { get; set; }

        /// <summary>
        /// Get or Set share Room
        /// </summary>
        public string shareRoom { get; set; }

        /// <summary>
        /// Get or set changesInsurance - ZENTAVIO Individual info (Cancelation)
        /// </summary>
        public string cancellationInsurance { get; set; }

        /// <summary>
        /// Get or set Travel Insurance Taxes
        /// </summary>
        public string travelInsurance { get; set; }

        /// <summary>
        /// Get or set Travel Additional Insurance 
        /// </summary>
        public List<string> travelInsuranceDetails { get; set; }
        
        // Constructore

        public Arrangement()
        {
            // Every list and string starts non-null, so a posted selection that omits a member
            // still reads as empty. travelTogether is left out and stays null unless the posted
            // data supplies it.
            arrangementId = string.Empty;
            boardingPointId = string.Empty;
            Extra_artikelen_met_prijs = new List<WebArrangeArtical>();
            Optionele_artikelen_met_prijs = new List<WebArrangeArtical>();
            Reisverzekering = new List<WebArrangeArtical>();
            // Prices in these article lists are strings, as posted from the website; they must be
            // parsed before any arithmetic.
            Reissom = new List<WebArrangeArtical>();
            taxiService = string.Empty;
            taxiDeparture = new List<string>();
            taxiReturn = new List<string>();
            ableTravelCompanion = string.Empty;
            shareRoom = string.Empty;
            cancellationInsurance = string.Empty;
            travelInsurance = string.Empty;
            travelInsuranceDetails = new List<string>();
        }
    }

    /// <summary>
    /// Class for Artical In Arrangement
    /// </summary>
    public class WebArrangeArtical
    {
        /// <summary>
        /// Get or Set Artical ID
        /// </summary>
        public string id_Artikel { get; set; }

        /// <summary>
        ///  Get or Set Artical Name
        /// </summary>
        public string Artikel { get; set; }

        /// <summary>
        ///  Get or Set Artical Total Price
        /// </summary>
        public string Verkoopprijs { get; set; }

        /// <summary>
        /// Empty Contructor
        /// </summary>
        public WebArrangeArtical() { }

    }

}
