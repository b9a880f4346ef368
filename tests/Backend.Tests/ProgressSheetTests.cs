/*
 * Builds one patient's dental history in a shared class fixture and reads it back through the
 * progress-sheet, bill and dental-chart operations. ProgressSheetPatient writes the rows directly:
 * reservations, per-tooth diagnoses and treatments, prescriptions, radiology, medical tests, exam
 * notes, a bill with payments, credits and insurance, and a pediatric chart. xUnit builds that
 * fixture once and hands the same instance to every test, so tests that write chart controls use a
 * new user or a new Caller instead of changing the fixture's data. Each assertion follows from the
 * fixture's numbers.
 */
using System;
using System.Linq;
using ValriRel;
using Xunit;

namespace Backend.Tests
{
    // A patient's visits as FinishReservation and the cashier store them: two completed reservations on two dates (and
    // a later one with only an x-ray), diagnoses and treatments on several teeth and sides, prescriptions, radiology,
    // medical tests, exam notes, a bill with payments, and a pediatric chart whose tooth 11 is permanent.
    public class ProgressSheetPatient
    {
        /// <summary>
        /// The rows below are tied to this Caller's clinic, branch and application.
        /// </summary>
        public readonly Caller Caller = new Caller();
        /// <summary>
        /// Row ids kept for the tests: the patient, its three reservations, the bill and the
        /// radiology, test and exam-note catalogue items.
        /// </summary>
        public readonly long ID, First, Second, Later, Bill, Radiology, Test, ExamNote;
        /// <summary>
        /// The completed visits fall on these two dates in different years, which the by-year
        /// grouping and the date filters rely on.
        /// </summary>
        public readonly DateTime FirstDate = new DateTime(2023, 3, 10, 10, 0, 0), SecondDate = new DateTime(2024, 5, 20, 11, 0, 0);

