/*
 * Maps SQL Server tables of the dbo schema onto LINQ to SQL entity classes that hold no logic of
 * their own. Each TableAttribute names the table a class reads and writes, and each
 * ColumnAttribute gives a property's database type, whether NULL is allowed, and whether the
 * column is the key or is filled by the database. A LINQ to SQL DataContext reads these attributes
 * to translate queries, to turn rows into objects and to build INSERT, UPDATE and DELETE
 * statements from changed objects. Classes that map a primary key can be written back; classes
 * that map none can only be read.
 */
namespace JalmeRel.Data
{
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Arrangement")]
	public partial class Arrangement
	{
		/// <summary>
		/// No ColumnAttribute here gives a Name, so LINQ to SQL uses each property name as the
		/// column name, and renaming a property changes the column it queries. This key is not
		/// IsDbGenerated, so an insert uses the value on the object and fails if that id already
		/// exists.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idArrangement { get; set; }
		/// <summary>
		/// NVarChar(n) caps the column at n characters, here 50. LINQ to SQL does not check the
		/// length before sending, so a longer string is refused by SQL Server at SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string codeArrangement { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string nameArrangement { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string statusArrangement { get; set; }
		/// <summary>
		/// An Int column without NOT NULL maps to Nullable&lt;int&gt;, so a NULL in the row loads
		/// as null; a plain int property would make loading such a row throw.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public Nullable<int> typeArrangement { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public Nullable<int> countryArrangement { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string cityArrangement { get; set; }
		/// <summary>
		/// DateTime.MinValue, the default of a plain DateTime, lies outside the range of SQL
		/// Server's DateTime type, so an unknown date has to stay null rather than default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public Nullable<DateTime> dtFromArrangement { get; set; }
		/// <summary>
		/// Nothing in the mapping requires dtToArrangement to be on or after dtFromArrangement, and
		/// either may be null while the other is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public Nullable<DateTime> dtToArrangement { get; set; }
		/// <summary>
		/// A nullable Bit has three states. A query on isWeb == false becomes a comparison with 0
		/// in SQL, which leaves out rows where the column is NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public Nullable<bool> isWeb { get; set; }
		/// <summary>
		/// Decimal(18,2) keeps two decimal places and at most 16 digits before the point; SQL
		/// Server rounds extra places on storing, so 12.345 comes back as 12.35.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Decimal(18,2)")]
		public Nullable<decimal> reservationCosts { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public Nullable<int> minNrTraveler { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public Nullable<int> nrTraveler { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public Nullable<int> nrVoluntaryHelper { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public Nullable<int> nrMaximumWheelchairs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public Nullable<int> whoseElectricWheelchairs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public Nullable<int> buSupportingArms { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public Nullable<int> nrAnchorage { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArrangementInvoicePrice")]
	public partial class ArrangementInvoicePrice
	{
		/// <summary>
		/// No property of this class is marked IsPrimaryKey, so LINQ to SQL treats
		/// dbo.ArrangementInvoicePrice as read-only: inserting, updating or deleting through its
		/// table throws, and only queries work.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int idArrangement { get; set; }
		/// <summary>
		/// idArticle is text of up to 20 characters here, while InsuranceCancel maps idArticle as
		/// an Int, so comparing the two needs a conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string idArticle { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string descriptionArticle { get; set; }
		/// <summary>
		/// sellingPrice may be null. In C#, adding a null decimal? with + gives null, so a running
		/// total built that way becomes null at the first missing price.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Decimal(18,2)")]
		public Nullable<decimal> sellingPrice { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArrangementBook")]
	public partial class ArrangementBook
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idArrangementBook { get; set; }
		/// <summary>
		/// idArrangement and idContPers are NOT NULL plain ints, so an unset one is sent as 0
		/// rather than NULL and is not refused by the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int idArrangement { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int idContPers { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public Nullable<int> idStatus { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArrangementCalculation")]
	public partial class ArrangementCalculation
	{
		/// <summary>
		/// Like ArrangementInvoicePrice, this class maps no key, so it can be read but not written
		/// through LINQ to SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int idArrangement { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Decimal(18,2)")]
		public Nullable<decimal> calamiteitenFonds { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArrangementLabel")]
	public partial class ArrangementLabel
	{
		/// <summary>
		/// Neither column is a key, so a pair of ids is not the row's identity. The table is
		/// read-only through LINQ to SQL, and a pair stored twice loads as two separate objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int idArrangement { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int idLabel { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArrangementThemeTrip")]
	public partial class ArrangementThemeTrip
	{
		/// <summary>
		/// Same shape as ArrangementLabel: two required ids, no key, and read-only through LINQ to
		/// SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int idArrangement { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int idThemeTrip { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ThemeTrip")]
	public partial class ThemeTrip
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idThemeTrip { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string nameThemeTrip { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArrangementTransportSort")]
	public partial class ArrangementTransportSort
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int idArrangement { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int idTransportSort { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TransportSort")]
	public partial class TransportSort
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idTransportSort { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string nameTransportSort { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BoardingPoint")]
	public partial class BoardingPoint
	{
		/// <summary>
		/// Only the key is mapped, and LINQ to SQL selects just the mapped columns, so a loaded
		/// BoardingPoint carries nothing but idBoardingPoint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idBoardingPoint { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ContactPerson")]
	public partial class ContactPerson
	{
		/// <summary>
		/// UpdateCheck is left at its default, Always. An update therefore puts the loaded values
		/// of the mapped columns into its WHERE clause and throws ChangeConflictException if the
		/// row changed in the meantime; the same holds for every writable class here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idContPers { get; set; }
		/// <summary>
		/// idGender is an Int here, while WebReservation keeps Gender as text of up to 20
		/// characters; the mapping converts neither into the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public Nullable<int> idGender { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public Nullable<DateTime> birthdate { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InsuranceCancel")]
	public partial class InsuranceCancel
	{
		/// <summary>
		/// The key is idArticle alone, so two rows with the same idArticle but different dtFrom and
		/// dtTo cannot both be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idArticle { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string nameArticle { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Decimal(18,2)")]
		public Nullable<decimal> percentage { get; set; }
		/// <summary>
		/// dtFrom and dtTo are SQL Date columns, which store only the day, so a value of 14:30 on
		/// some day is read back as midnight of that day.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Date")]
		public Nullable<DateTime> dtFrom { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Date")]
		public Nullable<DateTime> dtTo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Decimal(18,2)")]
		public Nullable<decimal> polisCosts { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WebReservation")]
	public partial class WebReservation
	{
		/// <summary>
		/// GuidID is not IsDbGenerated, so the Guid on the object is inserted as it is. Each new
		/// reservation needs a fresh value, and a repeated one fails on the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public Guid GuidID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string Label { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string Gender { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string Initials { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string FirstName { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string Midname { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string Maidenname { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string NamePassport { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string LastNamePassport { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string AddressStreetName { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string AddressHouseNr { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string AddressZipCode { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string AddressCity { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string AddressCountry { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string PhoneNumber { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string PhoneMobileNumber { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string Email { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public Nullable<DateTime> DateOfBirth { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string IBAN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string OwnerIBAN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string numberPassoirt { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public Nullable<DateTime> dtPassportIssues { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public Nullable<DateTime> dtPassportValid { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string CountryPassport { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string BirthPlacePassport { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string IssuePlacePassport { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string PhonenumberEmergencyDay { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string PhonenumberEmergencyNight { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string BillingFirstName { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string BillingAddressStreetName { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string BillingAddressHouseNr { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string BillingZipCode { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string BillingCity { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string BillingCountry { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string BillingTel { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string BillingEmail { get; set; }
		/// <summary>
		/// BillingReceiveInvoice and BillingReciveTravelpapers are NVarChar(10) text, not Bit like
		/// EmailSent below, so any short string fits and no true or false value is enforced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(10)")]
		public string BillingReceiveInvoice { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(10)")]
		public string BillingReciveTravelpapers { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string ContactName { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string ContactTel { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string ContactEmail { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string ContactEmailQuestionForm { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string HolidayTravelinsurance { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string HolidayPolisNumber { get; set; }
		/// <summary>
		/// NVarChar(MAX) has no fixed character cap, unlike the other text columns here except txt
		/// in WebReservationsMedCpr.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string NoteText { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public Nullable<int> Status { get; set; }
		/// <summary>
		/// As with isWeb, these flags are nullable Bits, so a query for EmailSent == false leaves
		/// out rows where the flag is NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public Nullable<bool> MedicalProcessed { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public Nullable<bool> EmailSent { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public Nullable<bool> CredentialsSent { get; set; }
		/// <summary>
		/// dtCreated is not IsDbGenerated, so LINQ to SQL puts it in every INSERT. A default
		/// defined in the database then does not apply, and the column is null unless the code sets
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public Nullable<DateTime> dtCreated { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WebArrangement")]
	public partial class WebArrangement
	{
		/// <summary>
		/// IDENTITY with IsDbGenerated: LINQ to SQL leaves id out of the INSERT, then reads the new
		/// value back and stores it on the object during SubmitChanges, so id holds no database
		/// value before then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id { get; set; }
		/// <summary>
		/// This column has the same UniqueIdentifier type as WebReservation.GuidID, but these
		/// attributes declare no association, so queries must state the join between the two tables
		/// themselves.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="UniqueIdentifier NOT NULL")]
		public Guid idGuidWebReservation { get; set; }
		/// <summary>
		/// ArrangementId may be null, unlike the NOT NULL idArrangement of Arrangement; in a join
		/// on the two, rows with null match nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public Nullable<int> ArrangementId { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public Nullable<int> BoardingPointId { get; set; }
		/// <summary>
		/// ExtraArticles, OptionalArticles, InsuranceArticles and ReissomArticles are each a single
		/// text value of up to 500 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(500)")]
		public string ExtraArticles { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(500)")]
		public string OptionalArticles { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(500)")]
		public string InsuranceArticles { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(500)")]
		public string ReissomArticles { get; set; }
		/// <summary>
		/// TaxiService, TravelTogether, ShareRoom, CancellationInsurance and TravelInsurance are
		/// text of up to 10 characters, not Bit columns, so they hold whatever strings the writer
		/// stores.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(10)")]
		public string TaxiService { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TaxiDepartueStreetName { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string TaxiDepartueHouseNR { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string TaxiDepartueExtension { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string TaxiDepartueZipCode { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TaxiDepartueCity { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TaxiDepartueCountry { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TaxiReturnStreetName { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string TaxiReturnHouseNr { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string TaxiReturnExtension { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string TaxiReturnZipCode { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TaxiReturnCity { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TaxiReturnCountry { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(10)")]
		public string TravelTogether { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TravelTogetherWith { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(10)")]
		public string ShareRoom { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(10)")]
		public string CancellationInsurance { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(10)")]
		public string TravelInsurance { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TravelInsuranceDetails_Name { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TravelInsuranceDetails_PolicyNumber { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WebReservationsMedCpr")]
	public partial class WebReservationsMedCpr
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="UniqueIdentifier NOT NULL")]
		public Guid idGuidWebReservation { get; set; }
		/// <summary>
		/// idcpr and idquest are required ints, while idAns and txt may be null, so besides those
		/// two ids a row can carry a number, a text, both or neither.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int idcpr { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int idquest { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public Nullable<int> idAns { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string txt { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public Nullable<DateTime> dtm { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccIban")]
	public partial class AccIban
	{
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArrangementBoardingPoint")]
	public partial class ArrangementBoardingPoint
	{
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArrangementBookOrderStatus")]
	public partial class ArrangementBookOrderStatus
	{
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArrangementRemaining")]
	public partial class ArrangementRemaining
	{
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ContactPersonAddress")]
	public partial class ContactPersonAddress
	{
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ContactPersonEmail")]
	public partial class ContactPersonEmail
	{
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ContactPersonPassport")]
	public partial class ContactPersonPassport
	{
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ContactPersonTel")]
	public partial class ContactPersonTel
	{
	}
}
