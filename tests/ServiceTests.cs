/*
 * Runs each public operation of Service1 against the database that the StandIn class fixture
 * starts once for the whole class, and checks the returned objects field by field against known
 * rows. Read operations are checked for which rows they select, their order and how values are
 * formatted. SaveJsonData is checked by posting a JSON reservation and reading the stored rows
 * back through a ZENTAVIOContextDataContext. All tests share one database, so rows written by a
 * save test stay visible to the others, and each save posts its own label so lookups by label stay
 * unique.
 */
using System;
using System.Linq;
using JalmeRel.Data;
using Xunit;

namespace JalmeRel.Tests
{
    /// <summary>
    /// Each operation of Service1 as the host calls it, on the rows of Data.sql.
    /// </summary>
    public class ServiceTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// xUnit builds a new ServiceTests object for each test, so every test gets its own
        /// Service1, while the database behind it comes from the one shared fixture.
        /// </summary>
        readonly Service1 service = new Service1();

        [Fact]
        public void GetArrangementsGivesUpcomingWebTripsWithPricesBookingsPlacesAndDays()
        {
            // Assert.Single checks that exactly one arrangement is returned and hands it back for
            // the field checks below.
            var trip = Assert.Single(service.GetArrangements());
            Assert.Equal(1, trip.Id);
            Assert.Equal(new[] { "100148" }, trip.Reissom.Select(r => r.id_Artikel));
            Assert.Equal(1250m, trip.Reissom[0].Verkoopprijs);
            Assert.Equal(new[] { "200002" }, trip.Extra_artikelen_met_prijs.Select(r => r.id_Artikel));
            var optional = Assert.Single(trip.Optionele_artikelen_met_prijs);
            Assert.Equal(new object[] { "200001", 2, 45.5m }, new object[] { optional.id_Artikel, optional.Bezetting, optional.Verkoopprijs });
            // The two percentages are expected as two-decimal values that together make 100.
            Assert.Equal(33.33m, trip.Percentage_geboekte_mannen);
            Assert.Equal(66.67m, trip.Percentage_geboekte_vrouwen);
            // These properties are nullable, so the expected array is int?[], and Ankerplaats must
            // come back as 0, not null.
            Assert.Equal(new int?[] { 2, 1, 1, 0 }, new[] { trip.Rolstoelen, trip.Rollator, trip.Arm_af_en_toe, trip.Ankerplaats });
            Assert.Equal(9, trip.Reisdagen);
            Assert.Equal(new[] { "Spanje", "Busreis", "Zonvakantie" }, new[] { trip.Land, trip.Arrangement_type, trip.Label_reis });
            Assert.Equal(new[] { "Zon", "Cultuur" }, trip.Thema);
            // Vervoersoort holds objects whose Name is compared, whereas Verblijfsoort is compared
            // directly with strings.
            Assert.Equal("Bus", Assert.Single(trip.Vervoersoort).Name);
            Assert.Equal(new[] { "Hotel" }, trip.Verblijfsoort);
        }

        [Fact]
        public void GetArrangementBookingListsBookingsOfPersonsWithFilter3WithGenderAndAge()
        {
            var bookings = service.GetArrangementBooking();
            // Arrangements 1 and 3 are both listed here while GetArrangements yields only
            // arrangement 1, so the two operations select arrangements differently.
            Assert.Equal(new[] { 1, 3 }, bookings.Select(b => b.idArrangement));
            var trip = bookings[0].bookingInfo;
            Assert.Equal(new[] { 11, 12 }, trip.Select(b => b.idBooking));
            Assert.Equal(new[] { "Man", "Vrouw" }, trip.Select(b => b.personInfo.gender));
            // The expected ages are the current year minus each birth year, worked out when the
            // test runs so the check keeps holding as years pass.
            Assert.Equal(new[] { DateTime.Today.Year - 1950, DateTime.Today.Year - 1960 }, trip.Select(b => b.personInfo.age));
        }

        [Fact]
        public void GetInsuranceTravelGivesDatesAsDayMonthYear()
        {
            var insurance = Assert.Single(service.GetInsuranceTravel());
            // dtFrom and dtTo are checked as strings in dd-MM-yyyy form, not as DateTime values,
            // while pricePerDay and polisCosts are checked as decimals.
            Assert.Equal(new object[] { 1, "RV1", "Reisverzekering", 1.5m, "01-01-2026", "31-12-2026", 5m },
                new object[] { insurance.idArticle, insurance.codeInsurance, insurance.nameArticle, insurance.pricePerDay, insurance.dtFrom, insurance.dtTo, insurance.polisCosts });
        }