        public ProgressSheetPatient()
        {
            Db.Scalar("UPDATE \"Application\" SET \"PrimaryApplication\" = true WHERE \"ID\" = @p0", Caller.ApplicationRowID);
            // Appending the caller's application id varies the user name between callers.
            ID = Db.Insert("User", "UserName", "patient" + Caller.ApplicationID, "FirstName", "Sara", "LastName", "Ali", "Active", true);
            First = Reservation(FirstDate, true, "first visit");
            Second = Reservation(SecondDate, true, "second visit");
            // The later visit is not completed and has only an x-ray, so the progress sheet omits
            // it while the reservation-date list keeps it.
            Later = Reservation(new DateTime(2024, 6, 1, 9, 0, 0), false, "x-ray");
            // The second visit's follow-up slot, stored as AddReservation stores it: no Completed given.
            Db.Insert("ClinicBranchReservation", "ClinicID", Caller.ClinicID, "ClinincBranchID", Caller.BranchID, "UserID", ID, "ReservationDate",
                SecondDate.AddMinutes(30), "ParentReservationID", Second, "ReservationType", "Follow up", "Amount", 0m, "Paied", false, "Cancelled", false);
            Db.Insert("ClinicBranchReservatinXrayUserFiles", "UserID", ID, "ClinicBranchReservationID", Later, "Active", true);

            // The group ids set here come back, encrypted, as GroupID in the tooth chart.
            long caries = Db.Insert("ClinicBranchDiagnostic", "ClinicID", Caller.ClinicID, "DiagnosticName", "Caries", "DiagnosticGroupID", 4);
            long abscess = Db.Insert("ClinicBranchDiagnostic", "ClinicID", Caller.ClinicID, "DiagnosticName", "Abscess", "DiagnosticGroupID", 5);
            // Only the filling has an action name, which the tooth chart returns as
            // TreatmentAction.
            long filling = Db.Insert("ClinicBranchTreatmentAmount", "ClinicID", Caller.ClinicID, "TreatmentName", "Filling", "TreatmentGroupID", 7, "Amount", 100m, "ActionName", "Fill");
            long canal = Db.Insert("ClinicBranchTreatmentAmount", "ClinicID", Caller.ClinicID, "TreatmentName", "Root canal", "TreatmentGroupID", 8, "Amount", 300m);
            // Tooth 11 items of the first visit are open and tooth 21 items of the second are
            // closed, each on its own side: caries side 1, filling 2, abscess 2, root canal 3,
            // which gives the chart's four rows 11#1, 11#2, 21#2, 21#3.
            Tooth("ClinicBranchReservationDiagonstic", "DiagonsticID", caries, First, 11, 1, false);
            Tooth("ClinicBranchReservationDiagonstic", "DiagonsticID", abscess, Second, 21, 2, true);
            Tooth("ClinicBranchReservationTreatment", "TreatmentID", filling, First, 11, 2, false, "Amount", 100m);
            Tooth("ClinicBranchReservationTreatment", "TreatmentID", canal, Second, 21, 3, true, "Amount", 300m);

            Medicine(First, "Amoxicillin");
            Medicine(Second, "Ibuprofen");
            // Each catalogue item hangs off a group row so the per-visit reads can return the
            // group name beside it.
            int group = (int)Db.Insert("RadiologyGroup", "Name", "Panoramic");
            Radiology = Db.Insert("ClinicBranchRadiology", "ClinicID", Caller.ClinicID, "RadiologyGroupID", group, "RadiologyName", "OPG");
            Db.Insert("ClinicBranchReservationRadiology", "ClinicBranchReservationID", First, "UserID", ID, "ClinicBranchRadiologyID", Radiology, "RadiologyName", "OPG", "Active", true);
            group = (int)Db.Insert("TestMedicalReqGroup", "Name", "Blood");
            Test = Db.Insert("ClinicBranchTestMedicalReq", "ClinicID", Caller.ClinicID, "TestMedicalReqGroupID", group, "TestMedicalReqName", "CBC");
            Db.Insert("ClinicBranchReservationTestMedicalReq", "ClinicBranchReservationID", Second, "UserID", ID, "ClinicBranchTestMedicalReqID", Test, "TestMedicalReqName", "CBC", "Active", true);
            group = (int)Db.Insert("ExamNoteGroup", "Name", "Gums");
            ExamNote = Db.Insert("ClinicBranchExamNote", "ClinicID", Caller.ClinicID, "ExamNoteGroupID", group, "ExamNoteName", "Bleeding");
            Db.Insert("ClinicBranchReservationExamNote", "ClinicBranchReservationID", First, "UserID", ID, "ClinicBranchExamNoteID", ExamNote, "ExamNoteName", "Bleeding", "ExamNoteGroupID", group, "ForDentist", true, "Active", true);

            // The bill belongs to the first visit; its 300 equals that visit's 200 reservation
            // amount plus the 100 filling.
            Bill = Db.Insert("ClinicBranchReservationBill", "ReservationID", First, "ClinicID", Caller.ClinicID, "ClinicBranchID", Caller.BranchID, "Amount", 300m);
            // The first visit's money: 120 paid, a 20 discount, a 5 credit memo and 50 from
            // insurance; the bill test expects the discount and insurance in its credit list but
            // not the credit memo.
            Db.Insert("ClinicBranchReservationPayment", "ID", First, "ReservationID", First, "Amount", 120m, "Note", "Cash", "CreationDate", FirstDate);
            Db.Insert("ClinicBranchReservationCreditMemo", "ReservationID", First, "Amount", 20m, "Type", "Discount", "CreationDate", FirstDate);
            Db.Insert("ClinicBranchReservationCreditMemo", "ReservationID", First, "Amount", 5m, "Type", "CreditMemo", "CreationDate", FirstDate);
            int axa = (int)Db.Insert("InsuranceCompany", "CompanyName", "AXA");
            Db.Insert("ClinicBranchReservationInsurance", "ReservationID", First, "InsuranceCompanyID", axa, "Amount", 50m, "CreatedDate", FirstDate);

            // ISAdult false is reported as the Pediatric selection, and the creator clinic is this
            // caller's.
            Db.Insert("PatientDentalChartControl", "PatientUserID", ID, "ISAdult", false, "CreatorClinicID", Caller.ClinicID, "ModifierClinicID", Caller.ClinicID, "CreatedBy", "Mona", "ModifiedBy", "Mona");
            // The permanent teeth are one comma-separated value; the chart-control read returns it
            // as the list 11, 12, and the tooth chart marks 11 permanent and 21 not yet.
            Db.Insert("PatientToothPermanent", "PatientID", ID, "ToothNumber", "11,12");
        }

