-- Schema of BookingLiveDb: the tables the service reads and writes, with the columns it uses.

CREATE TABLE dbo.ArrType (
    idArrType int NOT NULL PRIMARY KEY,
    nameArrType nvarchar(30));

CREATE TABLE dbo.Country (
    idCountry int NOT NULL PRIMARY KEY,
    internationalCode char(3),
    nameCountry nvarchar(50),
    lngCode char(6),
    telCodeCountry char(8),
    currencyCodeCountry nvarchar(50),
    languageCountry nvarchar(50),
    flagPicture nvarchar(max),
    dtCreated datetime,
    dtModified datetime,
    userModified int,
    userCreated int,
    nacionality nvarchar(50),
    provision nvarchar(6),
    premie nvarchar(6));

CREATE TABLE dbo.Labels (
    idLabel int NOT NULL,
    nameLabel nvarchar(100) NOT NULL,
    idMenu int NOT NULL,
    id int,
    PRIMARY KEY (idLabel, idMenu));

CREATE TABLE dbo.ContactPersonFilter (
    idFilter int NOT NULL,
    idContPers int NOT NULL,
    PRIMARY KEY (idFilter, idContPers));

CREATE TABLE dbo.ArrangementResidenceSort (
    idArrangement int,
    idResidenceSort int);

CREATE TABLE dbo.ResidenceSort (
    idResidenceSort int NOT NULL,
    nameResidenceSort nchar(100) NOT NULL);

CREATE TABLE dbo.MedCpr (
    idMed int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    idcpr int NOT NULL,
    idQuest int NOT NULL,
    idAns int,
    txt text,
    dtm datetime);

CREATE TABLE dbo.Gender (
    idGender int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    nameGender nvarchar(20) NOT NULL);

CREATE TABLE dbo.MedAnsType (
    idAnsType int NOT NULL PRIMARY KEY,
    nameAnsType nvarchar(50) NOT NULL);

CREATE TABLE dbo.Artical (
    codeArtical nvarchar(20) NOT NULL PRIMARY KEY,
    nameArtical nvarchar(50),
    codeArtikalGroup nvarchar(20),
    quantity int,
    purchasePrice decimal(18,2),
    sellingPrice decimal(18,2),
    isGroup bit,
    idUserCreated int,
    dtUserCreated datetime,
    idUserModifies int,
    dtUserModified datetime,
    isOptional bit,
    isWeb bit);

CREATE TABLE dbo.MedQuest (
    idQuest int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    idQuestGroup int NOT NULL,
    txtQuest text NOT NULL,
    questSort decimal(8,2),
    isRequired bit);

CREATE TABLE dbo.MedAns (
    idAns int NOT NULL,
    idAnsType int NOT NULL,
    idQuest int NOT NULL,
    idQueryType int NOT NULL,
    txtAns nvarchar(50) NOT NULL,
    ansSort int,
    idQuestSkills int,
    idQuestNext int,
    PRIMARY KEY (idAns, idQueryType));

CREATE TABLE dbo.InsuranceTravel (
    idArticle int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    nameArticle nvarchar(50),
    pricePerDay decimal(18,2),
    dtFrom date,
    dtTo date,
    polisCosts decimal(18,2),
    codeInsurance nvarchar(50));

CREATE TABLE dbo.InsuranceCancel (
    idArticle int NOT NULL PRIMARY KEY,
    nameArticle nvarchar(50),
    percentage decimal(18,2),
    dtFrom date,
    dtTo date,
    polisCosts decimal(18,2));

CREATE TABLE dbo.Arrangement (
    idArrangement int NOT NULL PRIMARY KEY,
    codeArrangement nvarchar(50),
    nameArrangement nvarchar(100),
    statusArrangement nvarchar(50),
    typeArrangement int,
    countryArrangement int,
    cityArrangement nvarchar(50),
    dtFromArrangement datetime,
    dtToArrangement datetime,
    isWeb bit,
    reservationCosts decimal(18,2),
    minNrTraveler int,
    nrTraveler int,
    nrVoluntaryHelper int,
    nrMaximumWheelchairs int,
    whoseElectricWheelchairs int,
    buSupportingArms int,
    nrAnchorage int);

CREATE TABLE dbo.ArrangementInvoicePrice (
    idArrangement int NOT NULL,
    idArticle nvarchar(20),
    descriptionArticle nvarchar(100),
    sellingPrice decimal(18,2));

CREATE TABLE dbo.ArrangementBook (
    idArrangementBook int NOT NULL PRIMARY KEY,
    idArrangement int NOT NULL,
    idContPers int NOT NULL,
    idStatus int);

CREATE TABLE dbo.ArrangementCalculation (
    idArrangement int NOT NULL,
    calamiteitenFonds decimal(18,2));

CREATE TABLE dbo.ArrangementLabel (
    idArrangement int NOT NULL,
    idLabel int NOT NULL);

CREATE TABLE dbo.ThemeTrip (
    idThemeTrip int NOT NULL PRIMARY KEY,
    nameThemeTrip nvarchar(100));

CREATE TABLE dbo.ArrangementThemeTrip (
    idArrangement int NOT NULL,
    idThemeTrip int NOT NULL);

CREATE TABLE dbo.TransportSort (
    idTransportSort int NOT NULL PRIMARY KEY,
    nameTransportSort nvarchar(100));

CREATE TABLE dbo.ArrangementTransportSort (
    idArrangement int NOT NULL,
    idTransportSort int NOT NULL);

CREATE TABLE dbo.BoardingPoint (
    idBoardingPoint int NOT NULL PRIMARY KEY);

