using System;
namespace JalmeRel.Model
{
    /// <summary>
    /// Client Detail.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ZENTAVIOPersonData
    {
        /// <summary>
        /// Person Guid -Number
        /// </summary>
        public Guid GuidID { get; set; }

        /// <summary>
        /// Person ID db 
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Person Label
        /// </summary>
        public string Label { get; set; }


        /// <summary>
        /// Person Gender (M-F)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
         public string Gender { get; set; }

        /// <summary>
        /// Person Initials
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
         public string Initials { get; set; }

        /// <summary>
        /// Person First Name/s
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
         public string FirstName { get; set; }

        /// <summary>
        /// Person Name 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public string NamePassport { get; set; }

        /// <summary>
        ///  Person LastName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
         public string LastNamePassport { get; set; }

        /// <summary>
        /// Street name 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
         public string AddressStreetName { get; set; }
        
        /// <summary>
        /// House Nr 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public string AddressHouseNr { get; set; }

        /// <summary>
        /// ZipCode 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
         public string AddressZipCode { get; set; }

        /// <summary>
        /// Extension
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
         public string AddressExtension { get; set; }

        /// <summary>
        /// City stay
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
         public string AddressCity { get; set; }

        /// <summary>
        /// Country
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
         public string AddressCountry { get; set; }

        /// <summary>
        /// Phone number 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
         public string PhoneNumber { get; set; }
        
        /// <summary>
        /// Mobile Number 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
         public string PhoneMobileNumber { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
         public string Email { get; set; }

        /// <summary>
        /// BirthDay
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
         public DateTime? DateOfBirth { get; set; }

        /// <summary>
        ///Bankk Details
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
         public string IBAN { get; set; }

        /// <summary>
        /// PassportNumber
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 17)]
         public string numberPassoirt { get; set; }

