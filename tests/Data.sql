-- Rows the tests read: one web trip from 2099 on, one past and one not for the web.
INSERT INTO Gender (idGender, nameGender) VALUES (0, '-'), (1, 'Man'), (2, 'Vrouw');
INSERT INTO Country (idCountry, internationalCode, nameCountry) VALUES (0, '-', '-'), (1, 'NL', 'Nederland'), (2, 'ES', 'Spanje');
INSERT INTO ArrType (idArrType, nameArrType) VALUES (1, 'Busreis');
INSERT INTO Artical (codeArtical, nameArtical, quantity, sellingPrice, isOptional, isWeb) VALUES
    ('100148', 'Reissom', 1, 1250, 0, 1), ('100079', 'Annulering', 1, 5, 0, 1),
    ('200001', 'Excursie', 2, 45.5, 1, 1), ('200002', 'Eenpersoonskamer', 1, 150, 0, 1), ('200003', 'Intern', 1, 10, 0, 0);
INSERT INTO Arrangement (idArrangement, codeArrangement, nameArrangement, statusArrangement, typeArrangement, countryArrangement,
    cityArrangement, dtFromArrangement, dtToArrangement, isWeb, reservationCosts, minNrTraveler, nrTraveler, nrVoluntaryHelper,
    nrMaximumWheelchairs, whoseElectricWheelchairs, buSupportingArms, nrAnchorage) VALUES
    (1, 'R1', 'Zon in Spanje', 'Open', 1, 2, 'Malaga', '2099-05-01', '2099-05-08 18:00', 1, 25, 10, 40, 5, 4, 3, 2, 1),
    (2, 'R2', 'Voorbij', 'Open', 1, 1, 'Urk', '2020-05-01', '2020-05-03', 1, 25, 10, 40, 5, 4, 3, 2, 1),
    (3, 'R3', 'Niet op web', 'Open', 1, 1, 'Urk', '2099-06-01', '2099-06-03', 0, 25, 10, 40, 5, 4, 3, 2, 1);
INSERT INTO ArrangementInvoicePrice (idArrangement, idArticle, descriptionArticle, sellingPrice) VALUES
    (1, '100148', 'Reissom', 1250), (1, '200002', 'Eenpersoonskamer', 150), (1, '200003', 'Intern', 10), (1, '100079', 'Annulering', 5);
INSERT INTO ArrangementCalculation (idArrangement, calamiteitenFonds) VALUES (1, 2.5);
INSERT INTO Labels (idLabel, idMenu, id, nameLabel) VALUES (1, 1, 7, 'Zonvakantie');
INSERT INTO ArrangementLabel (idArrangement, idLabel) VALUES (1, 7);
INSERT INTO ThemeTrip (idThemeTrip, nameThemeTrip) VALUES (1, 'Zon'), (2, 'Cultuur');
INSERT INTO ArrangementThemeTrip (idArrangement, idThemeTrip) VALUES (1, 1), (1, 2);
INSERT INTO TransportSort (idTransportSort, nameTransportSort) VALUES (1, 'Bus');
INSERT INTO ArrangementTransportSort (idArrangement, idTransportSort) VALUES (1, 1);
INSERT INTO ResidenceSort (idResidenceSort, nameResidenceSort) VALUES (1, 'Hotel');
INSERT INTO ArrangementResidenceSort (idArrangement, idResidenceSort) VALUES (1, 1);
INSERT INTO BoardingPoint (idBoardingPoint) VALUES (1);
-- Persons 1 and 2 have filter 3, person 3 another filter, person 4 only DoNotUse (1), person 5 none.
INSERT INTO ContactPerson (idContPers, idGender, birthdate, firstname, initialsContPers, travelInsurance, polisNumber) VALUES
    (1, 1, '1950-01-01', 'Jan', 'J.', 'Reis Plus', 'P-77'), (2, 2, '1960-01-01', 'Els', 'E.', NULL, NULL),
    (3, 2, '1970-01-01', 'Ans', 'A.', NULL, NULL), (4, 1, '1980-01-01', 'Piet', 'P.', NULL, NULL), (5, 1, '1990-01-01', 'Kees', 'K.', NULL, NULL);
INSERT INTO ContactPersonFilter (idFilter, idContPers) VALUES (3, 1), (3, 2), (5, 3), (1, 4);
INSERT INTO ArrangementBook (idArrangementBook, idArrangement, idContPers, idStatus) VALUES
    (11, 1, 1, 1), (12, 1, 2, 2), (13, 1, 3, 1), (14, 1, 4, 1), (15, 1, 5, 3), (21, 2, 1, 1), (31, 3, 1, 1);
INSERT INTO MedQuest (idQuest, idQuestGroup, txtQuest, questSort) VALUES (1, 1, 'Eigen rolstoel?', 2), (8, 1, 'Rollator?', 1);
INSERT INTO MedAnsType (idAnsType, nameAnsType) VALUES (1, 'JaNee'), (2, 'Tekst');
INSERT INTO MedAns (idAns, idAnsType, idQuest, idQueryType, txtAns) VALUES (1, 1, 1, 1, 'Ja'), (2, 2, 8, 1, 'Uitleg');
INSERT INTO MedCpr (idcpr, idQuest, idAns, txt) VALUES (1, 1, 1, 'eigen rolstoel'), (1, 8, 2, 'opvouwbaar'), (2, 8, NULL, NULL),
    (3, 11, NULL, NULL), (4, 13, NULL, NULL), (5, 7, NULL, NULL);
INSERT INTO AccIban (idContPers, ibanNumber) VALUES (1, 'NL00BANK0123456789');
INSERT INTO ContactPersonPassport (idContPers, lastNamePassport, namePassport, numberPassport, dtPassportIssued, dtPassportValid) VALUES
    (1, 'Jansen', 'Jan Piet', 'NX123', '2020-03-01', '2030-03-01');
INSERT INTO ContactPersonAddress (idContPers, idAddressType, street, housenr, postalCode, city, country) VALUES
    (1, 1, 'Dorpsstraat', '1', '1234 AB', 'Urk', 'Nederland'), (1, 2, 'Kerkweg', '2', '5678 CD', 'Zwolle', 'Nederland');
INSERT INTO ContactPersonEmail (idContPers, idEmailType, email, isCommunication, isNewsletters, isInvoicing, isProspect, lastQuestionForm) VALUES
    (1, 3, 'jan@example.org', 1, 1, 0, 0, 0), (1, 4, 'factuur@example.org', 1, 0, 1, 0, 0);
INSERT INTO ContactPersonTel (idContPers, idTelType, descriptionTel, numberTel) VALUES
    (1, 1, 'Thuis', '0527-123456'), (1, 2, 'Mobiel', '06-12345678');
INSERT INTO InsuranceTravel (idArticle, nameArticle, pricePerDay, dtFrom, dtTo, polisCosts, codeInsurance) VALUES
    (1, 'Reisverzekering', 1.5, '2026-01-01', '2026-12-31', 5, 'RV1');
INSERT INTO InsuranceCancel (idArticle, nameArticle, percentage, dtFrom, dtTo, polisCosts) VALUES
    (2, 'Annuleringsverzekering', 5.5, '2026-02-01', '2027-01-31', 7);