        /// <summary>
        /// Every reservation gets an amount of 200, unpaid and not cancelled; the completed flag
        /// decides whether the progress sheet lists it.
        /// </summary>
        private long Reservation(DateTime date, bool completed, string note)
        {
            return Db.Insert("ClinicBranchReservation", "ClinicID", Caller.ClinicID, "ClinincBranchID", Caller.BranchID, "UserID", ID,
                "ReservationDate", date, "Completed", completed, "Note", note, "Amount", 200m, "Paied", false, "Cancelled", false);
        }

        /// <summary>
        /// Writes a diagnosis or treatment row for one tooth and side; Db.Insert takes alternating
        /// column names and values, so extra pairs in more, such as an amount, are appended to the
        /// common ones.
        /// </summary>
        private void Tooth(string table, string idColumn, long id, long reservation, int tooth, int side, bool closed, params object[] more)
        {
            Db.Insert(table, new object[] { idColumn, id, "ClinicBranchReservationID", reservation, "UserID", ID, "ToothNum", tooth,
                "ToothSide", side, "Closed", closed, "CreationDate", DateTime.Now }.Concat(more).ToArray());
        }

        /// <summary>
        /// Each medicine gets its own prescription row first, and the medicine row links to it by
        /// the returned id; the dose, days, time, concentration and note are what the drugs test
        /// checks.
        /// </summary>
        private void Medicine(long reservation, string name)
        {
            long prescription = Db.Insert("ClinicBranchReservationPrescription", "ClinicBranchReservationID", reservation, "UserID", ID, "Note", " ");
            Db.Insert("ClinicBranchReservationPrescriptionMedicine", "ClinicBranchReservaionPrescriptionID", prescription, "UserID", ID,
                "Name", name, "Dose", "500mg", "NumOfDay", 5, "Time", "8h", "MedicineConcentration", "500", "Note", "after meals");
        }

        /// <summary>
        /// The patient id goes first, encrypted, followed by any extra header name and value pairs
        /// for filters.
        /// </summary>
        public string[] Headers(params string[] more)
        {
            return Caller.Headers(new[] { "PatientID", Service.Encrypt(ID) }.Concat(more).ToArray());
        }
    }

    /// <summary>
    /// All tests read the same fixture instance, so none of them changes its patient's data.
    /// </summary>
    public class ProgressSheetTests : IClassFixture<ProgressSheetPatient>
    {
        private readonly ProgressSheetPatient p;

        public ProgressSheetTests(ProgressSheetPatient patient)
        {
            p = patient;
        }

        [Fact]
        public void MissingPatientIDGivesErr32()
        {
            // The caller headers alone pass the header check but lack PatientID.
            BaseResponse response = Service.Call<BaseResponse>("GetProgressSheet", null, p.Caller.Headers());
            Assert.False(response.Result);
            Assert.Equal("Err32", response.Errors.Single().ErrorCode);
        }

        [Fact]
        public void ProgressSheetListsEachVisitsDiagnosesAndTreatments()
        {
            GetProgressSheet all = Service.Call<GetProgressSheet>("GetProgressSheet", null, p.Headers());
            Assert.True(all.Result);
            // Only the two completed visits appear: the later x-ray visit and the follow-up slot
            // without Completed are left out.
            Assert.Equal(new[] { p.FirstDate, p.SecondDate }, all.Data.Select(s => s.ReservationDate).OrderBy(d => d));
            ProgressSheet first = all.Data.Single(s => s.ReservationID == Service.Encrypt(p.First));
            Assert.Equal("Caries", first.Diagnosis.Single().DiagnosName);
            Assert.Equal(new[] { 11, 1 }, new[] { first.Diagnosis[0].ToothNum, first.Diagnosis[0].ToothSide });
            Assert.False(first.Diagnosis[0].Closed);
            Assert.Equal("Filling", first.Treatments.Single().TreatmentName);

            // Filtering by tooth 21 side 3 keeps only the second visit, and within it only the
            // root canal on side 3; the abscess on side 2 drops out, leaving an empty diagnosis
            // list.
            GetProgressSheet side = Service.Call<GetProgressSheet>("GetProgressSheet", null, p.Headers("ToothNum", "21", "ToothSide", "3"));
            ProgressSheet second = side.Data.Single();
            Assert.Empty(second.Diagnosis);
            Assert.Equal("Root canal", second.Treatments.Single().TreatmentName);
            Assert.True(second.Treatments[0].Closed);

            // A from-date after the to-date is refused with Err24.
            GetProgressSheet dates = Service.Call<GetProgressSheet>("GetProgressSheet", null, p.Headers("FromDate", "2024-01-01", "ToDate", "2023-01-01"));
            Assert.Equal("Err24", dates.Errors.Single().ErrorCode);
        }

