/*
 * Runs the reservation endpoints through Service.Call against the database and checks both the
 * responses and the rows they leave. Each test builds a fresh Branch, which inserts a doctor,
 * working hours, a doctor schedule, a patient and a reservation amount. It then books through
 * AddReservation or writes rows directly with Reserve. IDs go out through Service.Encrypt and come
 * back through Encrypt_Decrypt.Decrypt. The Scheduel helper reads the day back through
 * GetScheduel, and error cases reuse one request with a single field changed and expect exactly
 * one error code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenroDor;
using ValriRel;
using Xunit;

namespace Backend.Tests
{
    // Booking, cancelling, forwarding and finishing reservations, and the schedules that show them.
    public class ReservationTests
    {
        /// <summary>
        /// Booking 09:30 as number 2 with SlotCount 2 stores a main row and a follow-up row. Slots
        /// are 30 minutes, two per hour, so the follow-up lands at 09:30 + 30 = 10:00 (Day plus 60
        /// minutes). It gets number 2 + 1 = 3, and its ParentReservationID points at the main row.
        /// </summary>
        [Fact]
        public void AddReservationBooksTheSlotAndItsFollowUp()
        {
            Branch b = new Branch();
            AddReservationRequest request = b.Booking();

            AddReservationResponse response = Service.Call<AddReservationResponse>("AddReservation", request, b.Headers());
            Assert.True(response.Result, Describe(response.Errors));
            // ReservationID comes back encrypted; decrypting it with Service.Key and parsing it
            // gives the row ID that the queries below filter on.
            long id = long.Parse(Encrypt_Decrypt.Decrypt(response.ReservationID, Service.Key));
            // The expected amount 150 is not in the request; it is the
            // ClinicBranchReservationAmount row from the Branch constructor. The concatenated
            // string checks five columns in one query.
            Assert.Equal("150 " + b.DoctorUserID + " " + b.ApplicationRowID + " " + b.PatientID + " 2", Db.Scalar(
                "SELECT \"Amount\" || ' ' || \"DoctorUserID\" || ' ' || \"ApplicationID\" || ' ' || \"UserID\" || ' ' || \"ReservationNumber\""
                + " FROM \"ClinicBranchReservation\" WHERE \"ID\" = @p0", id));
            Assert.Equal(b.Day.AddMinutes(60), Db.Scalar("SELECT \"ReservationDate\" FROM \"ClinicBranchReservation\""
                + " WHERE \"ParentReservationID\" = @p0 AND \"ReservationNumber\" = 3 AND \"ReservationType\" = 'Follow up'", id));

            // The request object is reused: a date of yesterday must be refused with Err51.
            request.ReservationDate = DateTime.Today.AddDays(-1);
            Assert.Equal("Err51", Service.Call<AddReservationResponse>("AddReservation", request, b.Headers()).Errors.Single().ErrorCode);
            // The date is put back first, so only the missing doctor can cause Err44.
            request.ReservationDate = b.Day;
            request.DoctorID = null;
            Assert.Equal("Err44", Service.Call<AddReservationResponse>("AddReservation", request, b.Headers()).Errors.Single().ErrorCode);
        }

        /// <summary>
        /// Cancelling a directly inserted reservation marks it cancelled and appends " - Cancelled"
        /// to its note. It also sets its bill to 0 with the same suffix on the bill note.
        /// </summary>
        [Fact]
        public void CancelReservationCancelsItAndZeroesItsBills()
        {
            Branch b = new Branch();
            long id = b.Reserve(b.Day, 1);
            // One 150 bill tied to the reservation, so the cancel has an amount to zero and a note
            // to change.
            long bill = Db.Insert("ClinicBranchReservationBill", "ReservationID", id, "Amount", 150m, "Note", "Fees");

            BaseResponse response = Service.Call<BaseResponse>("CancelReservation", new CancelReservationRequest { ClinicID =
                Service.Encrypt(b.ClinicID), ClinicBranchID = Service.Encrypt(b.BranchID), ReservationID = Service.Encrypt(id) }, b.Headers());
            Assert.True(response.Result, Describe(response.Errors));
            // Single() also checks that the cancelled row still shows in the day's schedule and
            // that no other row appeared.
            ScheduelInfo read = b.Scheduel().Single();
            Assert.True(read.Cancelled);
            Assert.Equal("First visit - Cancelled", read.Note);
            Assert.Equal("0 Fees - Cancelled", Db.Scalar("SELECT \"Amount\" || ' ' || \"Note\" FROM \"ClinicBranchReservationBill\" WHERE \"ID\" = @p0", bill));
        }

        /// <summary>
        /// A booking through AddReservation makes two rows, at 09:30 and its 10:00 follow-up.
        /// Cancelling with SlotNo 2 and ReservationTime 30 must act on both of them or on neither.
        /// </summary>
        [Fact]
        public void CancelReservationCancelsBothSlotsOfATwoSlotBooking()
        {
            Branch b = new Branch();
            AddReservationResponse added = Service.Call<AddReservationResponse>("AddReservation", b.Booking(), b.Headers());
            Assert.True(added.Result, Describe(added.Errors));
            CancelReservationRequest request = new CancelReservationRequest { ClinicID = Service.Encrypt(b.ClinicID),
                ClinicBranchID = Service.Encrypt(b.BranchID), ReservationID = added.ReservationID, SlotNo = 2, ReservationTime = 30 };

            // A completed follow-up slot refuses the cancel, and leaves the first slot as it was.
            string followUp = "UPDATE \"ClinicBranchReservation\" SET \"Completed\" = @p1 WHERE \"ClinicID\" = @p0 AND \"ReservationDate\" > @p2";
            // Db.Scalar runs the UPDATE as well. Only rows later than Day + 30 minutes (09:30)
            // match, so just the 10:00 follow-up becomes completed.
            Db.Scalar(followUp, b.ClinicID, true, b.Day.AddMinutes(30));
            Assert.Equal("Err47", Service.Call<BaseResponse>("CancelReservation", request, b.Headers()).Errors.Single().ErrorCode);
            // Both entries stay uncancelled, so the refused cancel did not half-apply to the 09:30
            // row.
            Assert.Equal(new[] { false, false }, b.Scheduel().Select(x => x.Cancelled));

            // Clearing Completed again lets the identical request succeed and cancel both rows.
            Db.Scalar(followUp, b.ClinicID, false, b.Day.AddMinutes(30));
            BaseResponse response = Service.Call<BaseResponse>("CancelReservation", request, b.Headers());
            Assert.True(response.Result, Describe(response.Errors));
            Assert.Equal(new[] { true, true }, b.Scheduel().Select(x => x.Cancelled));
        }

        /// <summary>
        /// Forwarding takes the clinic and branch as extra header pairs rather than request fields.
        /// It replaces the doctor, the date and the reservation number on the same row instead of
        /// adding one.
        /// </summary>
        [Fact]
        public void ForwardReservationToDoctorMovesItToTheOtherDoctor()
        {
            Branch b = new Branch();
            long id = b.Reserve(b.Day, 1);
            // A second doctor of the same branch; otherUser receives its user ID and other its
            // Doctor ID.
            long otherUser, other = b.Doctor("Hany", "Samir", out otherUser);

            BaseResponse response = Service.Call<BaseResponse>("ForwardReservationToDoctor", new ForwardToDoctorRequest { ReservationID =
                Service.Encrypt(id), DoctorID = Service.Encrypt(other), ReservationDate = b.Day.AddMinutes(90), ReservationNumber = 4 },
                b.Headers("ClinicID", Service.Encrypt(b.ClinicID), "BranchID", Service.Encrypt(b.BranchID)));
            Assert.True(response.Result, Describe(response.Errors));
            // The one schedule entry now carries the new doctor's encrypted user ID and first
            // name, the 10:30 time (Day plus 90 minutes) and number 4.
            ScheduelInfo read = b.Scheduel().Single();
            Assert.Equal(Service.Encrypt(otherUser), read.DoctorUserID);
            Assert.Equal("Hany", read.DoctorFirstName);
            Assert.Equal(b.Day.AddMinutes(90), read.ReservationDate);
            Assert.Equal(4, read.ReservationNumber);

            // long.MaxValue as the reservation ID is expected to give Err35.
            response = Service.Call<BaseResponse>("ForwardReservationToDoctor", new ForwardToDoctorRequest { ReservationID = Service.Encrypt(long.MaxValue),
                DoctorID = Service.Encrypt(other), ReservationDate = b.Day, ReservationNumber = 5 },
                b.Headers("ClinicID", Service.Encrypt(b.ClinicID), "BranchID", Service.Encrypt(b.BranchID)));
            Assert.Equal("Err35", response.Errors.Single().ErrorCode);
        }

        /// <summary>
        /// Finishing a visit stores the completion and note on the reservation. It writes one row
        /// to each child table: diagnosis, prescription with its medicine and radiographic lines,
        /// radiology, medical test, exam note and extra fee. The response answers the bills.
        /// </summary>
        [Fact]
        public void FinishReservationRecordsTheVisitAndAnswersTheAmounts()
        {
            Branch b = new Branch();
            long id = b.Reserve(b.Day, 1);
            // Active diagnostic and treatment entries of this branch; the request refers to them
            // by encrypted ID.
            long diagnostic = Db.Insert("ClinicBranchDiagnostic", "ClinicID", b.ClinicID, "ClinicBranchID", b.BranchID, "DiagnosticName", "Caries", "Active", true);
            long treatment = Db.Insert("ClinicBranchTreatmentAmount", "ClinicID", b.ClinicID, "ClinicBranchID", b.BranchID, "TreatmentName", "Filling", "Amount", 200m, "Active", true);
            // Every list holds exactly one entry, so the cross-join query further down yields one
            // row and one string.
            FinishReservationRequest request = new FinishReservationRequest { ClinicID = Service.Encrypt(b.ClinicID),
                BranchID = Service.Encrypt(b.BranchID), ReservatonID = Service.Encrypt(id), DoctorUserID = Service.Encrypt(b.DoctorID),
                PatientUserID = Service.Encrypt(b.PatientID), Completed = true, Note = "Done", Prescription = "Soft food",
                Diagnosis = new List<ReservationDiagnos> { new ReservationDiagnos { ID = Service.Encrypt(diagnostic), CreationDate = DateTime.Now, ToothNum = 16, ToothSide = 1 } },
                Treatments = new List<ReservationDiagnos> { new ReservationDiagnos { ID = Service.Encrypt(treatment), CreationDate = DateTime.Now, ToothNum = 16, ToothSide = 1 } },
                PrescriptionMedicen = new List<ReservationPrescriptionMedicen> { new ReservationPrescriptionMedicen { Name = "Brufen", Dose = "400", NumOfDay = 3 } },
                PrescriptionRadioGraphic = new List<ReservationPrescriptionRadioGraphic> { new ReservationPrescriptionRadioGraphic { Name = "Panorama" } },
                Radiology = new List<ReservationRadiology> { new ReservationRadiology { Name = "Bitewing", ClinicBranchRadiologyID = 7 } },
                TestMedical = new List<ReservationTestMedicalReq> { new ReservationTestMedicalReq { Name = "CBC", ClinicBranchTestMedicalReqID = 8 } },
                ExamNote = new List<ReservationExamNote> { new ReservationExamNote { ExamNoteName = "Swelling", ClinicBranchExamNoteID = 9, ExamNoteGroupID = 1, ForDentist = true } },
                ExtraFee = new List<ReservationExtraFee> { new ReservationExtraFee { Type = "Material", Note = "Extra", Amount = 30m } } };

            FinishReservationResponse response = Service.Call<FinishReservationResponse>("FinishReservation", request, b.Headers());
            Assert.True(response.Result, Describe(response.Errors));
            // Bill 350 matches the 150 reservation amount plus the 200 treatment amount. Amounts
            // are printed as whole numbers through the "0" format.
            Assert.Equal(new[] { "Reservation Amount 150", "Bill 350" }, response.Bills.Select(x => x.Type + " " + x.Amount.ToString("0")));
            // The treatment bill note is built from the treatment name, tooth number 16 and side
            // 1, and carries the treatment's 200 amount.
            Assert.Equal("Filling-16 / 1-  (Open) 200", response.BillTreatments.Select(x => x.Note + " " + x.Amount.ToString("0")).Single());
            // PostgreSQL casts the boolean to the text "true" when it is concatenated with ||.
            Assert.Equal("true Done", Db.Scalar("SELECT \"Completed\" || ' ' || \"Note\" FROM \"ClinicBranchReservation\" WHERE \"ID\" = @p0", id));
            // One query cross-joins the eight child tables on this reservation. The medicine and
            // radiographic rows are matched through the prescription row's ID, not the
            // reservation's. A missing row in any table would leave the join with no row at all.
            Assert.Equal("Caries 16 Soft food Brufen Panorama Bitewing CBC Swelling Material 30", Db.Scalar("SELECT (SELECT \"DiagnosticName\" FROM \"ClinicBranchDiagnostic\""
                + " WHERE \"ID\" = d.\"DiagonsticID\") || ' ' || d.\"ToothNum\" || ' ' || p.\"Note\" || ' ' || m.\"Name\" || ' ' || g.\"Name\" || ' ' || r.\"RadiologyName\""
                + " || ' ' || t.\"TestMedicalReqName\" || ' ' || e.\"ExamNoteName\" || ' ' || c.\"Type\" || ' ' || c.\"Amount\""
                + " FROM \"ClinicBranchReservationDiagonstic\" d, \"ClinicBranchReservationPrescription\" p, \"ClinicBranchReservationPrescriptionMedicine\" m,"
                + " \"ClinicBranchReservationPrescriptionRadioGraphic\" g, \"ClinicBranchReservationRadiology\" r, \"ClinicBranchReservationTestMedicalReq\" t,"
                + " \"ClinicBranchReservationExamNote\" e, \"ClinicBranchReservationCreditMemo\" c WHERE d.\"ClinicBranchReservationID\" = @p0"
                + " AND p.\"ClinicBranchReservationID\" = @p0 AND m.\"ClinicBranchReservaionPrescriptionID\" = p.\"ID\" AND g.\"ClinicBranchReservaionPrescriptionID\" = p.\"ID\""
                + " AND r.\"ClinicBranchReservationID\" = @p0 AND t.\"ClinicBranchReservationID\" = @p0 AND e.\"ClinicBranchReservationID\" = @p0 AND c.\"ReservationID\" = @p0", id));

            // Finishing the same reservation a second time is refused with Err47, the same code
            // the cancel test gets from a completed slot.
            Assert.Equal("Err47", Service.Call<FinishReservationResponse>("FinishReservation", request, b.Headers()).Errors.Single().ErrorCode);

            // A visit finished with no note keeps the note it had.
            long next = b.Reserve(b.Day.AddMinutes(30), 2);
            // The same request is pointed at the 10:00 reservation with Note set to null; Reserve
            // gave that row the note "First visit".
            request.ReservatonID = Service.Encrypt(next);
            request.Note = null;
            response = Service.Call<FinishReservationResponse>("FinishReservation", request, b.Headers());
            Assert.True(response.Result, Describe(response.Errors));
            Assert.Equal("First visit", Db.Scalar("SELECT \"Note\" FROM \"ClinicBranchReservation\" WHERE \"ID\" = @p0", next));
        }

        /// <summary>
        /// The bill is written for this reservation with the clinic and branch from the request.
        /// The expected note is a fixed text, followed by a name in ModifiedBy.
        /// </summary>
        [Fact]
        public void AddReservationBillToTreatmentCostAddsTheBill()
        {
            Branch b = new Branch();
            long id = b.Reserve(b.Day, 1);

            BaseResponse response = Service.Call<BaseResponse>("AddReservationBillToTreatmentCost", new AddReservationBillRequest { ClinicID =
                Service.Encrypt(b.ClinicID), BranchID = Service.Encrypt(b.BranchID), ReservatonID = Service.Encrypt(id),
                PatientUserID = Service.Encrypt(b.PatientID), BillAmount = 75m }, b.Headers());
            Assert.True(response.Result, Describe(response.Errors));
            // Amount 75 comes from BillAmount. The query also filters on ClinicID and
            // ClinicBranchID, so a bill written under another clinic or branch would not be found.
            Assert.Equal("75 Reservation Bill Lab Order Amount Mona Adel", Db.Scalar("SELECT \"Amount\" || ' ' || \"Note\" || ' ' || \"ModifiedBy\""
                + " FROM \"ClinicBranchReservationBill\" WHERE \"ReservationID\" = @p0 AND \"ClinicID\" = @p1 AND \"ClinicBranchID\" = @p2", id, b.ClinicID, b.BranchID));
        }

        /// <summary>
        /// GetScheduel orders the day by time. The 09:30 row, inserted first, comes after the 09:00
        /// row. The next day's row is left out because FromDate and ToDate both name Day.
        /// </summary>
        [Fact]
        public void GetScheduelListsTheReservationsOfTheDays()
        {
            Branch b = new Branch();
            long first = b.Reserve(b.Day.AddMinutes(30), 2);
            long second = b.Reserve(b.Day, 1);
            b.Reserve(b.Day.AddDays(1), 1);

            List<ScheduelInfo> data = b.Scheduel();
            Assert.Equal(new[] { Service.Encrypt(second), Service.Encrypt(first) }, data.Select(x => x.ID));
            // The first entry joins in the patient's and the doctor's first and last names and the
            // 150 amount Reserve stored.
            Assert.Equal("Omar Ali Sara Nabil 150", data[0].PatientFirstName + " " + data[0].PatientLastName + " " + data[0].DoctorFirstName
                + " " + data[0].DoctorLastName + " " + data[0].Amount.ToString("0"));

            // A clinic ID taken from a new Caller, paired with this branch and sent under this
            // caller's headers, is expected to give Err29.
            GetScheduelRequest other = new GetScheduelRequest { ClinicID = Service.Encrypt(new Caller().ClinicID), BranchID = Service.Encrypt(b.BranchID), FromDate = "2030-01-01" };
            Assert.Equal("Err29", Service.Call<GetScheduelResponse>("GetScheduel", other, b.Headers()).Errors.Single().ErrorCode);
        }

        /// <summary>
        /// Entries are grouped per doctor of the branch, and a doctor with no reservation that day
        /// still gets an entry.
        /// </summary>
        [Fact]
        public void GetScheduelGroupByDoctorListsEachDoctorsReservations()
        {
            Branch b = new Branch();
            long id = b.Reserve(b.Day, 1);
            long otherUser;
            b.Doctor("Hany", "Samir", out otherUser);
            GetScheduelGroupByDoctorRequest request = new GetScheduelGroupByDoctorRequest { ClinicID = Service.Encrypt(b.ClinicID),
                BranchID = Service.Encrypt(b.BranchID), FromDate = b.Day.ToString("yyyy-MM-dd"), ToDate = b.Day.ToString("yyyy-MM-dd") };

            GetScheduelGroupByDoctorResponse response = Service.Call<GetScheduelGroupByDoctorResponse>("GetScheduelGroupByDoctor", request, b.Headers());
            Assert.True(response.Result, Describe(response.Errors));
            // Ordering by last name fixes the order of the two entries. The second doctor's list
            // is empty, so string.Join adds nothing after its first name and the space.
            Assert.Equal(new[] { "Sara " + Service.Encrypt(id), "Hany " }, response.Data.OrderBy(d => d.DoctorLastName)
                .Select(d => d.DoctorFirstName + " " + string.Join(",", d.Scheduel.Select(s => s.ID))));

            // Another caller's clinic ID gives Err29 here too.
            request.ClinicID = Service.Encrypt(new Caller().ClinicID);
            Assert.Equal("Err29", Service.Call<GetScheduelGroupByDoctorResponse>("GetScheduelGroupByDoctor", request, b.Headers()).Errors.Single().ErrorCode);
        }

        /// <summary>
        /// Working hours of 09:00 to 11:00 at two per hour give four 30-minute slots: 09:00, 09:30,
        /// 10:00 and 10:30. The 09:30 slot holds the reserved row and the rest are free.
        /// </summary>
        [Fact]
        public void GetClinicBranchScheduelShowsTheFreeAndTakenSlots()
        {
            Branch b = new Branch();
            long id = b.Reserve(b.Day.AddMinutes(30), 2);
            // The caller gets an active UserRole row in this clinic and branch before the call.
            Db.Insert("UserRole", "UserID", b.UserID, "RoleID", 1, "ClinicID", b.ClinicID, "ClinicBranchID", b.BranchID, "Active", true);
            GetClinicBranchScheduelRequest request = new GetClinicBranchScheduelRequest { ClinicID = Service.Encrypt(b.ClinicID),
                BranchID = Service.Encrypt(b.BranchID), FromDate = b.Day.ToString("yyyy-MM-dd"), Shift = "1" };

            GetClinicBranchScheduelResponse response = Service.Call<GetClinicBranchScheduelResponse>("GetClinicBranchScheduel", request, b.Headers());
            Assert.True(response.Result, Describe(response.Errors));
            // Shift "1" matches the schedule the Branch inserted with Shift 1, and Single() checks
            // that the one doctor is the only entry. ReservationTime 30 is 60 minutes divided by
            // two per hour.
            ScheduelInfoClinicBranch doctor = response.Data.Single();
            Assert.Equal(Service.Encrypt(b.DoctorID) + " Sara 30", doctor.DoctorID + " " + doctor.DoctorFirstName + " " + doctor.ReservationTime);
            // Each slot tests HasReservation before CanReserve, so a slot that is neither would
            // print "closed"; none is expected in these hours.
            Assert.Equal(new[] { "09:00 free", "09:30 " + Service.Encrypt(id), "10:00 free", "10:30 free" }, doctor.Scheduel.Select(s =>
                s.Date.ToString("HH:mm") + " " + (s.HasReservation ? s.Reservation.ID : s.CanReserve ? "free" : "closed")));

            request.ClinicID = Service.Encrypt(new Caller().ClinicID);
            Assert.Equal("Err29", Service.Call<GetClinicBranchScheduelResponse>("GetClinicBranchScheduel", request, b.Headers()).Errors.Single().ErrorCode);
        }

        /// <summary>
        /// Builds the failure message for Assert.True by joining each error's code and message with
        /// "; ".
        /// </summary>
        private static string Describe(List<Error> errors)
        {
            return string.Join("; ", errors.Select(e => e.ErrorCode + " " + e.ErrorMSG));
        }

        // A caller's branch with a doctor whose schedule and the branch's working hours (09:00-11:00, two an hour) cover a
        // coming day, a patient, and the branch's reservation amount.
        private class Branch : Caller
        {
            /// <summary>
            /// DoctorID is the Doctor table row and DoctorUserID that doctor's User row. ScheduleID
            /// is the doctor schedule that bookings refer to, and PatientID is the patient's User
            /// row.
            /// </summary>
            public long DoctorUserID, DoctorID, ScheduleID, PatientID;
            /// <summary>
            /// Two days ahead at 09:00, where the working hours start, so every booked time lies in
            /// the future.
            /// </summary>
            public DateTime Day = DateTime.Today.AddDays(2).AddHours(9);

            public Branch()
            {
                // The weekday name of Day fills the Day column of both the working hours and the
                // doctor schedule, tying them to the booked date.
                string day = Day.DayOfWeek.ToString();
                DateTime end = new DateTime(3333, 1, 1);
                DoctorID = Doctor("Sara", "Nabil", out DoctorUserID);
                Db.Insert("ClinicBranchSpecialWorkingHours", "ClinicID", ClinicID, "ClinicBranchID", BranchID, "Day", day, "FirstIntervalFromHour", 9,
                    "FirstIntervalFromMin", 0, "FirstIntervalToHour", 11, "FirstIntervalToMin", 0, "ReservationPerHour", 2, "StartDate", DateTime.Today, "EndDate", end);
                ScheduleID = Db.Insert("ClinicBranchDoctorSpecialSchedule", "ClinicID", ClinicID, "ClinicBranchID", BranchID, "Day", day, "FromHour", 9,
                    "FirstIntervalFromMin", 0, "ToHour", 11, "FirstIntervalToMin", 0, "DoctorID", DoctorID, "UserID", DoctorUserID, "Shift", 1,
                    "Active", true, "StartDate", DateTime.Today, "EndDate", end);
                PatientID = Db.Insert("User", "FirstName", "Omar", "LastName", "Ali", "Active", true);
                // The reservation amount row takes BranchID as its own ID; its 150 is the amount
                // AddReservation stores on a booking.
                Db.Insert("ClinicBranchReservationAmount", "ID", BranchID, "ClinicID", ClinicID, "ClinicBranchID", BranchID, "Amount", 150m);
            }

            // A doctor of the branch; gives the Doctor ID and its user's ID.
            public long Doctor(string firstName, string lastName, out long userID)
            {
                // Each doctor gets a User row, a Doctor row and an active ClinicBranchDoctor link
                // to this clinic and branch.
                userID = Db.Insert("User", "FirstName", firstName, "LastName", lastName, "Active", true);
                long doctor = Db.Insert("Doctor", "UserID", userID, "Active", true);
                Db.Insert("ClinicBranchDoctor", "ClinicID", ClinicID, "ClinicBranchID", BranchID, "DoctorID", doctor, "UserID", userID, "Active", true);
                return doctor;
            }

            // AddReservation of the patient with the doctor at 09:30, in two slots.
            public AddReservationRequest Booking()
            {
                // Number 2 at 09:30 is the second 30-minute slot after 09:00; SlotCount 2 asks for
                // the follow-up slot as well.
                return new AddReservationRequest { ClinicID = Service.Encrypt(ClinicID), ClinicBranchID = Service.Encrypt(BranchID),
                    PatientUserID = Service.Encrypt(PatientID), DoctorID = Service.Encrypt(DoctorID), ClinicBranchDoctorSpecialScheduleID = Service.Encrypt(ScheduleID),
                    ReservationDate = Day.AddMinutes(30), ConfirmationDate = DateTime.Now, ReservationNumber = 2, SlotCount = 2 };
            }

            // A reservation of the patient with the doctor, as the clinic's side keeps it.
            public long Reserve(DateTime date, int number)
            {
                // Inserts the row straight into the table without AddReservation, so no follow-up
                // row is made. The "First visit" note, the 150 amount and the false flags are what
                // later checks start from.
                return Db.Insert("ClinicBranchReservation", "ClinicID", ClinicID, "ClinincBranchID", BranchID, "ApplicationID", ApplicationRowID,
                    "UserID", PatientID, "DoctorID", DoctorID, "DoctorUserID", DoctorUserID, "ReservationDate", date, "ReservationNumber", number,
                    "Amount", 150m, "Confirmed", false, "Cancelled", false, "Paied", false, "Completed", false, "Note", "First visit",
                    "CreationDate", DateTime.Now, "ClinicBranchDoctorSpecialScheduleID", ScheduleID);
            }

            // GetScheduel for the coming day.
            public List<ScheduelInfo> Scheduel()
            {
                // Reads Day alone, since FromDate and ToDate are the same date. Asserting success
                // here lets callers use Data directly.
                GetScheduelResponse response = Service.Call<GetScheduelResponse>("GetScheduel", new GetScheduelRequest { ClinicID = Service.Encrypt(ClinicID),
                    BranchID = Service.Encrypt(BranchID), FromDate = Day.ToString("yyyy-MM-dd"), ToDate = Day.ToString("yyyy-MM-dd") }, Headers());
                Assert.True(response.Result, Describe(response.Errors));
                return response.Data;
            }
        }
    }
}
