/*
 * Holds plain data-transfer classes for a web reservation. WebReservation bundles a culture name,
 * a label, an Arrangement, the booker's PersonData, answered medical questions and insurance
 * lines. Every constructor shown sets its string properties to empty or fixed values and creates
 * its lists and nested objects, so the properties set here start non-null. All values, including
 * dates, amounts, flags and ids, are held as strings, which leaves any parsing and validation to
 * the code that consumes them.
 */
using System.Collections.Generic;

namespace JalmeRel.Model.WebData
{
    #region PersonData 
    public class PersonData
    {
        public string Gender { get; set; }
        public string Initials { get; set; }
        public string Firstname { get; set; }
        public string NamePassport { get; set; }
        public string LastnamePassport { get; set; }
        /// <summary>
        /// The street is a list, so one address can hold several lines. It starts as an empty list
        /// rather than null.
        /// </summary>
        public List<string> IDAddresstype1Street { get; set; }
        public string IDAddresstype1Zipcode { get; set; }
        public string IDAddresstype1City { get; set; }
        public string IDAddresstype1Country { get; set; }
        public string IDAddresstype1Phonenumber { get; set; }
        public string IDAddresstype1PhonenumberMobile { get; set; }
        public string IDAddresstype1Email { get; set; }
        /// <summary>
        /// The date of birth is free text here; no format is imposed, so the code that reads it
        /// must agree on one.
        /// </summary>
        public string DateOfBirth { get; set; }
        /// <summary>
        /// IBAN and its owner are plain strings, and nothing in this class checks their format.
        /// </summary>
        public string IBAN { get; set; }
        public string OwnerIBAN { get; set; }
        public string NumberPassport { get; set; }
        public string dtPassportIssued { get; set; }
        public string dtPassportValid { get; set; }
        public string PhonenumberEmergencyDay { get; set; }
        public string PhonenumberEmergencyNight { get; set; }
        /// <summary>
        /// The second address set carries its own name, and two string flags that record whether
        /// this address receives invoices and travel papers.
        /// </summary>
        public string IDAddresstype2Name { get; set; }
        public List<string> IDAddresstype2Street { get; set; }
        public string IDAddresstype2Zipcode { get; set; }
        public string IDAddresstype2City { get; set; }
        public string IDAddresstype2Country { get; set; }
        public string IDAddresstype2Phonenumber { get; set; }
        public string IDAddresstype2Email { get; set; }
        public string IDAddresstype2ReceiveInvoice { get; set; }
        public string IDAddresstype2ReceiveTravelPapers { get; set; }
        public string contactName { get; set; }
        public string contactPhone { get; set; }
        public string contactEmail { get; set; }
        public string contactEmailQuestionForm { get; set; }
        public string CountryPassport { get; set; }
        public string BirthPlacePassport { get; set; }
        public string IssuePlacePassport { get; set; }
        public string midname { get; set; }
        public string maidenname { get; set; }
        public string NoteText { get; set; }

        public PersonData()
        {
            Gender = string.Empty;
            Initials = string.Empty;
            Firstname = string.Empty;
            NamePassport = string.Empty;
            LastnamePassport = string.Empty;
            IDAddresstype1Street = new List<string>();
            IDAddresstype1Zipcode = string.Empty;
            IDAddresstype1City = string.Empty;
            IDAddresstype1Country = string.Empty;
            IDAddresstype1Phonenumber = string.Empty;
            IDAddresstype1PhonenumberMobile = string.Empty;
            IDAddresstype1Email = string.Empty;
            DateOfBirth = string.Empty;
            IBAN = string.Empty;
            OwnerIBAN = string.Empty;
            NumberPassport = string.Empty;
            dtPassportIssued = string.Empty;
            dtPassportValid = string.Empty;
            PhonenumberEmergencyDay = string.Empty;
            PhonenumberEmergencyNight = string.Empty;
            IDAddresstype2Name = string.Empty;
            IDAddresstype2Street = new List<string>();
            IDAddresstype2Zipcode = string.Empty;
            IDAddresstype2City = string.Empty;
            IDAddresstype2Country = string.Empty;
            IDAddresstype2Phonenumber = string.Empty;
            IDAddresstype2Email = string.Empty;
            IDAddresstype2ReceiveInvoice = string.Empty;
            IDAddresstype2ReceiveTravelPapers = string.Empty;
            contactName = string.Empty;
            contactPhone = string.Empty;
            contactEmail = string.Empty;
            contactEmailQuestionForm = string.Empty;
            CountryPassport = string.Empty;
            BirthPlacePassport = string.Empty;
            IssuePlacePassport = string.Empty;
            midname = string.Empty;
            maidenname = string.Empty;
            NoteText = string.Empty;
        }

    }
    #endregion

    #region MedQuestion
    /// <summary>
    /// Links one answer to one question. The answer type, answer and question ids are all kept as
    /// text, so they must be converted before being matched to numeric keys.
    /// </summary>
    public class MedQuestion
    {
        public string idAnsType { get; set; }
        public string idAnswer { get; set; }
        public string Text { get; set; }
        public string idQuest { get; set; }

        public MedQuestion()
        {
            idAnsType = string.Empty;
            idAnswer = string.Empty;
            Text = string.Empty;
            idQuest = string.Empty;
        }
    }
    #endregion

    #region WebArrangementInsurance
    /// <summary>
    /// The data layer has an entity type with this same simple name, so files that import both
    /// namespaces must qualify one of them.
    /// </summary>
    public class WebArrangementInsurance
    {
        public string idInsurance { get; set; }
        public string idWebReservation { get; set; }
        public string name { get; set; }
        public string idGender { get; set; }
        /// <summary>
        /// The property name is spelled this way, so serializers and callers must use exactly this
        /// spelling.
        /// </summary>
        public string dateOfBirt { get; set; }
        public string days { get; set; }
        public string totalAmount { get; set; }
        public string insuredAmount { get; set; }
        public string typeInsurance { get; set; }
        public string BonusCost { get; set; }

        public WebArrangementInsurance()
        {
            idInsurance = string.Empty;
            idWebReservation = string.Empty;
            name = string.Empty;
            idGender = string.Empty;
            // Unlike the other fields, this starts as a fixed date string rather than empty, so
            // code that parses it gets a date even when none was set.
            dateOfBirt = "01-01-1900";
            days = string.Empty;
            totalAmount = string.Empty;
            insuredAmount = string.Empty;
            typeInsurance = string.Empty;
            BonusCost = string.Empty;
        }
    }
    #endregion

    #region webReservation
    /// <summary>
    /// This shares its simple name with the data-layer entity WebReservation, so the two cannot
    /// both be imported unqualified.
    /// </summary>
    public class WebReservation
    {
        public string CultureInfoName { get; set; }
        public string label { get; set; }

        public Arrangement Arrangement { get; set; }
        public PersonData PersonData { get; set; }

        public List<MedQuestion> MedQuestions { get; set; }
        public List<WebArrangementInsurance> WebInsurance { get; set; }

        public WebReservation()
        {
            CultureInfoName = string.Empty;
            label = string.Empty;

            // Nested objects are created up front, so a caller can write, for example,
            // reservation.PersonData.Firstname right after construction without a null check.
            Arrangement = new Arrangement();
            PersonData = new PersonData();

            MedQuestions = new List<MedQuestion>();
            WebInsurance = new List<WebArrangementInsurance>();
        }
    }
    #endregion
}