        [Fact]
        public void ReservationDatesAreTheCompletedOrXrayedVisitsByYear()
        {
            GetProgressSheetReservationDate response = Service.Call<GetProgressSheetReservationDate>("GetProgressSheetReservationDate", null, p.Headers());
            Assert.True(response.Result);
            // Notes come in date order: the two completed visits and the x-ray visit, but not the
            // follow-up slot.
            Assert.Equal(new[] { "first visit", "second visit", "x-ray" }, response.Data.Select(d => d.Note));
            // DataList groups the same visits by year; the later year holds the second visit and
            // the x-ray visit.
            Assert.Equal(new[] { "2023", "2024" }, response.DataList.Select(y => y.Year));
            Assert.Equal(2, response.DataList[1].ProgressSheetReservationDateList.Count);

            response = Service.Call<GetProgressSheetReservationDate>("GetProgressSheetReservationDate", null, p.Headers("FromDate", "2024-01-01"));
            // The from-date leaves out the first visit, whose year is earlier.
            Assert.Equal(new[] { Service.Encrypt(p.Second), Service.Encrypt(p.Later) }, response.Data.Select(d => d.ReservationID));

            // A patient with no visit in the clinic has no dates.
            long newcomer = Db.Insert("User", "FirstName", "Nour", "Active", true);
            // With no visits the call still succeeds with an empty list, unlike SearchPatient's
            // failure on no match.
            response = Service.Call<GetProgressSheetReservationDate>("GetProgressSheetReservationDate", null, p.Caller.Headers("PatientID", Service.Encrypt(newcomer)));
            Assert.True(response.Result);
            Assert.Empty(response.Data);
        }

        [Fact]
        public void ToothNumbersAreThePatientsTeeth()
        {
            GetProgressSheetToothNum all = Service.Call<GetProgressSheetToothNum>("GetProgressSheetToothNum", null, p.Headers());
            Assert.True(all.Result);
            Assert.Equal(new[] { 11, 21 }, all.Data.Select(t => t.Universal));
            // Each tooth's Palmer and pediatric labels are flattened in turn; tooth 21 has an
            // empty pediatric label.
            Assert.Equal(new[] { "3 UL", "CUL", "4 LL", "" }, all.Data.SelectMany(t => new[] { t.Palmer, t.Pediatric }));

            // A reservation filter narrows the teeth to those recorded in that visit.
            GetProgressSheetToothNum second = Service.Call<GetProgressSheetToothNum>("GetProgressSheetToothNum", null, p.Headers("ReservationID", Service.Encrypt(p.Second)));
            Assert.Equal(21, second.Data.Single().Universal);
        }

        [Fact]
        public void DrugsAreThePrescribedMedicines()
        {
            GetProgressSheetReservationDrugs all = Service.Call<GetProgressSheetReservationDrugs>("GetProgressSheetReservationDrugs", null, p.Headers());
            Assert.True(all.Result);
            // Sorted before comparing since the order across visits is not pinned.
            Assert.Equal(new[] { "Amoxicillin", "Ibuprofen" }, all.Data.Select(d => d.Name).OrderBy(n => n));

            GetProgressSheetReservationDrugs first = Service.Call<GetProgressSheetReservationDrugs>("GetProgressSheetReservationDrugs", null, p.Headers("ReservationID", Service.Encrypt(p.First)));
            ReservationPrescriptionMedicen drug = first.Data.Single();
            Assert.Equal(new[] { "Amoxicillin", "500mg", "8h", "500", "after meals" }, new[] { drug.Name, drug.Dose, drug.Time, drug.MedicineConcentration, drug.Note });
            Assert.Equal(5, drug.NumOfDay);
        }