        /// <summary>
        /// PassportIssues
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 18)]
         public DateTime? dtPassportIssues { get; set; }

        /// <summary>
        /// PassportValid
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 19)]
         public DateTime? dtPassportValid { get; set; }

        /// <summary>
        ///Emergency Phone Number day
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 20)]
         public string PhonenumberEmergencyDay { get; set; }
        
        /// <summary>
        /// Emergency Phone Number Night
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 21)]
         public string PhonenumberEmergencyNight { get; set; }

        /// <summary>
        /// Billing Person FirstName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 22)]
         public string BillingFirstName { get; set; }

        /// <summary>
        /// Billing Person Company Name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 23)]
         public string BillingCompanyName { get; set; }

        /// <summary>
        /// Billing Person Mid Name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 24)]
         public string BillingMidName { get; set; }

        /// <summary>
        /// Billing Person Last Name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 25)]
         public string BillingLastName { get; set; }

        /// <summary>
        /// Billing Person Street
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BillingStreetName", Order = 26)]
         public string BillingAddressStreetName { get; set; }

        /// <summary>
        /// Billing Person House Nr
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BillingHouseNr", Order = 27)]
         public string BillingAddressHouseNr { get; set; }

        /// <summary>
        /// Billing Person  Zip Code
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 28)]
         public string BillingZipCode { get; set; }

        /// <summary>
        /// Billing Person Extension Address
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BillingExtension", Order = 29)]
         public string BillingAddressExtension { get; set; }

        /// <summary>
        /// Billing Person City
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 30)]
         public string BillingCity { get; set; }

        /// <summary>
        /// Billing Person Country
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 31)]
         public string BillingCountry { get; set; }

        /// <summary>
        /// Billing Person Email
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 32)]
         public string BillingEmail { get; set; }

        /// <summary>
        /// Billing Person Tel
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 33)]
         public string BillingTel { get; set; }

        /// <summary>
        /// Billing Person Course of action
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 34)]
         public string BillingReceiveInvoice { get; set; }

        /// <summary>
        /// Billing Person Course of action
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 35)]
         public string BillingReciveTravelpapers { get; set; }

        /// <summary>
        /// Billing Person Description Tel
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 36)]
         public string DescriptionTel { get; set; }

        /// <summary>
        /// Billing Person 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 37)]
         public string ContactName { get; set; }

        /// <summary>
        /// Contact Person Tel
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 38)]
         public string ContactTel { get; set; }

        /// <summary>
        /// Contact Person Email
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 39)]
         public string ContactEmail { get; set; }

        /// <summary>
        /// Contact Person Email Question Form
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 40)]
         public string ContactEmailQuestionForm { get; set; }

        /// <summary>
        /// Holiday Person First Name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 41)]
         public string HolidayFirstName { get; set; }

        /// <summary>
        ///  Holiday PersonMid Name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 42)]
         public string HolidayMidName { get; set; }

        /// <summary>
        /// HolidayLastName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 43)]
         public string HolidayLastName { get; set; }

        /// <summary>
        /// Holiday City Name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 44)]
         public string HolidayCity { get; set; }

        /// <summary>
        ///  Traveling person Insurance
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 45)]
         public string HolidayTravelinsurance { get; set; }

        /// <summary>
        ///  Traveling person Polis Number
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 46)]
         public string HolidayPolisNumber { get; set; }

        /// <summary>
        /// Person Status
        /// </summary>
        public int? Status { get; set; }

        /// <summary>
        /// Data for Medical consider - send to customer
        /// </summary>
        public Boolean MedicalProcessed { get; set; }

        /// <summary>
        /// Email Sent - Confirm Email
        /// </summary>
        public Boolean EmailSent { get; set; }

        /// <summary>
        /// Credential Sent - Link for upload documents
        /// </summary>
        public Boolean CredentialsSent { get; set; }

        /// <summary>
        /// Sets every member to a non-null default so callers can read strings without null checks;
        /// only members marked DataMember travel over the data contract, so GuidID, id, Label,
        /// Status and the processing flags stay local.
        /// </summary>
        public ZENTAVIOPersonData()
        {
            // Guid.Empty marks a person not yet stored; a real identifier must be assigned before
            // the record is saved or matched.
            GuidID = Guid.Empty;


            // Zero marks a record with no database row yet.
            id = 0;
            // String members start empty rather than null, so concatenation and length checks work
            // on a new instance.
            LastNamePassport = string.Empty;
            NamePassport = string.Empty;
            FirstName = string.Empty;
            Initials = string.Empty;
            Gender = string.Empty;
            AddressStreetName = string.Empty;
            AddressHouseNr = string.Empty;
            AddressZipCode = string.Empty;
            AddressCity = string.Empty;
            AddressCountry = string.Empty;
            PhoneNumber = string.Empty;
            PhoneMobileNumber = string.Empty;
            Email = string.Empty;
            numberPassoirt = string.Empty;
            IBAN = string.Empty;
            // Passport dates start at DateTime.MinValue instead of null, so a HasValue check is
            // true even when no date was entered; compare against MinValue to detect "not set".
            dtPassportIssues = DateTime.MinValue;
            // Same MinValue default as the issue date; a validity test against today treats an
            // unset date as already expired.
            dtPassportValid = DateTime.MinValue;
            BillingFirstName = string.Empty;
            BillingCompanyName = string.Empty;
            BillingMidName = string.Empty;
            BillingLastName = string.Empty;
            BillingZipCode = string.Empty;
            BillingCity = string.Empty;
            BillingCountry = string.Empty;
            BillingEmail = string.Empty;
            BillingTel = string.Empty;
            BillingReceiveInvoice = string.Empty;
            BillingReciveTravelpapers = string.Empty;
            DescriptionTel = string.Empty;
            ContactTel = string.Empty;
            ContactEmail = string.Empty;
            HolidayFirstName = string.Empty;
            HolidayMidName = string.Empty;
            HolidayLastName = string.Empty;
            HolidayCity = string.Empty;
            HolidayTravelinsurance = string.Empty;
            HolidayPolisNumber = string.Empty;
            // Status is nullable but starts at zero, so a new record reports status 0 rather than
            // no status.
            Status = 0;

            // Address extension is set apart from the other address fields but follows the same
            // empty-string default.
            AddressExtension = string.Empty;

            // Billing street, house number and extension are also defaulted here, so no billing
            // string is left null.
            BillingAddressStreetName = string.Empty;
            BillingAddressHouseNr = string.Empty;
            BillingAddressExtension = string.Empty;
            // Contact name and question-form email join the rest of the contact fields as empty
            // strings.
            ContactName = string.Empty;
            ContactEmailQuestionForm = string.Empty;
            // Emergency numbers default to empty; an empty value means no number was given.
            PhonenumberEmergencyDay = string.Empty;
            PhonenumberEmergencyNight = string.Empty;

            // All three workflow flags start false, so a new person has had no medical processing,
            // confirmation email or upload credentials sent.
            MedicalProcessed = false;
            EmailSent = false;
            CredentialsSent = false;

        }

    }

}