        [Fact]
        public void GetInsuranceCancelGivesDatesAsDayMonthYear()
        {
            var insurance = Assert.Single(service.GetInsuranceCancel());
            // The cancellation insurance carries a percentage where the travel insurance has a
            // price per day and a code, and its dates come back in the same dd-MM-yyyy string
            // form.
            Assert.Equal(new object[] { 2, "Annuleringsverzekering", 5.5m, "01-02-2026", "31-01-2027", 7m },
                new object[] { insurance.idArticle, insurance.nameArticle, insurance.percentage, insurance.dtFrom, insurance.dtTo, insurance.polisCosts });
        }

        [Fact]
        public void GendersLeavesOutId0()
        {
            // Only ids 1 and 2 are expected, so a row with id 0 must not be returned.
            Assert.Equal(new[] { "1 Man", "2 Vrouw" }, service.Genders().Select(g => g.idGender + " " + g.nameGender));
        }

        [Fact]
        public void CountriesLeavesOutId0()
        {
            // The international code is trimmed before comparing because it may come back padded
            // with spaces, while the other fields are compared as returned.
            Assert.Equal(new[] { "1 NL Nederland", "2 ES Spanje" },
                service.Countries().Select(c => c.idCountry + " " + c.internatioanlCode.Trim() + " " + c.nameCountry));
        }

        [Fact]
        public void GetPersonDataGivesDetailsAndMedicalAnswersInQuestionOrder()
        {
            // The person id is passed as a string, and the result is a list, here holding exactly
            // one entry.
            var person = Assert.Single(service.GetPersonData("1"));
            var data = person.PersonData;
            Assert.Equal(new[] { "Jan", "J.", "Man", "Jansen", "Jan Piet", "NX123", "NL00BANK0123456789", "Reis Plus", "P-77" },
                new[] { data.FirstName, data.Initials, data.Gender, data.LastNamePassport, data.NamePassport, data.numberPassoirt, data.IBAN, data.HolidayTravelinsurance, data.HolidayPolisNumber });
            Assert.Equal(new DateTime?[] { new DateTime(1950, 1, 1), new DateTime(2020, 3, 1), new DateTime(2030, 3, 1) },
                new[] { data.DateOfBirth, data.dtPassportIssues, data.dtPassportValid });
            Assert.Equal(new[] { "Dorpsstraat", "1", "1234 AB", "Urk", "Kerkweg", "2", "Zwolle", "jan@example.org", "factuur@example.org", "0527-123456", "06-12345678" },
                new[] { data.AddressStreetName, data.AddressHouseNr, data.AddressZipCode, data.AddressCity, data.BillingAddressStreetName, data.BillingAddressHouseNr, data.BillingCity, data.Email, data.BillingEmail, data.PhoneNumber, data.PhoneMobileNumber });
            // Question 8 is expected before question 1, so MedQuestions is not ordered by idQuest;
            // each entry is flattened to question, answer, answer type and text.
            Assert.Equal(new[] { "8 2 2 opvouwbaar", "1 1 1 eigen rolstoel" },
                person.MedQuestions.Select(q => q.idQuest + " " + q.idAnswer + " " + q.idAnsType + " " + q.Text));
            // For the second person, question 8 is still listed with idAnswer and idAnsType null,
            // rather than being left out.
            var open = Assert.Single(Assert.Single(service.GetPersonData("2")).MedQuestions);
            Assert.Equal(new object[] { 8, null, null }, new object[] { open.idQuest, open.idAnswer, open.idAnsType });
        }

        [Fact]
        public void GetPersonDataGivesAnEmptyListForANonNumberAndAnUnknownPerson()
        {
            // A string that is not a number, even one written as a SQL condition, gives an empty
            // list rather than every person, and so does an id with no row.
            Assert.Empty(service.GetPersonData("1 OR 1=1"));
            Assert.Empty(service.GetPersonData("999"));
        }