CREATE TABLE dbo.ContactPerson (
    idContPers int NOT NULL PRIMARY KEY,
    idGender int,
    birthdate datetime,
    firstname nvarchar(100),
    initialsContPers nvarchar(20),
    travelInsurance nvarchar(100),
    polisNumber nvarchar(50));

CREATE TABLE dbo.AccIban (
    idContPers int NOT NULL,
    ibanNumber nvarchar(50));

CREATE TABLE dbo.ContactPersonPassport (
    idContPers int NOT NULL,
    lastNamePassport nvarchar(100),
    namePassport nvarchar(100),
    numberPassport nvarchar(50),
    dtPassportIssued datetime,
    dtPassportValid datetime);

CREATE TABLE dbo.ContactPersonAddress (
    idContPers int NOT NULL,
    idAddressType int NOT NULL,
    street nvarchar(100),
    housenr nvarchar(20),
    extension nvarchar(20),
    postalCode nvarchar(20),
    city nvarchar(100),
    country nvarchar(100));

CREATE TABLE dbo.ContactPersonEmail (
    idContPers int NOT NULL,
    idEmailType int NOT NULL,
    email nvarchar(100),
    isCommunication bit,
    isNewsletters bit,
    isInvoicing bit,
    isProspect bit,
    lastQuestionForm bit);

CREATE TABLE dbo.ContactPersonTel (
    idContPers int NOT NULL,
    idTelType int NOT NULL,
    descriptionTel nvarchar(50),
    numberTel nvarchar(50));

CREATE TABLE dbo.WebReservation (
    GuidID uniqueidentifier NOT NULL PRIMARY KEY,
    Label nvarchar(50),
    Gender nvarchar(20),
    Initials nvarchar(20),
    FirstName nvarchar(100),
    Midname nvarchar(100),
    Maidenname nvarchar(100),
    NamePassport nvarchar(100),
    LastNamePassport nvarchar(100),
    AddressStreetName nvarchar(100),
    AddressHouseNr nvarchar(20),
    AddressZipCode nvarchar(20),
    AddressCity nvarchar(100),
    AddressCountry nvarchar(100),
    PhoneNumber nvarchar(50),
    PhoneMobileNumber nvarchar(50),
    Email nvarchar(100),
    DateOfBirth datetime,
    IBAN nvarchar(50),
    OwnerIBAN nvarchar(100),
    numberPassoirt nvarchar(50),
    dtPassportIssues datetime,
    dtPassportValid datetime,
    CountryPassport nvarchar(100),
    BirthPlacePassport nvarchar(100),
    IssuePlacePassport nvarchar(100),
    PhonenumberEmergencyDay nvarchar(50),
    PhonenumberEmergencyNight nvarchar(50),
    BillingFirstName nvarchar(100),
    BillingAddressStreetName nvarchar(100),
    BillingAddressHouseNr nvarchar(20),
    BillingZipCode nvarchar(20),
    BillingCity nvarchar(100),
    BillingCountry nvarchar(100),
    BillingTel nvarchar(50),
    BillingEmail nvarchar(100),
    BillingReceiveInvoice nvarchar(10),
    BillingReciveTravelpapers nvarchar(10),
    ContactName nvarchar(100),
    ContactTel nvarchar(50),
    ContactEmail nvarchar(100),
    ContactEmailQuestionForm nvarchar(100),
    HolidayTravelinsurance nvarchar(100),
    HolidayPolisNumber nvarchar(50),
    NoteText nvarchar(max),
    Status int,
    MedicalProcessed bit,
    EmailSent bit,
    CredentialsSent bit,
    dtCreated datetime);

CREATE TABLE dbo.WebArrangement (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    idGuidWebReservation uniqueidentifier NOT NULL,
    ArrangementId int,
    BoardingPointId int,
    ExtraArticles nvarchar(500),
    OptionalArticles nvarchar(500),
    InsuranceArticles nvarchar(500),
    ReissomArticles nvarchar(500),
    TaxiService nvarchar(10),
    TaxiDepartueStreetName nvarchar(100),
    TaxiDepartueHouseNR nvarchar(20),
    TaxiDepartueExtension nvarchar(20),
    TaxiDepartueZipCode nvarchar(20),
    TaxiDepartueCity nvarchar(100),
    TaxiDepartueCountry nvarchar(100),
    TaxiReturnStreetName nvarchar(100),
    TaxiReturnHouseNr nvarchar(20),
    TaxiReturnExtension nvarchar(20),
    TaxiReturnZipCode nvarchar(20),
    TaxiReturnCity nvarchar(100),
    TaxiReturnCountry nvarchar(100),
    TravelTogether nvarchar(10),
    TravelTogetherWith nvarchar(100),
    ShareRoom nvarchar(10),
    CancellationInsurance nvarchar(10),
    TravelInsurance nvarchar(10),
    TravelInsuranceDetails_Name nvarchar(100),
    TravelInsuranceDetails_PolicyNumber nvarchar(50));

CREATE TABLE dbo.WebArrangementInsurance (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    idInsurance int NOT NULL,
    idWebReservation uniqueidentifier NOT NULL,
    name nvarchar(50),
    idGender int,
    dateOfBirt date,
    days int,
    totalAmount decimal(18,2),
    insuredAmount decimal(18,2),
    typeInsurance nvarchar(2),
    BonusCost decimal(18,2));

CREATE TABLE dbo.WebReservationsMedCpr (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    idGuidWebReservation uniqueidentifier NOT NULL,
    idcpr int NOT NULL,
    idquest int NOT NULL,
    idAns int,
    txt nvarchar(max),
    dtm datetime);