        [Fact]
        public void ToothSideListsTheToothsDiagnosesAndTreatmentsBySide()
        {
            // Each item carries its own side, so tooth 11's diagnosis on side 1 and treatment on
            // side 2 come back apart.
            GetProgressSheetToothSide tooth = Service.Call<GetProgressSheetToothSide>("GetProgressSheetToothSide", null, p.Headers("ToothNum", "11"));
            Assert.True(tooth.Result);
            Assert.Equal("Caries", tooth.Data.Diagnosis.Single().Name);
            Assert.Equal(1, tooth.Data.Diagnosis[0].ToothSide);
            Assert.Equal("Filling", tooth.Data.Treatments.Single().Name);
            Assert.Equal(2, tooth.Data.Treatments[0].ToothSide);

            GetProgressSheetToothSide second = Service.Call<GetProgressSheetToothSide>("GetProgressSheetToothSide", null, p.Headers("ReservationID", Service.Encrypt(p.Second)));
            Assert.Equal(new[] { "Abscess", "Root canal" }, new[] { second.Data.Diagnosis.Single().Name, second.Data.Treatments.Single().Name });
            // A non-numeric tooth number gives Err37.
            Assert.Equal("Err37", Service.Call<BaseResponse>("GetProgressSheetToothSide", null, p.Headers("ToothNum", "x")).Errors.Single().ErrorCode);
        }

        [Fact]
        public void RadiologyIsTheVisitsRadiology()
        {
            GetProgressSheetReservationRadiology first = Service.Call<GetProgressSheetReservationRadiology>("GetProgressSheetReservationRadiology", null, p.Headers("ReservationID", Service.Encrypt(p.First)));
            Assert.True(first.Result);
            ReservationRadiology item = first.Data.Single();
            Assert.Equal(new object[] { "OPG", p.Radiology, "Panoramic" }, new object[] { item.Name, item.ClinicBranchRadiologyID, item.RadiologyGroupName });
            // A visit with no radiology returns an empty list, not an error.
            Assert.Empty(Service.Call<GetProgressSheetReservationRadiology>("GetProgressSheetReservationRadiology", null, p.Headers("ReservationID", Service.Encrypt(p.Second))).Data);
        }

        [Fact]
        public void TestMedicalReqIsTheVisitsMedicalTests()
        {
            GetProgressSheetReservationTestMedicalReq second = Service.Call<GetProgressSheetReservationTestMedicalReq>("GetProgressSheetReservationTestMedicalReq", null, p.Headers("ReservationID", Service.Encrypt(p.Second)));
            Assert.True(second.Result);
            ReservationTestMedicalReq item = second.Data.Single();
            Assert.Equal(new object[] { "CBC", p.Test, "Blood" }, new object[] { item.Name, item.ClinicBranchTestMedicalReqID, item.TestMedicalGroupName });
        }

        [Fact]
        public void ExamNotesAreTheVisitsExamNotes()
        {
            GetProgressSheetReservationExamNotes first = Service.Call<GetProgressSheetReservationExamNotes>("GetProgressSheetReservationExamNotes", null, p.Headers("ReservationID", Service.Encrypt(p.First)));
            Assert.True(first.Result);
            ReservationExamNote item = first.Data.Single();
            Assert.Equal(new object[] { "Bleeding", p.ExamNote, "Gums", true }, new object[] { item.ExamNoteName, item.ClinicBranchExamNoteID, item.ExamNoteGroupName, item.ForDentist });
        }

