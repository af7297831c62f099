/*
 * Serves web-facing read and write operations over a LINQ to SQL data context. Each public method
 * creates its own context and maps database rows into transfer objects: upcoming web arrangements
 * with prices, booking ratios and remaining special-need places, per-arrangement booker details,
 * insurance, gender and country lists, and one person's profile with medical answers. SaveJsonData
 * goes the other way. It checks the body with IsValidJson, deserializes it into a reservation
 * model and inserts reservation, arrangement, insurance and medical rows in one transaction. The
 * methods keep no shared fields, so each call rebuilds its lookups from the database and calls can
 * come in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Web;
using System.Web.Http;
using JalmeRel.Data;
using JalmeRel.Model;
using JalmeRel.Model.WebData;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Transactions;
using System.Web.Script.Serialization;
using System.Globalization;


namespace JalmeRel
{
    /// <summary>
    /// Allowed lets the service run whether or not the host enables ASP.NET compatibility mode.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class Service1 : IService1
    {
        /// <summary>
        /// Returns one wsArrangement for each arrangement that starts today or later and has isWeb
        /// set. Small tables (web articles and the residence, transport and theme lookups) are
        /// loaded once before the loop so per-arrangement lookups run in memory. Prices, booking
        /// counts, label and link rows are queried separately for every arrangement inside the
        /// loop.
        /// </summary>
        public List<wsArrangement> GetArrangements()
        {
            ZENTAVIOContextDataContext mc = new ZENTAVIOContextDataContext();

            List<wsArrangement> results = new List<wsArrangement>();
            // Deferred query over optional web articles; it runs only when the foreach below
            // enumerates it.
            var listWebOptional = mc.Articals
                .Where(table => table.isOptional == true && table.isWeb == true);
            // Materialized so that listWeb.Find inside the loop searches memory instead of issuing
            // a query per price line.
            var listWeb = mc.Articals
                .Where(table => table.isWeb == true)
                .ToList();
            List<JalmeRel.Model.Artical> WebOptional = new List<JalmeRel.Model.Artical>();
            if (listWebOptional != null)
            {
                foreach (var item in listWebOptional)
                {
                    // WebOptional is built once and the same list instance is attached to every
                    // arrangement in the result.
                    JalmeRel.Model.Artical x = new JalmeRel.Model.Artical(item.codeArtical,
                    item.nameArtical, item.quantity, item.sellingPrice);
                    WebOptional.Add(x);
                }
            }


            // Residence, transport and theme lookups are loaded whole; the link-table loops below
            // resolve names against these lists by id.
            List<JalmeRel.Data.ResidenceSort> ressort = mc
                .ResidenceSorts.Select(table => table).ToList();

            List<JalmeRel.Data.TransportSort> transsort = mc.TransportSorts.Select(table => table).ToList();

            List<JalmeRel.Data.ThemeTrip> themetrip = mc
                .ThemeTrips.Select(table => table).ToList();

            // Deferred subquery of person ids with at least one filter row other than DoNotUse. It
            // is composed into the booking counts as SQL, so a person with no filter rows is not
            // counted at all, while a person holding DoNotUse plus any other filter still is.
            IQueryable<int> allTravelers = mc.ContactPersonFilters
                .Where(table => table.idFilter != (int)JalmeRel.Enums.EFilters.DoNotUse)
                .Select(table => table.idContPers);
            // Persons with idGender 1 feed the count that becomes percentageMale, and idGender 2
            // below feeds percentageFemale; both stay deferred subqueries.
            IQueryable<int> malepersons = mc.ContactPersons
                .Where(table => table.idGender == 1)
                .Select(table => table.idContPers);
            IQueryable<int> femalepersons = mc.ContactPersons
                .Where(table => table.idGender == 2)
                .Select(table => table.idContPers);
            List<JalmeRel.Data.ContactPerson> allPersons = mc.ContactPersons
                .Select(table => table).ToList();
            List<JalmeRel.Data.BoardingPoint> boardingPoint = mc.BoardingPoints
                .Select(table => table).ToList();

            // Only rows with a non-null dtFromArrangement on or after today pass, because the SQL
            // comparison fails for null. That guarantees dtFromArrangement.Value later in the
            // loop.
            using (var arrangements = mc.Arrangements
                .Where(
                    f => f.dtFromArrangement >= DateTime.Today && f.isWeb == true
                ).GetEnumerator())
            {
                while (arrangements.MoveNext())
                {
                    var e = arrangements.Current;
                    //Arrangement Reissom
                    JalmeRel.Data.ArrType type = mc.ArrTypes
                        .FirstOrDefault(f => f.idArrType == e.typeArrangement);
                    string nameType = string.Empty;
                    if (type != null)
                        nameType = type.nameArrType;
                    JalmeRel.Data.Country country = mc.Countries
                        .FirstOrDefault(f => f.idCountry == e.countryArrangement);
                    string nameCountry = string.Empty;
                    if (country != null)
                        nameCountry = country.nameCountry;
                    List<Reissom> Reissom = new List<Reissom>();
                    List<Reissom> Extra = new List<Reissom>();
                    // Invoice price lines for this arrangement are split into two lists by article
                    // code, compared after Trim on both sides so padded codes still match.
                    IQueryable<JalmeRel.Data.ArrangementInvoicePrice> AllArrangementInvoicePrices = mc
                        .ArrangementInvoicePrices
                        .Where(table => table.idArrangement == e.idArrangement);
                    if (AllArrangementInvoicePrices != null)
                    {
                        using (
                            var arrangementInvoicePrices =
                                AllArrangementInvoicePrices
                                .GetEnumerator()
                            )
                        {
                            while (arrangementInvoicePrices.MoveNext())
                            {
                                var m = arrangementInvoicePrices.Current;
                                // sellingPrice must hold a value for every price line of a web
                                // arrangement; .Value is read unconditionally.
                                Reissom x = new Reissom(m.descriptionArticle, m.sellingPrice.Value, m.idArticle);
                                // Lines whose trimmed code is 100148 go to Reissom. Code 100079
                                // goes to neither list. Any other code goes to Extra only if it is
                                // also a web article in listWeb and is dropped otherwise. For
                                // example, "100148  " lands in Reissom, and a code missing from
                                // listWeb is skipped.
                                if (m.idArticle.Trim() == "100148")
                                {
                                    Reissom.Add(x);
                                }
                                if (m.idArticle.Trim() != "100079" && m.idArticle.Trim() != "100148")
                                {
                                    var web = listWeb.Find(x1 => x1.codeArtical.Trim() == m.idArticle.Trim());
                                    if (web != null)
                                        Extra.Add(x);
                                }
                            }
                        }
                    }
                    //Calculating Booking variables
                    IQueryable<JalmeRel.Data.ArrangementBook> AllFemaleBooking = mc.ArrangementBooks
                        .Where(
                        table => allTravelers.Contains(table.idContPers) &&
                            femalepersons.Contains(table.idContPers) &&
                            table.idArrangement == e.idArrangement &&
                            (table.idStatus == 1 || table.idStatus == 2)
                        );
                    // The three booking queries each run as one SQL COUNT when Count is called
                    // below. All three require idStatus 1 or 2, this arrangement, and membership
                    // in allTravelers; the male and female ones add the gender subquery.
                    IQueryable<JalmeRel.Data.ArrangementBook> AllMaleBooking = mc.ArrangementBooks
                        .Where(
                        table => allTravelers.Contains(table.idContPers) &&
                            malepersons.Contains(table.idContPers) &&
                            table.idArrangement == e.idArrangement &&
                            (table.idStatus == 1 || table.idStatus == 2)
                        );
                    // AllBooking has no gender condition, so bookers whose idGender is neither 1
                    // nor 2 raise the denominator without raising either percentage, and the two
                    // percentages can sum to less than 100.
                    IQueryable<JalmeRel.Data.ArrangementBook> AllBooking = mc.ArrangementBooks
                        .Where(table => allTravelers.Contains(table.idContPers) &&
                            table.idArrangement == e.idArrangement &&
                            (table.idStatus == 1 || table.idStatus == 2)
                        );
                    decimal percentageFemale = 0;
                    decimal countBooking = Convert.ToDecimal(AllFemaleBooking.Count());
                    decimal countAllBooking = Convert.ToDecimal(AllBooking.Count());
                    // The zero checks skip the division when there are no bookings at all, leaving
                    // 0. For example, 3 female bookings out of 8 gives 3 / 8 * 100 = 37.5.
                    if (countBooking != 0 && countAllBooking != 0)
                    {
                        percentageFemale = (countBooking / countAllBooking) * 100;
                    }
                    decimal percentageMale = 0;
                    // countBooking is reused for the male count while countAllBooking keeps the
                    // shared denominator.
                    countBooking = Convert.ToDecimal(AllMaleBooking.Count());
                    if (countBooking != 0 && countAllBooking != 0)
                    {
                        percentageMale = (countBooking / countAllBooking) * 100;
                    }
                    // Rounds to two decimals with the default to-even rule. For example, 1 of 3
                    // bookings gives 33.333… which becomes 33.33, and 2 of 3 gives 66.67.
                    percentageFemale = Math.Round(percentageFemale, 2);
                    percentageMale = Math.Round(percentageMale, 2);

                    //Arrangement Costs
                    JalmeRel.Data.ArrangementCalculation calculate = mc
                        .ArrangementCalculations
                        .Where(table => table.idArrangement == e.idArrangement)
                        .FirstOrDefault();

                    // A null reservationCosts becomes 0; the value is then rounded to two
                    // decimals.
                    decimal ReservationRelatedFee = 0;
                    if (e.reservationCosts != null)
                        ReservationRelatedFee = (decimal)e.reservationCosts;
                    ReservationRelatedFee = Math.Round(ReservationRelatedFee, 2);


                    decimal EmergencyRelatedFee = 0;
                    // Either a missing calculation row or a null field yields 0. When several
                    // calculation rows exist, FirstOrDefault takes whichever the database returns
                    // first.
                    if (calculate != null && calculate.calamiteitenFonds != null)
                        EmergencyRelatedFee = (decimal)calculate.calamiteitenFonds;
                    EmergencyRelatedFee = Math.Round(EmergencyRelatedFee, 2);

                    //Arrangement Label
                    string labelName = string.Empty;

                    // Only one label link row is used per arrangement. labelName stays empty if
                    // there is no link or the linked label row is missing.
                    JalmeRel.Data.ArrangementLabel labelArrangement = mc
                        .ArrangementLabels
                        .Where(table =>
                            table.idArrangement == e.idArrangement
                        ).FirstOrDefault();
                    if (labelArrangement != null)
                    {
                        var label = mc.Labels
                            .Where(table =>
                                table.id == labelArrangement.idLabel
                            ).FirstOrDefault();
                        if (label != null)
                            labelName = label.nameLabel;
                    }
                    //Arrangement Theme
                    List<string> webThemeList = new List<string>();
                    var arrangementThemes = mc.ArrangementThemeTrips
                        .Where(table =>
                            table.idArrangement == e.idArrangement);
                    if (arrangementThemes != null)
                    {

                        using (var themes = arrangementThemes.GetEnumerator())
                        {
                            while (themes.MoveNext())
                            {
                                var m = themes.Current;
                                // Each idThemeTrip in the link table must exist in themetrip;
                                // otherwise FirstOrDefault returns null and reading nameThemeTrip
                                // throws, ending the whole call.
                                webThemeList.Add(themetrip.FirstOrDefault(s => s.idThemeTrip == m.idThemeTrip).nameThemeTrip.Trim());
                            }
                        }
                    }
                    //Arrangement TransportSort
                    List<wsArrangementTransportSort> webWsArrangementTransportSorts = new List<wsArrangementTransportSort>();
                    var arrangementTransports = mc.ArrangementTransportSorts
                        .Where(table =>
                            table.idArrangement == e.idArrangement);
                    if (arrangementTransports != null)
                    {

                        using (var transports = arrangementTransports.GetEnumerator())
                        {
                            while (transports.MoveNext())
                            {
                                var m = transports.Current;
                                wsArrangementTransportSort x = new wsArrangementTransportSort();
                                // Id equals m.idTransportSort whenever the lookup succeeds. Both
                                // this line and the next need the id to exist in transsort, or the
                                // property access throws.
                                x.Id = transsort.FirstOrDefault(s => s.idTransportSort == m.idTransportSort).idTransportSort;
                                x.Name = transsort.FirstOrDefault(s => s.idTransportSort == m.idTransportSort).nameTransportSort.Trim();
                                webWsArrangementTransportSorts.Add(x);
                            }
                        }
                    }
                    //Arrangement ResidenceSort
                    List<string> webnameResidenceSort = new List<string>();
                    var ArrangementResidenceSorts = mc.ArrangementResidenceSorts
                        .Where(table =>
                            table.idArrangement == e.idArrangement);
                    if (ArrangementResidenceSorts != null)
                    {

                        using (var residences = ArrangementResidenceSorts.GetEnumerator())
                        {
                            while (residences.MoveNext())
                            {
                                var m = residences.Current;
                                // Same rule as the themes: every idResidenceSort in the link table
                                // must have a row in ressort.
                                webnameResidenceSort.Add(ressort.FirstOrDefault(s => s.idResidenceSort == m.idResidenceSort).nameResidenceSort.Trim());
                            }
                        }
                    }
                    //Arrangement Calculating Days

                    int days = 0;
                    // Counts days inclusively: a trip from midnight on day 1 to midnight on day 5
                    // spans 4.0 days, giving 4 + 1 = 5. Partial days round up, so 3.9 days also
                    // gives 5. A null end date leaves days at 0.
                    if (e.dtToArrangement.HasValue && e.dtToArrangement.HasValue)
                        days = (int)Math.Ceiling((e.dtToArrangement.Value - e.dtFromArrangement.Value).TotalDays) + 1;

                    //Calculating remaining places for rolstoelen, rollators, arms and anchorages

                    var allBookedInt = mc.ArrangementBooks.Where(table => table.idArrangement == e.idArrangement)
                        .Select(table => table.idContPers);
                    // Medical answer rows of every person booked on this arrangement in any
                    // idStatus, unlike the percentage queries. Materialized so the four FindAll
                    // calls below filter in memory. Each matching row counts once, so one person
                    // with two matching question rows uses two places.
                    var someBooked = mc.MedCprs.Where(table => allBookedInt.Contains(table.idcpr)).ToList();
                    // Counts answer rows whose question is any of the listed wheelchair or scooter
                    // ids; the next three blocks count rollator, help-arm and anchorage questions
                    // the same way.
                    int? rolstoel = someBooked
                        .FindAll(
                        s => s.idQuest == (int)JalmeRel.Enums.EMedQuestion.RolStoel_eigen
                        || s.idQuest == (int)JalmeRel.Enums.EMedQuestion.RolStoel_huur
                        || s.idQuest == (int)JalmeRel.Enums.EMedQuestion.RolStoel_taxi
                        || s.idQuest == (int)JalmeRel.Enums.EMedQuestion.RolStoel_meenemen
                        || s.idQuest == (int)JalmeRel.Enums.EMedQuestion.RolStoel_toeslag
                        || s.idQuest == (int)JalmeRel.Enums.EMedQuestion.RolStoel_verhuur
                        || s.idQuest == (int)JalmeRel.Enums.EMedQuestion.Scootmobiel
                        ).Count;
                    int? rollator = someBooked
                        .FindAll(
                        s => s.idQuest == (int)JalmeRel.Enums.EMedQuestion.Rollator
                        || s.idQuest == (int)JalmeRel.Enums.EMedQuestion.Rollator_meenemen
                        || s.idQuest == (int)JalmeRel.Enums.EMedQuestion.Rollator_toeslag
                        ).Count;
                    int? arm = someBooked
                        .FindAll(
                        s => s.idQuest == (int)JalmeRel.Enums.EMedQuestion.Hulp_trappen
                        || s.idQuest == (int)JalmeRel.Enums.EMedQuestion.Hulpbehoefte
                        ).Count;
                    int? ank = someBooked
                        .FindAll(
                        s => s.idQuest == (int)JalmeRel.Enums.EMedQuestion.Reserveer
                        ).Count;

                    // Remaining places are the stored maximum minus the rows counted above. For
                    // example, a maximum of 6 with 2 matching rows gives 4. A null maximum reports
                    // 0, and more rows than the maximum yields a negative number.
                    if (e.nrMaximumWheelchairs != null)
                    {
                        rolstoel = e.nrMaximumWheelchairs - rolstoel;
                    }
                    else
                    {
                        rolstoel = 0;
                    }

                    // The Rollator figure is e.whoseElectricWheelchairs minus the rollator rows
                    // counted above; null gives 0.
                    if (e.whoseElectricWheelchairs != null)
                    {
                        rollator = e.whoseElectricWheelchairs - rollator;
                    }
                    else
                    {
                        rollator = 0;
                    }


                    // Arm_af_en_toe is buSupportingArms minus the help rows; null gives 0.
                    if (e.buSupportingArms != null)
                    {
                        arm = e.buSupportingArms - arm;
                    }
                    else
                    {
                        arm = 0;
                    }

                    // Ankerplaats is nrAnchorage minus the Reserveer rows; null gives 0.
                    if (e.nrAnchorage != null)
                    {
                        ank = e.nrAnchorage - ank;
                    }
                    else
                    {
                        ank = 0;
                    }
                    // Reissom and Extra are fresh lists for this arrangement, while
                    // Optionele_artikelen_met_prijs points to the shared WebOptional list.
                    results.Add(new wsArrangement()
                    {
                        Id = e.idArrangement,
                        Status_reis = e.statusArrangement,
                        Reiscode = e.codeArrangement,
                        Reisnaam = e.nameArrangement,
                        Datum_van = e.dtFromArrangement,
                        Datum_tot = e.dtToArrangement,
                        Reisdagen = days,
                        Plaats = e.cityArrangement,
                        Land = nameCountry,
                        Arrangement_type = nameType,
                        Minimaal_aantal_reizigers = e.minNrTraveler,
                        Maximaal_aantal_reizigers = e.nrTraveler,
                        Maximaal_aantal_vrijwilligers = e.nrVoluntaryHelper,
                        Rolstoelen = rolstoel,
                        Rollator = rollator,
                        Arm_af_en_toe = arm,
                        Ankerplaats = ank,
                        Reissom = Reissom,
                        Extra_artikelen_met_prijs = Extra,
                        Optionele_artikelen_met_prijs = WebOptional,
                        Percentage_geboekte_mannen = percentageMale,
                        Percentage_geboekte_vrouwen = percentageFemale,
                        Label_reis = labelName,
                        Thema = webThemeList,
                        Vervoersoort = webWsArrangementTransportSorts,
                        Verblijfsoort = webnameResidenceSort
                    });
                }
            }

            // When no arrangement qualifies, the result is an empty list, not null.
            return results;
        }
        /// <summary>
        /// For every arrangement starting today or later, web or not, returns a Booking holding one
        /// BookingInfo per booking with idStatus 1 or 2 whose person has a filter row with idFilter
        /// 3. Each BookingInfo carries the person's gender name and age. Bookings are loaded once
        /// and grouped in memory, but the filter check issues one query per booking.
        /// </summary>
        public List<Booking> GetArrangementBooking()
        {
            ZENTAVIOContextDataContext mc = new ZENTAVIOContextDataContext();

            List<Booking> results = new List<Booking>();
            // Only ids are loaded. Contains on this in-memory list is translated into a SQL IN
            // clause with one parameter per id.
            List<int> Arrangements = mc.Arrangements.Where(table => table.dtFromArrangement >= DateTime.Today).Select(table => table.idArrangement).ToList();
            // Empty-input shortcuts return an empty list before any further queries run.
            if (Arrangements == null || Arrangements.Count() <= 0)
            {
                return results;
            }
            List<ArrangementBook> AllBooking = mc.ArrangementBooks
            .Where(table =>
                Arrangements.Contains(table.idArrangement) &&
                (table.idStatus == 1 || table.idStatus == 2)
            ).ToList();
            if (AllBooking == null || AllBooking.Count() <= 0)
            {
                return results;
            }
            List<ContactPerson> allContacts;
            // Contains over a local list sends one SQL parameter per element, and SQL Server
            // accepts at most 2100 parameters per command, so person ids are requested in slices
            // of 2000. For example, 4500 bookings give ranges 0–1999, 2000–3999 and finally
            // 4000–4499.
            if (AllBooking.Count() > 2000)
            {
                int count = AllBooking.Count();
                int index = 2000;
                // ToList runs each query at once, so the captured index is read before the loop
                // changes it. A person with bookings in two slices is fetched twice, and later
                // lookups simply take the first copy.
                allContacts = mc.ContactPersons
                                .Where(table => AllBooking.GetRange(0, index)
                                    .Select(x => x.idContPers)
                                .Contains(table.idContPers)).ToList();
                // index advances by 2000 until fewer remain, then the last partial slice sets it
                // to count and ends the loop.
                while (index < count)
                {
                    if ((count - index) > 2000)
                    {
                        allContacts.AddRange(mc.ContactPersons
                                        .Where(table =>
                                            AllBooking.GetRange(index, 2000)
                                            .Select(x => x.idContPers)
                                        .Contains(table.idContPers)).ToList());
                        index = index + 2000;
                    }
                    else
                    {
                        allContacts.AddRange(mc.ContactPersons
                                        .Where(table =>
                                            AllBooking.GetRange(index, (count - index))
                                            .Select(x => x.idContPers)
                                        .Contains(table.idContPers)).ToList());
                        index = count;
                    }
                }
            }
            else
            {
                allContacts = mc.ContactPersons
                                .Where(table => AllBooking.Select(x => x.idContPers).Contains(table.idContPers))
                                .ToList();
            }
            // No matching persons at all returns an empty list rather than a list of empty
            // bookings.
            if (allContacts == null || allContacts.Count() <= 0)
            {
                return results;
            }
            List<JalmeRel.Data.Gender> allGender = mc.Genders.Select(table => table).ToList();

            // Reassigned for each arrangement before use, so every Booking gets its own list.
            List<BookingInfo> bookingInfoList;
            Arrangements.ForEach(s =>
            {
                bookingInfoList = new List<BookingInfo>();
                // Groups the preloaded bookings in memory by arrangement id.
                List<ArrangementBook> filteredBookings = AllBooking.FindAll(x => x.idArrangement == s);
                filteredBookings.ForEach(t =>
                {
                    // One database query per booking. Only bookings whose person has at least one
                    // idFilter 3 row produce a BookingInfo.
                    List<ContactPersonFilter> filterls = mc.ContactPersonFilters.Where(table =>
                            table.idContPers == t.idContPers && table.idFilter == 3).ToList();
                    if (filterls != null && filterls.Count() > 0)
                    {
                        string gender;
                        try
                        {
                            // A missing contact or gender row makes this chain dereference null;
                            // the catch turns any such failure into an empty gender name.
                            gender = allGender.FindAll(y => y.idGender == allContacts.FindAll(p => p.idContPers == t.idContPers).FirstOrDefault().idGender).FirstOrDefault().nameGender;
                        }
                        catch
                        {
                            gender = string.Empty;
                        }
                        DateTime? birthdate;
                        var person = allContacts.FirstOrDefault(q => q.idContPers == t.idContPers);
                        // A person without a birthdate is treated as born today, so the age
                        // reported is 0.
                        if (person != null && person.birthdate.HasValue)
                        {
                            birthdate = person.birthdate;
                        }
                        else
                        {
                            birthdate = DateTime.Today;
                        }
                        var today = DateTime.Now;
                        // Subtracts birth year from the current year, then removes one if the
                        // birthday has not yet come this year. For example, someone born in June
                        // of year Y, checked in March of year Y+24, first gets 24 and then 23.
                        var age = today.Year - birthdate.Value.Year;
                        if (birthdate.Value > today.AddYears(-age)) age--;
                        bookingInfoList.Add(new BookingInfo(t.idArrangementBook, new PersonInfo(gender, age)));

                    }
                });
                // Every upcoming arrangement gets an entry, even when no booking passed the filter
                // and its list is empty.
                results.Add(new Booking(s, bookingInfoList));
            });

            return results;
        }

        /// <summary>
        /// Copies every travel insurance row into the model type. The dates are turned into
        /// dd-MM-yyyy text, the same pattern SaveJsonData parses.
        /// </summary>
        public List<JalmeRel.Model.InsuranceTravel> GetInsuranceTravel()
        {
            List<JalmeRel.Model.InsuranceTravel> results = new List<JalmeRel.Model.InsuranceTravel>();
            ZENTAVIOContextDataContext mc = new ZENTAVIOContextDataContext();
            foreach (var item in mc.InsuranceTravels)
            {
                JalmeRel.Model.InsuranceTravel insuranceTravel = new JalmeRel.Model.InsuranceTravel();
                // Both casts require dtFrom and dtTo to hold a value on every row.
                DateTime dtFrom = (DateTime)item.dtFrom;
                DateTime dtTo = (DateTime)item.dtTo;
                insuranceTravel.idArticle = item.idArticle;
                insuranceTravel.nameArticle = item.nameArticle;
                insuranceTravel.pricePerDay = item.pricePerDay;
                insuranceTravel.dtFrom = dtFrom.ToString("dd-MM-yyyy");
                insuranceTravel.dtTo = dtTo.ToString("dd-MM-yyyy");
                insuranceTravel.polisCosts = item.polisCosts;
                insuranceTravel.codeInsurance = item.codeInsurance;
                results.Add(insuranceTravel);
            }
            return results;
        }
        /// <summary>
        /// Same mapping as GetInsuranceTravel, carrying percentage instead of pricePerDay and
        /// without codeInsurance.
        /// </summary>
        public List<JalmeRel.Model.InsuranceCancel> GetInsuranceCancel()
        {
            List<JalmeRel.Model.InsuranceCancel> results = new List<JalmeRel.Model.InsuranceCancel>();
            ZENTAVIOContextDataContext mc = new ZENTAVIOContextDataContext();
            foreach (var item in mc.InsuranceCancels)
            {
                JalmeRel.Model.InsuranceCancel insuranceCancel = new JalmeRel.Model.InsuranceCancel();
                DateTime dtFrom = (DateTime)item.dtFrom;
                DateTime dtTo = (DateTime)item.dtTo;
                insuranceCancel.idArticle = item.idArticle;
                insuranceCancel.nameArticle = item.nameArticle;
                insuranceCancel.percentage = item.percentage;
                insuranceCancel.dtFrom = dtFrom.ToString("dd-MM-yyyy");
                insuranceCancel.dtTo = dtTo.ToString("dd-MM-yyyy");
                insuranceCancel.polisCosts = item.polisCosts;
                results.Add(insuranceCancel);
            }
            return results;
        }
        /// <summary>
        /// Returns all gender rows except the one with id 0.
        /// </summary>
        public List<JalmeRel.Model.Gender> Genders()
        {
            ZENTAVIOContextDataContext mc = new ZENTAVIOContextDataContext();
            List<JalmeRel.Model.Gender> results = new List<JalmeRel.Model.Gender>();
            foreach (var item in mc.Genders)
            {
                if (item.idGender != 0)
                {
                    JalmeRel.Model.Gender gender = new JalmeRel.Model.Gender();
                    gender.idGender = item.idGender;
                    gender.nameGender = item.nameGender;
                    results.Add(gender);
                }
            }
            return results;
        }
        /// <summary>
        /// Returns all country rows except id 0; the model property internatioanlCode takes the
        /// row's internationalCode.
        /// </summary>
        public List<JalmeRel.Model.Country> Countries()
        {
            ZENTAVIOContextDataContext mc = new ZENTAVIOContextDataContext();
            List<JalmeRel.Model.Country> results = new List<JalmeRel.Model.Country>();
            foreach (var item in mc.Countries)
            {

                if (item.idCountry != 0)
                {
                    JalmeRel.Model.Country country = new JalmeRel.Model.Country();
                    country.idCountry = item.idCountry;
                    country.internatioanlCode = item.internationalCode;
                    country.nameCountry = item.nameCountry;
                    results.Add(country);
                }
            }
            return results;
        }

        /// <summary>
        /// Accepts only text that, after trimming, is wrapped in braces or brackets and that
        /// JToken.Parse accepts. A bare JSON string, number or literal is rejected before parsing.
        /// A null argument throws at Trim, so callers check for null first.
        /// </summary>
        private static bool IsValidJson(string strInput)
        {
            strInput = strInput.Trim();
            if ((strInput.StartsWith("{") && strInput.EndsWith("}")) || //For object
                (strInput.StartsWith("[") && strInput.EndsWith("]"))) //For array
            {
                try
                {
                    // A parse failure is written to the console and reported as false instead of
                    // propagating.
                    JToken.Parse(strInput);
                    return true;
                }
                catch (JsonReaderException jex)
                {
                    //Exception in parsing json
                    Console.WriteLine(jex.Message);
                    return false;
                }
                catch (Exception ex) //some other exception
                {
                    Console.WriteLine(ex.ToString());
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Loads one person's contact, passport, address, email and phone details plus medical
        /// answers. The result list holds a single AllPersonZENTAVIOData when the person exists and
        /// is empty otherwise.
        /// </summary>
        public List<AllPersonZENTAVIOData> GetPersonData(string idPerson)
        {
            var results = new List<AllPersonZENTAVIOData>();
            int id;
            // A non-numeric or out-of-range idPerson returns an empty list before any database
            // access.
            var success = int.TryParse(idPerson, out id);
            if (!success)
            {
                return results;
            }
            var mc = new ZENTAVIOContextDataContext();

            // ExecuteQuery maps result columns to members of the result type by alias name, so
            // renaming an alias breaks that mapping. The left outer joins keep the person row when
            // details are missing, leaving those columns null. If a join matches several rows, the
            // query returns several rows and SingleOrDefault throws.
            var findPerson = mc.ExecuteQuery<ZENTAVIOPersonData>(@"SELECT 
	            cp.idContPers, 
	            cp.firstname as FirstName, 
	            cp.initialsContPers as Initials, 
	            gen.nameGender as Gender, 
	            cp.birthdate as DateOfBirth, 
	            cpp.lastNamePassport as LastnamePassport, 
	            travelInsurance as HolidayTravelinsurance,
	            cp.polisNumber as HolidayPolisNumber,
	            
	            cpp.lastNamePassport as LastNamePassport, 
	            cpp.namePassport as NamePassport,
	            cpp.numberPassport as numberPassoirt,
	            cpp.dtPassportIssued as dtPassportIssues, 
	            cpp.dtPassportValid,
	            
	            ab.ibanNumber as IBAN,
	            
	            cpa.street as AddressStreetName,
	            cpa.housenr as AddressHouseNr,
	            cpa.postalCode as AddressZipCode,
                cpa.extension as AddressExtension,
	            cpa.city as AddressCity,
	            cpa.country as AddressCountry,

	            cpa1.street as BillingAddressStreetName,
	            cpa1.housenr as BillingAddressHouseNr,
	            cpa1.postalCode as BillingZipCode,
                cpa1.extension as BillingAddressExtension,
	            cpa1.city as BillingCity,
	            cpa1.country as BillingCountry,
	            
	            cpe.email as Email,
	            cpeBill.email as BillingEmail,
	            cpeCont.email as ContactEmail,
	            cpeQF.email as ContactEmailQuestionForm	,

                tel.numberTel as PhoneNumber,
	            tel1.numberTel as PhoneMobileNumber,
	            tel2.numberTel as PhonenumberEmergencyDay,
	            tel3.numberTel as PhonenumberEmergencyNight,
	            tel4.numberTel as BillingTel,
	            tel5.numberTel as ContactTel

            FROM ContactPerson cp
            LEFT OUTER JOIN Gender gen ON cp.idGender = gen.idGender
            LEFT OUTER JOIN AccIban ab ON cp.idContPers = ab.idContPers
            LEFT OUTER JOIN ContactPersonPassport cpp ON cp.idContPers = cpp.idContPers
            LEFT OUTER JOIN ContactPersonAddress cpa ON cp.idContPers = cpa.idContPers AND cpa.idAddressType = 1
            LEFT OUTER JOIN ContactPersonAddress cpa1 On cp.idContPers = cpa1.idContPers AND cpa1.idAddressType =2
            LEFT OUTER JOIN ContactPersonEmail cpe ON cp.idContPers = cpe.idContPers AND cpe.idEmailType = 3 AND cpe.isCommunication = 1 AND cpe.isNewsletters = 1
            LEFT OUTER JOIN ContactPersonEmail cpeBill ON cp.idContPers = cpeBill.idContPers AND cpeBill.idEmailType = 4 AND cpeBill.isCommunication = 1 AND cpeBill.isInvoicing = 1
            LEFT OUTER JOIN ContactPersonEmail cpeCont ON cp.idContPers = cpeCont.idContPers AND cpeCont.idEmailType = 4 AND cpeCont.isCommunication = 1 AND cpeCont.isNewsletters = 1 AND cpeCont.isProspect = 1
            LEFT OUTER JOIN ContactPersonEmail cpeQF ON cp.idContPers = cpeQF.idContPers AND cpeQF.idEmailType = 4 AND cpeQF.isCommunication = 1 AND cpeQF.lastQuestionForm = 1
            LEFT OUTER JOIN ContactPersonTel tel ON cp.idContPers = tel.idContPers AND tel.idTelType = 1
            LEFT OUTER JOIN ContactPersonTel tel1 ON cp.idContPers = tel1.idContPers AND tel1.idTelType = 2 and tel1.descriptionTel = 'Mobiel'
            LEFT OUTER JOIN ContactPersonTel tel2 ON cp.idContPers = tel2.idContPers AND tel2.idTelType = 7 and tel2.descriptionTel = 'Overdag'
            LEFT OUTER JOIN ContactPersonTel tel3 ON cp.idContPers = tel3.idContPers AND tel3.idTelType = 7 and tel3.descriptionTel = 'Avond'
            LEFT OUTER JOIN ContactPersonTel tel4 ON cp.idContPers = tel4.idContPers AND tel4.idTelType = 4 and tel4.descriptionTel = 'Factuur'
            LEFT OUTER JOIN ContactPersonTel tel5 ON cp.idContPers = tel5.idContPers AND tel5.idTelType = 4 and tel5.descriptionTel = 'ContactName'

            WHERE cp.idContPers = '" + id.ToString() + "'"
            ).SingleOrDefault();

            // The wrapper is added to results only when the person row exists. If it does not, the
            // medical answers below are attached to an object that is never returned.
            AllPersonZENTAVIOData allPersonData = new AllPersonZENTAVIOData();

            if (findPerson != null)
            {
                allPersonData.PersonData = findPerson;
                results.Add(allPersonData);
            }

            var medQuestions = new List<ZENTAVIOPersonMedQuestion>();
            // Medical answers are ordered by the question's questSort. Answers whose question or
            // answer row is missing still come back, with null join columns.
            List<ZENTAVIOPersonMedQuestion> foundQuestions = mc.ExecuteQuery<ZENTAVIOPersonMedQuestion>(@"SELECT maty.idAnsType as idAnsType, cp.idAns as idAnswer, cp.txt as Text, cp.idQuest as idQuest FROM MedCpr cp
                LEFT OUTER JOIN MedQuest mq ON cp.idQuest = mq.idQuest
                LEFT OUTER JOIN MedAns ma ON cp.idAns = ma.idAns
                LEFT OUTER JOIN MedAnsType maty ON ma.idAnsType = maty.idAnsType
                WHERE idcpr = '" + id.ToString() + "'ORDER BY mq.questSort"
         ).ToList();

            // MedQuestions is assigned only when at least one answer exists; otherwise it keeps
            // its default value.
            if (foundQuestions != null && foundQuestions.Count > 0)
            {
                foreach (var item in foundQuestions)
                {
                    if (item != null)
                    {
                        medQuestions.Add(item);
                    }
                }

                allPersonData.MedQuestions = medQuestions;
            }

            return results;
        }
        /// <summary>
        /// Stores a web reservation from a JSON body and reports the outcome as text: "OK" on
        /// success, or a string starting with "Error:". All inserts are queued on one context and
        /// written by a single SubmitChanges inside a TransactionScope, so any failure before
        /// Complete leaves nothing stored.
        /// </summary>
        public string SaveJsonData([FromBody] string body)
        {
            // The null check must come before IsValidJson, which calls Trim on its argument.
            if (body == null)
            {
                return "Error: Null value";
            }
            if (!IsValidJson(body))
            {
                return "Error: Not valid Json";
            }
            try
            {
                var serializer = new JavaScriptSerializer();
                // JavaScriptSerializer matches JSON member names to the model's properties. A
                // missing section leaves that property null, and the code below reads from it as
                // if it were present.
                JalmeRel.Model.WebData.WebReservation model = serializer.Deserialize<JalmeRel.Model.WebData.WebReservation>(body);
                // The date patterns below fix the layout, so the current culture only supplies the
                // calendar used when parsing.
                var culture = CultureInfo.CurrentCulture;
                // The context's connection opens lazily at SubmitChanges, inside the scope, so the
                // inserts enlist in the ambient transaction.
                using (var mc = new ZENTAVIOContextDataContext())
                using (TransactionScope scope = new TransactionScope())
                {
                    // This one Guid is the shared key tying the reservation, arrangement,
                    // insurance and medical-question rows together.
                    Guid guidID = Guid.NewGuid();
                    var WebQuestions = new List<WebReservationsMedCpr>();
                    var WebInsurance = new List<JalmeRel.Data.WebArrangementInsurance>();

                    // ParseExact with dd-MM-yyyy requires two-digit day and month and a four-digit
                    // year. A single-digit day, an empty string or a null value throws, and the
                    // catch turns that into an error reply. All three dates are required.
                    DateTime dtBirth = DateTime.ParseExact(model.PersonData.DateOfBirth, "dd-MM-yyyy", culture);

                    DateTime dtIssues = DateTime.ParseExact(model.PersonData.dtPassportIssued, "dd-MM-yyyy", culture);

                    DateTime dtValid = DateTime.ParseExact(model.PersonData.dtPassportValid, "dd-MM-yyyy", culture);

                    string travelInsurance = model.Arrangement.travelInsurance;
                    string webInsuranceName = string.Empty;
                    string webInsurancePolisNumber = string.Empty;

                    // Only the exact value "no" copies name and policy number from
                    // travelInsuranceDetails; any other value leaves both empty.
                    if (travelInsurance == "no")
                    {
                        webInsuranceName = model.Arrangement.travelInsuranceDetails[0];
                        webInsurancePolisNumber = model.Arrangement.travelInsuranceDetails[1];
                    }




                    // The Street arrays must have at least two elements, street name at index 0
                    // and house number at index 1, for both the home and billing address. New rows
                    // start with Status 0 and every processing flag false.
                    JalmeRel.Data.WebReservation webReservation = new JalmeRel.Data.WebReservation()
                    {
                        GuidID = guidID,
                        Label = model.label,
                        Gender = model.PersonData.Gender,
                        Initials = model.PersonData.Initials,
                        FirstName = model.PersonData.Firstname,
                        NamePassport = model.PersonData.NamePassport,
                        LastNamePassport = model.PersonData.LastnamePassport,

                        //Persoon
                        //Adress
                        AddressStreetName = model.PersonData.IDAddresstype1Street[0],
                        AddressHouseNr = model.PersonData.IDAddresstype1Street[1],
                        AddressZipCode = model.PersonData.IDAddresstype1Zipcode,
                        AddressCity = model.PersonData.IDAddresstype1City,
                        AddressCountry = model.PersonData.IDAddresstype1Country,
                        //NumberTel
                        PhoneNumber = model.PersonData.IDAddresstype1Phonenumber,
                        PhoneMobileNumber = model.PersonData.IDAddresstype1PhonenumberMobile,
                        //Email
                        Email = model.PersonData.IDAddresstype1Email,

                        DateOfBirth = dtBirth,

                        IBAN = model.PersonData.IBAN,
                        OwnerIBAN = model.PersonData.OwnerIBAN,

                        numberPassoirt = model.PersonData.NumberPassport,
                        dtPassportIssues = dtIssues,
                        dtPassportValid = dtValid,
                        PhonenumberEmergencyDay = model.PersonData.PhonenumberEmergencyDay,
                        PhonenumberEmergencyNight = model.PersonData.PhonenumberEmergencyNight,
                        BillingFirstName = model.PersonData.IDAddresstype2Name,
                        BillingAddressStreetName = model.PersonData.IDAddresstype2Street[0],
                        BillingAddressHouseNr = model.PersonData.IDAddresstype2Street[1],
                        BillingZipCode = model.PersonData.IDAddresstype2Zipcode,
                        BillingCity = model.PersonData.IDAddresstype2City,
                        BillingCountry = model.PersonData.IDAddresstype2Country,
                        BillingTel = model.PersonData.IDAddresstype2Phonenumber,
                        BillingEmail = model.PersonData.IDAddresstype2Email,
                        BillingReceiveInvoice = model.PersonData.IDAddresstype2ReceiveInvoice,
                        BillingReciveTravelpapers = model.PersonData.IDAddresstype2ReceiveTravelPapers,

                        ContactName = model.PersonData.contactName,
                        ContactTel = model.PersonData.contactPhone,
                        ContactEmail = model.PersonData.contactEmail,
                        ContactEmailQuestionForm = model.PersonData.contactEmailQuestionForm,

                        HolidayTravelinsurance = webInsuranceName,
                        HolidayPolisNumber = webInsurancePolisNumber,

                        Status = 0,
                        MedicalProcessed = false,
                        EmailSent = false,
                        CredentialsSent = false,
                        dtCreated = DateTime.Now,

                        CountryPassport = model.PersonData.CountryPassport,
                        BirthPlacePassport = model.PersonData.BirthPlacePassport,
                        IssuePlacePassport = model.PersonData.IssuePlacePassport,
                        Midname = model.PersonData.midname,
                        Maidenname = model.PersonData.maidenname,

                        NoteText = model.PersonData.NoteText,

                    };
                    // InsertOnSubmit only queues the row; nothing reaches the database until
                    // SubmitChanges.
                    mc.WebReservations.InsertOnSubmit(webReservation);

                    // Both ids must be integer text; int.Parse throws on anything else, aborting
                    // the whole save.
                    int? ArrangementId = int.Parse(model.Arrangement.arrangementId);
                    int BoardingPointId = int.Parse(model.Arrangement.boardingPointId);
                    // Each article group is stored as a semicolon-terminated id list. For example,
                    // ids 12 and 34 become "12;34;", and a null group stays an empty string.
                    string webExtraArticles = string.Empty;

                    string webOptionalArticles = string.Empty;

                    string webInsuranceArticles = string.Empty;

                    string webReissomArticles = string.Empty;

                    if (model.Arrangement.Extra_artikelen_met_prijs != null)
                    {
                        foreach (var item in model.Arrangement.Extra_artikelen_met_prijs)
                        {
                            webExtraArticles = webExtraArticles + item.id_Artikel + ";";
                        }
                    }

                    if (model.Arrangement.Optionele_artikelen_met_prijs != null)
                    {
                        foreach (var item in model.Arrangement.Optionele_artikelen_met_prijs)
                        {
                            webOptionalArticles = webOptionalArticles + item.id_Artikel + ";";
                        }
                    }

                    if (model.Arrangement.Reisverzekering != null)
                    {
                        foreach (var item in model.Arrangement.Reisverzekering)
                        {
                            webInsuranceArticles = webInsuranceArticles + item.id_Artikel + ";";
                        }
                    }

                    if (model.Arrangement.Reissom != null)
                    {
                        foreach (var item in model.Arrangement.Reissom)
                        {
                            webReissomArticles = webReissomArticles + item.id_Artikel + ";";
                        }
                    }


                    // taxiDeparture and taxiReturn need at least five elements (street, house
                    // number, extension, zip code, city), and the country fields are always stored
                    // empty. travelTogether and travelInsuranceDetails need two elements each,
                    // here even when travelInsurance is not "no".
                    var webArrangement = new JalmeRel.Data.WebArrangement()
                    {
                        idGuidWebReservation = guidID,
                        ArrangementId = ArrangementId,
                        BoardingPointId = BoardingPointId,
                        ExtraArticles = webExtraArticles,
                        OptionalArticles = webOptionalArticles,
                        InsuranceArticles = webInsuranceArticles,
                        ReissomArticles = webReissomArticles,

                        TaxiService = model.Arrangement.taxiService,
                        TaxiDepartueStreetName = model.Arrangement.taxiDeparture[0],
                        TaxiDepartueHouseNR = model.Arrangement.taxiDeparture[1],
                        TaxiDepartueExtension = model.Arrangement.taxiDeparture[2],
                        TaxiDepartueZipCode = model.Arrangement.taxiDeparture[3],
                        TaxiDepartueCity = model.Arrangement.taxiDeparture[4],
                        TaxiDepartueCountry = string.Empty,
                        TaxiReturnStreetName = model.Arrangement.taxiReturn[0],
                        TaxiReturnHouseNr = model.Arrangement.taxiReturn[1],
                        TaxiReturnExtension = model.Arrangement.taxiReturn[2],
                        TaxiReturnZipCode = model.Arrangement.taxiReturn[3],
                        TaxiReturnCity = model.Arrangement.taxiReturn[4],
                        TaxiReturnCountry = string.Empty,

                        TravelTogether = model.Arrangement.travelTogether[0],
                        TravelTogetherWith = model.Arrangement.travelTogether[1],
                        ShareRoom = model.Arrangement.shareRoom,
                        CancellationInsurance = model.Arrangement.cancellationInsurance,
                        TravelInsurance = model.Arrangement.travelInsurance,
                        TravelInsuranceDetails_Name = model.Arrangement.travelInsuranceDetails[0],
                        TravelInsuranceDetails_PolicyNumber = model.Arrangement.travelInsuranceDetails[1],

                    };

                    // Queued after the reservation; both rows share guidID.
                    mc.WebArrangements.InsertOnSubmit(webArrangement);


                    // model.WebInsurance must be present, though it may be empty. Entries without
                    // idInsurance are skipped, and optional fields that are empty stay unset.
                    foreach (var item in model.WebInsurance)
                    {
                        if (item.idInsurance != null && item.idInsurance != string.Empty)
                        {
                            JalmeRel.Data.WebArrangementInsurance insuranceBooking = new JalmeRel.Data.WebArrangementInsurance();
                            insuranceBooking.idInsurance = int.Parse(item.idInsurance);
                            insuranceBooking.idWebReservation = guidID;
                            insuranceBooking.name = item.name;
                            if (item.idGender != null && item.idGender != string.Empty)
                                insuranceBooking.idGender = int.Parse(item.idGender);
                            if (item.dateOfBirt != null && item.dateOfBirt != string.Empty)
                            {
                                DateTime dateOfBirth = DateTime.ParseExact(item.dateOfBirt, "dd-MM-yyyy", culture);
                                insuranceBooking.dateOfBirt = dateOfBirth;
                            }
                            if (item.days != null && item.days != string.Empty)
                                insuranceBooking.days = int.Parse(item.days);
                            if (item.totalAmount != null && item.totalAmount != string.Empty)
                                insuranceBooking.totalAmount = decimal.Parse(item.totalAmount, NumberStyles.Currency, CultureInfo.InvariantCulture);
                            if (item.insuredAmount != null && item.insuredAmount != string.Empty)
                                insuranceBooking.insuredAmount = decimal.Parse(item.insuredAmount, NumberStyles.Currency, CultureInfo.InvariantCulture);
                            insuranceBooking.typeInsurance = item.typeInsurance;
                            if (item.BonusCost != null && item.BonusCost != string.Empty)
                                insuranceBooking.BonusCost = decimal.Parse(item.BonusCost, NumberStyles.Currency, CultureInfo.InvariantCulture);
                            WebInsurance.Add(insuranceBooking);
                        }
                    }

                    // Insurance rows are queued only when at least one entry qualified.
                    if (WebInsurance.Count > 0)
                        mc.WebArrangementInsurances.InsertAllOnSubmit(WebInsurance);
                    //Saving MedicalQuestions

                    foreach (var item in model.MedQuestions)
                    {
                        // model.MedQuestions must be present. Answers without idAnswer are
                        // skipped, and idQuest and idAnswer must be integer text.
                        if (item.idAnswer != null && item.idAnswer != string.Empty)
                        {
                            JalmeRel.Data.WebReservationsMedCpr medQuestion = new WebReservationsMedCpr();
                            medQuestion.idGuidWebReservation = guidID;
                            medQuestion.idcpr = 0;
                            medQuestion.idquest = int.Parse(item.idQuest);
                            medQuestion.idAns = int.Parse(item.idAnswer);
                            medQuestion.dtm = DateTime.Now;
                            medQuestion.txt = item.Text;

                            WebQuestions.Add(medQuestion);
                        }
                    }

                    // Medical rows are queued only when at least one answer qualified.
                    if (WebQuestions.Count > 0)
                        mc.WebReservationsMedCprs.InsertAllOnSubmit(WebQuestions);


                    // SubmitChanges writes all queued inserts, and Complete marks the scope for
                    // commit when it is disposed. If SubmitChanges throws, Complete is skipped and
                    // disposal rolls everything back.
                    mc.SubmitChanges();
                    scope.Complete();
                }
            }
            catch (Exception e)
            {
                // Any failure is reported as "Error: " plus the exception message instead of being
                // thrown to the caller, including parsing, indexing, database and commit failures.
                return "Error: " + e.Message;

            }
            // "OK" is returned only after the using blocks have disposed the scope without an
            // exception.
            return "OK";
        }
    }
}