        [Fact]
        public void SaveJsonDataStoresTheReservationWithItsArrangementInsuranceAndAnswers()
        {
            // SaveJsonData answers with the string OK on success.
            Assert.Equal("OK", service.SaveJsonData(Reservation("web-ok", "01-01-1950")));
            // A separate ZENTAVIOContextDataContext reads back what the service wrote and is
            // disposed at the end of the block.
            using (var mc = new ZENTAVIOContextDataContext())
            {
                // Single fails if the label occurs more than once, which is why each save test
                // posts its own label to the shared database.
                var reservation = mc.WebReservations.Single(r => r.Label == "web-ok");
                Assert.Equal(new[] { "Jan", "Dorpsstraat", "1", "Kerkweg", "Eigen polis", "PN-1" },
                    new[] { reservation.FirstName, reservation.AddressStreetName, reservation.AddressHouseNr, reservation.BillingAddressStreetName, reservation.HolidayTravelinsurance, reservation.HolidayPolisNumber });
                // The dd-MM-yyyy strings of the posted JSON must be stored as DateTime values,
                // with the first number taken as the day.
                Assert.Equal(new DateTime?[] { new DateTime(1950, 1, 1), new DateTime(2020, 3, 1), new DateTime(2030, 3, 1) },
                    new[] { reservation.DateOfBirth, reservation.dtPassportIssues, reservation.dtPassportValid });
                // A newly saved reservation is expected with Status 0.
                Assert.Equal(0, reservation.Status);
                var arrangement = mc.WebArrangements.Single(a => a.idGuidWebReservation == reservation.GuidID);
                // Article ids are joined with a semicolon after each one, including the last, so
                // two extras give "200002;200003;" and one Reissom id gives "100148;".
                // TaxiReturnCity is the fifth element of taxiReturn, and TravelTogetherWith is the
                // second element of travelTogether.
                Assert.Equal(new object[] { 1, 1, "200002;200003;", "100148;", "Zwolle", "Els" },
                    new object[] { arrangement.ArrangementId, arrangement.BoardingPointId, arrangement.ExtraArticles, arrangement.ReissomArticles, arrangement.TaxiReturnCity, arrangement.TravelTogetherWith });
                var insurance = mc.WebArrangementInsurances.Single(i => i.idWebReservation == reservation.GuidID);
                // The insurance fields arrive as strings and are stored typed, so days '8' becomes
                // 8 and totalAmount '12.50' becomes 12.5m.
                Assert.Equal(new object[] { 1, 1, new DateTime(1950, 1, 1), 8, 12.5m, "RV" },
                    new object[] { insurance.idInsurance, insurance.idGender, insurance.dateOfBirt, insurance.days, insurance.totalAmount, insurance.typeInsurance });
                // Two answers are posted but only one row is expected, because question 7 was sent
                // with an empty idAnswer and is not stored.
                var answer = mc.WebReservationsMedCprs.Single(m => m.idGuidWebReservation == reservation.GuidID);
                Assert.Equal(new object[] { 0, 1, 1, "eigen rolstoel" }, new object[] { answer.idcpr, answer.idquest, answer.idAns, answer.txt });
            }
        }

        [Fact]
        public void SaveJsonDataAnswersErrorForNullNonJsonAndABadDateAndStoresNothing()
        {
            // Null input and text that does not parse as JSON each yield a fixed error string.
            Assert.Equal("Error: Null value", service.SaveJsonData(null));
            Assert.Equal("Error: Not valid Json", service.SaveJsonData("{\"label\": }"));
            // An insured date of birth in year-first form instead of dd-MM-yyyy is rejected with a
            // message starting with Error:, and the rest of that message is not checked.
            Assert.StartsWith("Error: ", service.SaveJsonData(Reservation("web-bad-date", "1950-01-01")));
            using (var mc = new ZENTAVIOContextDataContext())
                Assert.Equal(0, mc.WebReservations.Count(r => r.Label == "web-bad-date"));
        }

        /// <summary>
        /// A web reservation as the website posts it; the insured person's date of birth is given.
        /// </summary>
        static string Reservation(string label, string insuredDateOfBirth)
        {
            // The JSON is written with single quotes and turned into double quotes by Replace, so
            // it fits in a verbatim string without escaping. A label or date containing a single
            // quote would break the JSON. All ids and amounts are posted as strings, and question
            // 7 carries an empty idAnswer.
            return (@"{'label': '" + label + @"',
                'Arrangement': {'arrangementId': '1', 'boardingPointId': '1',
                    'Extra_artikelen_met_prijs': [{'id_Artikel': '200002'}, {'id_Artikel': '200003'}], 'Reissom': [{'id_Artikel': '100148'}],
                    'taxiService': 'yes', 'taxiDeparture': ['Dorpsstraat', '1', '', '1234 AB', 'Urk'], 'taxiReturn': ['Kerkweg', '2', '', '5678 CD', 'Zwolle'],
                    'travelTogether': ['yes', 'Els'], 'shareRoom': 'no', 'cancellationInsurance': 'yes',
                    'travelInsurance': 'no', 'travelInsuranceDetails': ['Eigen polis', 'PN-1']},
                'PersonData': {'Gender': 'Man', 'Initials': 'J.', 'Firstname': 'Jan', 'LastnamePassport': 'Jansen',
                    'IDAddresstype1Street': ['Dorpsstraat', '1'], 'IDAddresstype2Street': ['Kerkweg', '2'],
                    'DateOfBirth': '01-01-1950', 'dtPassportIssued': '01-03-2020', 'dtPassportValid': '01-03-2030'},
                'MedQuestions': [{'idQuest': '1', 'idAnswer': '1', 'Text': 'eigen rolstoel'}, {'idQuest': '7', 'idAnswer': ''}],
                'WebInsurance': [{'idInsurance': '1', 'name': 'Jan', 'idGender': '1', 'dateOfBirt': '" + insuredDateOfBirth + @"',
                    'days': '8', 'totalAmount': '12.50', 'typeInsurance': 'RV'}]}").Replace('\'', '"');
        }
    }
}