        [Fact]
        public void BillGivesTheVisitsFeesPaymentsDiscountsAndInsurance()
        {
            // This operation takes its ids in the request body, each encrypted, with the caller
            // headers for the check.
            GetProgressSheetReservationBillRequest request = new GetProgressSheetReservationBillRequest
            {
                ClinicID = Service.Encrypt(p.Caller.ClinicID), BranchID = Service.Encrypt(p.Caller.BranchID),
                PatientUserID = Service.Encrypt(p.ID), ReservatonID = Service.Encrypt(p.First)
            };
            GetProgressSheetReservationBillResponse bill = Service.Call<GetProgressSheetReservationBillResponse>("GetProgressSheetReservationBill", request, p.Caller.Headers());
            Assert.True(bill.Result);
            Assert.Equal(new object[] { p.Bill.ToString(), 300m, "Open" }, new object[] { bill.BillNo, bill.BillAmount, bill.Billstatus });
            // Fees are the first visit's 200 reservation amount and the 100 filling on tooth 11
            // side 2, still open; the trim drops the blank tooth and name fields of the
            // reservation line.
            Assert.Equal(new[] { "Reservation Amount/200/", "Treatement/100/11 / 2 Filling Open" },
                bill.BillsTreatmentFees.Select(f => f.Type + "/" + f.Cost.ToString("0") + "/" + (f.ToothNumAndSide + " " + f.TreatmentName + " " + f.Status).Trim()));
            Assert.Equal("Cash 120", bill.Payments.Single().Type + " " + bill.Payments[0].Amount.ToString("0"));
            // The 20 discount has an empty note and the insurance line carries the company name;
            // the 5 credit memo is not in this list.
            Assert.Equal(new[] { "Discount 20 ", "Insurance 50 AXA" }, bill.ReservationDiscountAndInsurance.Select(c => c.CreditType + " " + c.Amount.ToString("0") + " " + c.Note));

            request.PatientUserID = null;
            // A missing patient in the body gives the same Err32 as a missing PatientID header.
            Assert.Equal("Err32", Service.Call<BaseResponse>("GetProgressSheetReservationBill", request, p.Caller.Headers()).Errors.Single().ErrorCode);
        }

        [Fact]
        public void ToothChartShowsEachToothSidesOpenItemsAndStatus()
        {
            GetToothChartResponse chart = Service.Call<GetToothChartResponse>("GetToothChart", null, p.Headers());
            Assert.True(chart.Result);
            // One row per tooth and side with an item, in tooth then side order.
            Assert.Equal(new[] { "11#1", "11#2", "21#2", "21#3" }, chart.Data.Select(t => t.ToothNum + "#" + t.ToothSide));
            Assert.Equal(new[] { "Permanent", "Permanent", "Not Permanent yet", "Not Permanent yet" }, chart.Data.Select(t => t.ToothStatus));
            ToothChartDiagnos caries = chart.Data[0].OpenDiagnos.Single();
            Assert.Equal(new[] { "Caries", Service.Encrypt(4), Service.Encrypt(p.First) }, new[] { caries.DiagnosName, caries.GroupID, caries.ReservationID });
            ToothChartTreatment filling = chart.Data[1].OpenTreatment.Single();
            Assert.Equal(new[] { "Filling", "Fill", Service.Encrypt(7) }, new[] { filling.TreatmentName, filling.TreatmentAction, filling.GroupID });
            // Tooth 21's items are all closed, so its open lists are empty.
            Assert.Empty(chart.Data[2].OpenDiagnos);
            Assert.Empty(chart.Data[3].OpenTreatment);
        }

        [Fact]
        public void PatientDentalChartControlReadsThePatientsChart()
        {
            GetPatientDentalChartControlRequest request = new GetPatientDentalChartControlRequest { PatientUserID = Service.Encrypt(p.ID) };
            PatientDentalChartControlResponse chart = Service.Call<PatientDentalChartControlResponse>("GetPatientDentalChartControl", request, p.Caller.Headers());
            Assert.True(chart.Result);
            // The selection comes from ISAdult false, and the name joins the patient's first and
            // last names.
            Assert.Equal(new[] { "Pediatric", "Sara Ali", "Clinic" }, new[] { chart.AdultOrPediatricSelection, chart.PatientUserName, chart.CreatorClinicName });
            Assert.Equal(new[] { 11, 12 }, chart.PermanentToothNumList);

            request.PatientUserID = null;
            Assert.Equal("Err32", Service.Call<BaseResponse>("GetPatientDentalChartControl", request, p.Caller.Headers()).Errors.Single().ErrorCode);
        }

        [Fact]
        public void AddPatientDentalChartControlStoresPediatricThenAdult()
        {
            // A new patient keeps the fixture's chart untouched while this test writes one.
            long child = Db.Insert("User", "UserName", "child" + p.Caller.ApplicationID, "FirstName", "Omar", "LastName", "Ali", "Active", true);
            GetPatientDentalChartControlRequest request = new GetPatientDentalChartControlRequest
            {
                PatientUserID = Service.Encrypt(child), ClinicID = Service.Encrypt(p.Caller.ClinicID),
                AdultOrPediatricSelection = "Pediatric", PermanentToothNumList = new[] { 16, 26 }.ToList()
            };
            // Reading before any chart exists gives Err133.
            Assert.Equal("Err133", Service.Call<BaseResponse>("GetPatientDentalChartControl", request, p.Caller.Headers()).Errors.Single().ErrorCode);
            PatientDentalChartControlResponse added = Service.Call<PatientDentalChartControlResponse>("AddPatientDentalChartControl", request, p.Caller.Headers());
            Assert.True(added.Result);
            Assert.Equal(new[] { 16, 26 }, added.PermanentToothNumList);
            Assert.Equal(new[] { 16, 26 }, Service.Call<PatientDentalChartControlResponse>("GetPatientDentalChartControl", request, p.Caller.Headers()).PermanentToothNumList);

            // Switching to Adult with no tooth list is accepted and reports a ModifiedBy name.
            request.AdultOrPediatricSelection = "Adult";
            request.PermanentToothNumList = null;
            PatientDentalChartControlResponse adult = Service.Call<PatientDentalChartControlResponse>("AddPatientDentalChartControl", request, p.Caller.Headers());
            Assert.Equal("Adult", adult.AdultOrPediatricSelection);
            Assert.Equal("Mona Adel", adult.ModifiedBy);
            // Sending the same Adult selection again is refused with Err141.
            Assert.Equal("Err141", Service.Call<BaseResponse>("AddPatientDentalChartControl", request, p.Caller.Headers()).Errors.Single().ErrorCode);
            request.AdultOrPediatricSelection = "Child";
            // A selection other than the two used above gives Err134.
            Assert.Equal("Err134", Service.Call<BaseResponse>("AddPatientDentalChartControl", request, p.Caller.Headers()).Errors.Single().ErrorCode);
        }

        [Fact]
        public void AppDentalChartControlReadsTheApplicationsNumbering()
        {
            // Its own caller gives this test a clinic and application whose app chart row it can
            // insert.
            Caller caller = new Caller();
            Db.Insert("AppDentalChartControl", "ClinicID", caller.ClinicID, "ApplicationID", caller.ApplicationRowID, "NumberingSystem", "PALMER", "CreatedBy", "Mona");
            GetAppDentalChartControlRequest request = new GetAppDentalChartControlRequest { ClinicID = Service.Encrypt(caller.ClinicID) };
            AppDentalChartControlResponse response = Service.Call<AppDentalChartControlResponse>("GetAppDentalChartControl", request, caller.Headers());
            Assert.True(response.Result);
            Assert.Equal(new[] { "PALMER", "Mona" }, new[] { response.NumberingSystem, response.CreatedBy });
            // The fixture's caller has no app chart row, so reading its numbering gives Err127;
            // writing one for it in another test would break this.
            Assert.Equal("Err127", Service.Call<BaseResponse>("GetAppDentalChartControl", request, p.Caller.Headers()).Errors.Single().ErrorCode);
        }

        [Fact]
        public void AddAppDentalChartControlStoresThenChangesTheNumbering()
        {
            // A new caller again, so the stored numbering does not reach the fixture's caller.
            Caller caller = new Caller();
            GetAppDentalChartControlRequest request = new GetAppDentalChartControlRequest { ClinicID = Service.Encrypt(caller.ClinicID), NumberingSystem = "Universal" };
            Assert.Equal("Universal", Service.Call<AppDentalChartControlResponse>("AddAppDentalChartControl", request, caller.Headers()).NumberingSystem);
            request.NumberingSystem = "PALMER";
            // A second add for the same clinic changes the stored numbering instead of failing,
            // and reports the modifier.
            AppDentalChartControlResponse changed = Service.Call<AppDentalChartControlResponse>("AddAppDentalChartControl", request, caller.Headers());
            Assert.Equal(new[] { "PALMER", "Mona Adel" }, new[] { changed.NumberingSystem, changed.ModifiedBy });
            Assert.Equal("PALMER", Service.Call<AppDentalChartControlResponse>("GetAppDentalChartControl", request, caller.Headers()).NumberingSystem);
            request.NumberingSystem = "FDI";
            // A numbering system not among those accepted above gives Err130.
            Assert.Equal("Err130", Service.Call<BaseResponse>("AddAppDentalChartControl", request, caller.Headers()).Errors.Single().ErrorCode);
        }
    }
}
