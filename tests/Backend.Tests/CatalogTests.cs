/*
 * Exercises the catalogue and lookup operations through Service.Call, seeding rows with Db.Insert
 * and comparing responses as sorted strings, so row order from the service matters only where a
 * test compares unsorted output. A second branch of the caller's clinic, made for each test,
 * receives copies of branch-scoped items, so each branch listing must keep only the header
 * branch's rows. Headers come from helpers that differ in whether ClinicID and ClinicBranchID are
 * sent, letting most tests end by omitting one and expecting the matching error code. Most ids in
 * responses are encrypted and are decrypted with the service key before comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenroDor;
using ValriRel;
using Xunit;

namespace Backend.Tests
{
    // The clinic catalogue jobs: each lists the header branch's items (grouped where it groups) and no other branch's.
    public class CatalogTests
    {
        private readonly Caller caller = new Caller();
        /// <summary>
        /// A second active branch of the caller's clinic; the Items and Medicines helpers put a
        /// copy of each row here so every branch listing is checked for leaking other branches'
        /// rows.
        /// </summary>
        private readonly long otherBranch;
        /// <summary>
        /// The "N" format gives 32 hex digits without dashes; prefixing names with it lets tests on
        /// shared global tables filter out rows left by other tests.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N");

        /// <summary>
        /// xUnit runs the constructor before each test, so every test gets its own other branch.
        /// </summary>
        public CatalogTests()
        {
            otherBranch = Db.Insert("ClinicBranch", "ClinicID", caller.ClinicID, "Name", "Other", "Active", true);
        }

        private string[] Branch(params string[] more)
        {
            // Sends both ClinicID and ClinicBranchID encrypted, then any extra name and value
            // pairs, for example "ForDentist", "true".
            return caller.Headers(new[] { "ClinicID", Service.Encrypt(caller.ClinicID), "ClinicBranchID", Service.Encrypt(caller.BranchID) }.Concat(more).ToArray());
        }

        private string[] ClinicOnly()
        {
            // Sends only ClinicID, so branch-scoped operations reach their missing-branch error
            // (Err28 or Err22).
            return caller.Headers("ClinicID", Service.Encrypt(caller.ClinicID));
        }

        private static string Plain(string encrypted)
        {
            // Response ids are encrypted; decrypting them with the service key gives the database
            // id as text, for comparison with the inserted ids.
            return Encrypt_Decrypt.Decrypt(encrypted, Service.Key);
        }

        /// <summary>
        /// The response types share no base shown here, so Result and Errors are read by
        /// reflection; this asserts Result equals the expected flag before returning the errors.
        /// </summary>
        private static List<Error> Errors<T>(T response, bool result)
        {
            Assert.Equal(result, (bool)typeof(T).GetProperty("Result").GetValue(response));
            return (List<Error>)typeof(T).GetProperty("Errors").GetValue(response);
        }

        private static T Ok<T>(string operation, object body, params string[] headers)
        {
            // Formats each error as code and message so that a failing assertion shows which
            // errors came back, not just a count.
            T response = Service.Call<T>(operation, body, headers);
            Assert.Empty(Errors(response, true).Select(e => e.ErrorCode + " " + e.ErrorMSG));
            return response;
        }

        private static string Error<T>(string operation, object body, params string[] headers)
        {
            // Expects a failed response with exactly one error and returns its code.
            return Errors(Service.Call<T>(operation, body, headers), false).Single().ErrorCode;
        }

        // Active rows of a branch catalogue table in one group, on the header branch; a copy of each on the other branch.
        private long[] Items(string table, string prefix, long group, params string[] names)
        {
            return names.Select(name => new[] { otherBranch, caller.BranchID }.Select(branch => Db.Insert(table, "ClinicID", caller.ClinicID,
                "ClinicBranchID", branch, prefix + "GroupID", group, prefix + "Name", name, "Active", true)).Last()).ToArray();
        }

        /// <summary>
        /// Sorts the items so grouping order from the service does not matter: group "Hygiene" with
        /// "95 Polish" and "80 Scaling" gives "Hygiene: 80 Scaling, 95 Polish".
        /// </summary>
        private static string Line(string group, IEnumerable<string> items)
        {
            return group + ": " + string.Join(", ", items.OrderBy(s => s));
        }

        /// <summary>
        /// Inserts a fully populated branch of the given clinic with its own new Area, so the
        /// listing can show the area name, the address "&lt;name&gt; street" and rate 4.5.
        /// </summary>
        private long Branch(long clinic, string name)
        {
            return Db.Insert("ClinicBranch", "ClinicID", clinic, "Name", name, "Active", true, "Address", name + " street",
                "AreaID", Db.Insert("Area", "Name", name + " area", "Active", true), "CountryID", 1, "GovernorateID", 2,
                "BranchAdminUserID", caller.UserID, "Tel", "1", "Tel2", "2", "Mobile", "3", "Mobile2", "4", "Fax", "5", "Fax2", "6",
                "Rate", 4.5m, "CreationDate", DateTime.Today, "Modified", DateTime.Today, "ModifiedBy", "admin");
        }

        [Fact]
        public void GetClinicBranchesListsTheClinicsBranchesWithTodaysHours()
        {
            long clinic = Db.Insert("Clinic", "Name", "Clinic", "Active", true);
            long dokki = Branch(clinic, "Dokki"), zamalek = Branch(clinic, "Zamalek");
            // A branch on the caller's clinic, not the requested one, which must not be listed.
            Branch(caller.ClinicID, "Elsewhere");
            // Only Dokki gets working hours, and only for today's weekday, so Dokki shows 9:30 and
            // 17:15 while Zamalek, with no row for today, is expected to show -1:-1 for both
            // shifts.
            Db.Insert("ClinicBranchWorkingHours", "ClinicID", clinic, "ClinicBranchID", dokki, "Day", DateTime.Now.DayOfWeek.ToString(),
                "FirstIntervalFromHour", 9, "FirstIntervalFromMin", 30, "SecondIntervalHour", 17, "SecondIntervalMin", 15);

            GetBranchesResponse response = Ok<GetBranchesResponse>("GetClinicBranches", null, caller.Headers("ClinicID", Service.Encrypt(clinic)));
            Assert.Equal(new[] { "Dokki area Dokki street 4.5 9:30 17:15 " + dokki, "Zamalek area Zamalek street 4.5 -1:-1 -1:-1 " + zamalek },
                response.Data.Select(b => string.Join(" ", b.AreaName, b.Address, b.rate, b.firstShiftStartHour + ":" + b.firstShiftStartMin,
                    b.secondShiftStartHour + ":" + b.secondShiftStartMin, Plain(b.BranchID))).OrderBy(s => s));

            // With no ClinicID header the operation must fail with Err21.
            Assert.Equal("Err21", Error<GetBranchesResponse>("GetClinicBranches", null, caller.Headers()));
        }

        [Fact]
        public void GetClinicBrancheDoctorsListsTheBranchsActiveDoctors()
        {
            // Inserts a user, a Doctor row and the branch link; the two flags set the link's
            // Active and the user's Active separately, so each can be checked on its own.
            Func<long, string, bool, bool, long> doctor = (branch, name, active, userActive) =>
            {
                long user = Db.Insert("User", "FirstName", name, "LastName", "Hany", "MiddleName", "M", "Email", name + "@x", "Mobile", "010",
                    "Age", 40, "Gender", "F", "Photo", new byte[] { 1, 2 }, "Active", userActive);
                Db.Insert("ClinicBranchDoctor", "ClinicID", caller.ClinicID, "ClinicBranchID", branch, "UserID", user, "Active", active,
                    "DoctorID", Db.Insert("Doctor", "UserID", user, "Active", true, "ModifiedBy", "admin"), "CreationDate", DateTime.Today, "Modified", DateTime.Today);
                return user;
            };
            long sara = doctor(caller.BranchID, "Sara", true, true), nour = doctor(caller.BranchID, "Nour", true, true);
            // Excluded cases: an inactive link, an inactive user, and an active doctor on the
            // other branch.
            doctor(caller.BranchID, "Left", false, true);
            doctor(caller.BranchID, "Blocked", true, false);
            doctor(otherBranch, "Elsewhere", true, true);

            // This operation reads the branch from a "BranchID" header, not "ClinicBranchID", so
            // the Branch helper is not used.
            GetClinicBrancheDoctorsResponse response = Ok<GetClinicBrancheDoctorsResponse>("GetClinicBrancheDoctors", null,
                caller.Headers("ClinicID", Service.Encrypt(caller.ClinicID), "BranchID", Service.Encrypt(caller.BranchID)));
            // UserImage length 2 comes from the two-byte photo, and the emails, sorted, put Nour
            // before Sara.
            Assert.Equal(new[] { "Nour@x 40 2 " + nour, "Sara@x 40 2 " + sara },
                response.Data.Select(d => string.Join(" ", d.Email, d.Age, d.UserImage.Length, Plain(d.UserID))).OrderBy(s => s));

            Assert.Equal("Err22", Error<GetClinicBrancheDoctorsResponse>("GetClinicBrancheDoctors", null, ClinicOnly()));
        }

        [Fact]
        public void GetClinicBranchListsTheClinicsActiveBranches()
        {
            // An inactive branch of the caller's clinic and an active one on a clinic id offset by
            // a million, far from the caller's; neither may appear.
            Db.Insert("ClinicBranch", "ClinicID", caller.ClinicID, "Name", "Closed", "Active", false);
            Db.Insert("ClinicBranch", "ClinicID", caller.ClinicID + 1000000, "Name", "Elsewhere", "Active", true);

            GetClinicBranchDDLResponse response = Ok<GetClinicBranchDDLResponse>("GetClinicBranch", null, ClinicOnly());
            // The expected list is the caller's own branch, named "Branch", and the per-test
            // "Other" branch, both sorted.
            Assert.Equal(new[] { caller.BranchID + " Branch", otherBranch + " Other" }.OrderBy(s => s),
                response.ClinicBranchList.Select(b => Plain(b.ID) + " " + b.BranchName).OrderBy(s => s));

            Assert.Equal("Err21", Error<GetClinicBranchDDLResponse>("GetClinicBranch", null, caller.Headers()));
        }

        [Fact]
        public void GetClinicDentistListsTheClinicsDentists()
        {
            long sara = Db.Insert("User", "FirstName", "Sara", "LastName", "Hany", "Photo", new byte[] { 7 }, "Active", true);
            long omar = Db.Insert("User", "FirstName", "Omar", "LastName", "Ali", "Active", true);
            // Only role 3, active, on the caller's clinic is expected to list a user: Sara and
            // Omar qualify, while the caller's rows fail on role 2, on being inactive, or on being
            // in another clinic.
            foreach (object[] role in new[] { new object[] { sara, 3, true, caller.ClinicID }, new object[] { omar, 3, true, caller.ClinicID },
                new object[] { caller.UserID, 2, true, caller.ClinicID }, new object[] { caller.UserID, 3, false, caller.ClinicID },
                new object[] { caller.UserID, 3, true, caller.ClinicID + 1000000 } })
                Db.Insert("UserRole", "UserID", role[0], "RoleID", role[1], "Active", role[2], "ClinicID", role[3]);

            GetClinicDentistDDLResponse response = Ok<GetClinicDentistDDLResponse>("GetClinicDentist", null, ClinicOnly());
            Assert.Equal(new[] { "Omar Ali " + omar, "Sara Hany " + sara }, response.ClinicDentistList.Select(d => d.DentistName + " " + Plain(d.ID)).OrderBy(s => s));
            // Omar has no photo, so his image URL is null; Sara's URL, fetched through
            // Service.Get, must return her one-byte photo.
            Assert.Null(response.ClinicDentistList.Single(d => d.DentistName == "Omar Ali").DentistImageURL);
            Assert.Equal(new byte[] { 7 }, Service.Get(response.ClinicDentistList.Single(d => d.DentistName == "Sara Hany").DentistImageURL));

            Assert.Equal("Err21", Error<GetClinicDentistDDLResponse>("GetClinicDentist", null, caller.Headers()));
        }

        [Fact]
        public void GetClinicBranchTreatmentsGroupsTheBranchsTreatmentsWithCosts()
        {
            long surgery = Db.Insert("TreatmentGroup", "Name", "Surgery"), hygiene = Db.Insert("TreatmentGroup", "Name", "Hygiene");
            long[] ids = Items("ClinicBranchTreatmentAmount", "Treatment", surgery, "Extraction").Concat(Items("ClinicBranchTreatmentAmount", "Treatment", hygiene, "Scaling", "Polish")).ToArray();
            // Index i pairs each id with its amount: 0 → 300 and action 2 "Extract", 1 → 80, 2 →
            // 95; only the first row gets an action, so only Extraction prints one.
            for (int i = 0; i < 3; i++)
                Db.Scalar("UPDATE \"ClinicBranchTreatmentAmount\" SET \"Amount\" = @p1, \"ActionID\" = @p2, \"ActionName\" = @p3 WHERE \"ID\" = @p0",
                    ids[i], new[] { 300m, 80m, 95m }[i], i == 0 ? 2 : 0, i == 0 ? "Extract" : "");

            GetBranchTreatmentResponse response = Ok<GetBranchTreatmentResponse>("GetClinicBranchTreatments", null, Branch());
            Assert.Equal(new[] { "Hygiene: 80 Scaling, 95 Polish", "Surgery: 300 Extraction Extract" },
                response.Data.Select(g => Line(g.GroupName, g.list.Select(t => t.Amount + " " + t.Name + (t.HasAction ? " " + t.Action : "")))).OrderBy(s => s));
            // The group id returned is encrypted and must decrypt to the TreatmentGroup row's id.
            Assert.Equal(surgery.ToString(), Plain(response.Data.Single(g => g.GroupName == "Surgery").GroupID));

            Assert.Equal("Err28", Error<GetBranchTreatmentResponse>("GetClinicBranchTreatments", null, ClinicOnly()));
        }

        // Two medicines of the branch in two groups, each with two doses, concentrations and costs; copies on the other branch.
        private long[] Medicines()
        {
            long type = Db.Insert("MedicineType", "Type", "Tablet", "Active", true), maker = Db.Insert("MedicineManufacturer", "Manufacturer", "GSK", "Active", true);
            return new[] { "Augmentin", "Brufen" }.Select(name =>
            {
                long group = Db.Insert("MedicineGroup", "Name", name + " group " + tag, "Active", true), id = 0;
                foreach (long branch in new[] { otherBranch, caller.BranchID })
                    id = Db.Insert("ClinicBranchMedicine", "ClinicID", caller.ClinicID, "ClinicBranchID", branch, "MedicineGroupID", group,
                        "MedicineName", name, "Active", true, "TypeID", type, "ManufacturerID", maker, "Insertedby", 2, "IsFavorite", name == "Brufen");
                foreach (int dose in new[] { 1, 2 })
                    Db.Insert("ClinicBranchMedicineCost", "ClinicID", caller.ClinicID, "ClinicBranchID", caller.BranchID, "ClinicBranchMedicineID", id,
                        "Dose", dose + "x", "Concentration", dose * 250 + "mg", "Cost", dose * 10m, "Active", true);
                return id;
            }).ToArray();
        }

        private static string Medicine(MedicineInfo m)
        {
            // Joins name, manufacturer, type, Insertedby and IsFavorite as the group part, with
            // the sorted dose lines as items.
            return Line(string.Join(" ", m.Name, m.ManufacturerName, m.Type, m.Insertedby, m.IsFavorite),
                m.MedicineDoseConcentrationCostList.Select(c => c.Dose + " " + c.Concentration + " " + c.Cost));
        }

        /// <summary>
        /// The lines expect Insertedby 2 to come back as "Clinic"; they are already in sorted
        /// order, which matches the order of Medicines.
        /// </summary>
        private static readonly string[] MedicineLines = { "Augmentin GSK Tablet Clinic False: 1x 250mg 10, 2x 500mg 20", "Brufen GSK Tablet Clinic True: 1x 250mg 10, 2x 500mg 20" };

        [Fact]
        public void GetClinicBranchDrugsListsTheBranchsMedicinesWithCosts()
        {
            long[] ids = Medicines();
            GetMedicineResponse response = Ok<GetMedicineResponse>("GetClinicBranchDrugs", null, Branch());
            // Zip pairs each expected line with the id in insert order, which is also the sorted
            // order, Augmentin before Brufen.
            Assert.Equal(MedicineLines.Zip(ids, (line, id) => line + " " + id), response.Data.Select(m => Medicine(m) + " " + Plain(m.ID)).OrderBy(s => s));

            Assert.Equal("Err28", Error<GetMedicineResponse>("GetClinicBranchDrugs", null, ClinicOnly()));
        }

        [Fact]
        public void GetClinicBranchDrugsWithGroupsGroupsTheBranchsMedicines()
        {
            Medicines();
            GetMedicineWithGroupsResponse response = Ok<GetMedicineWithGroupsResponse>("GetClinicBranchDrugsWithGroups", null, Branch());
            // The first word of each line is the medicine name, which rebuilds the group name
            // "<name> group <tag>".
            Assert.Equal(MedicineLines.Select(line => line.Split(' ')[0] + " group " + tag + ": " + line),
                response.Data.Select(g => Line(g.GroupName, g.Medicine.Select(Medicine))).OrderBy(s => s));

            // Only the branch header is sent, so the missing ClinicID must give Err21.
            Assert.Equal("Err21", Error<GetMedicineWithGroupsResponse>("GetClinicBranchDrugsWithGroups", null, caller.Headers("ClinicBranchID", Service.Encrypt(caller.BranchID))));
        }

        [Fact]
        public void GetClinicBranchTreatmentMedicinsAndExamNotesGivesEachTreatmentsMedicinesAndNotes()
        {
            long treatment = Items("ClinicBranchTreatmentAmount", "Treatment", Db.Insert("TreatmentGroup", "Name", "Surgery"), "Extraction").Single();
            // Each medicine links to its highest-id cost row, the later-inserted 2x 500mg 20 dose,
            // with period 5, times 3 and a note.
            foreach (long medicine in Medicines())
                Db.Insert("ClinicBranchTreatmentMedicine", "ClinicBranchTreatmentID", treatment, "ClinicBranchMedicineID", medicine, "Active", true,
                    "ClinicBranchMedicineCostID", Db.Scalar("SELECT max(\"ID\") FROM \"ClinicBranchMedicineCost\" WHERE \"ClinicBranchMedicineID\" = @p0", medicine),
                    "Period", 5, "Time", 3, "Note", "after meals");
            // One exam-note group for the dentist and one for the patient, each with a single note
            // linked to the treatment.
            foreach (bool forDentist in new[] { true, false })
            {
                long group = Db.Insert("ExamNoteGroup", "Name", forDentist ? "Dentist" : "Patient", "ForDentist", forDentist, "Active", true);
                long note = Items("ClinicBranchExamNote", "ExamNote", group, forDentist ? "Check the socket" : "No hot drinks").Single();
                Db.Insert("ClinicBranchTreatmentExamNote", "ClinicBranchTreatmentID", treatment, "ClinicBranchExamNoteID", note, "ForDentist", forDentist, "Active", true);
            }

            // "x" cannot be decrypted; the response must still succeed, report one Err401, and
            // return only the valid treatment.
            TreatmentMedicineRequest request = new TreatmentMedicineRequest { ClinicBranchTreatmentID = new List<string> { Service.Encrypt(treatment), "x" } };
            TreatmentMedicinesAndExamNotesResponse response = Service.Call<TreatmentMedicinesAndExamNotesResponse>("GetClinicBranchTreatmentMedicinsAndExamNotes", request, Branch());
            Assert.Equal("Err401", Errors(response, true).Single().ErrorCode);
            TreatmentMedicineAndExamNote item = response.TreatmentList.Single();
            Assert.Equal(new[] { "Augmentin group " + tag + " Augmentin 2x 500mg 20 5 3 after meals", "Brufen group " + tag + " Brufen 2x 500mg 20 5 3 after meals" },
                item.TreatmentMedicineInfoList.Select(m => string.Join(" ", m.GroupName, m.Name, m.Dose, m.Concentration, m.Cost, m.Periord, m.Times, m.Note)).OrderBy(s => s));
            Assert.Equal("Dentist Check the socket", item.DoctorExamNotes.Select(n => n.GroupName + " " + n.Name).Single());
            Assert.Equal("Patient No hot drinks", item.PatientExamNotes.Select(n => n.GroupName + " " + n.Name).Single());

            // The same request without the branch header must fail with Err28.
            Assert.Equal("Err28", Error<TreatmentMedicinesAndExamNotesResponse>("GetClinicBranchTreatmentMedicinsAndExamNotes", request, ClinicOnly()));
        }

        [Fact]
        public void GetClinicBranchDiagnosisGroupsTheBranchsDiagnoses()
        {
            long decay = Db.Insert("DiagonsticGroup", "Name", "Decay"), gums = Db.Insert("DiagonsticGroup", "Name", "Gums");
            long[] ids = Items("ClinicBranchDiagnostic", "Diagnostic", decay, "Caries", "Abscess").Concat(Items("ClinicBranchDiagnostic", "Diagnostic", gums, "Gingivitis")).ToArray();

            GetBranchDiagnosticResponse response = Ok<GetBranchDiagnosticResponse>("GetClinicBranchDiagnosis", null, Branch());
            // Diagnosis ids come back encrypted and are decrypted; Line sorts Decay's two items by
            // their id-prefixed text.
            Assert.Equal(new[] { Line("Decay", new[] { ids[0] + " Caries", ids[1] + " Abscess" }), "Gums: " + ids[2] + " Gingivitis" },
                response.Data.Select(g => Line(g.GroupName, g.list.Select(d => Plain(d.ID) + " " + d.Name))).OrderBy(s => s));
            Assert.Equal(decay.ToString(), Plain(response.Data.Single(g => g.GroupName == "Decay").GroupID));

            Assert.Equal("Err28", Error<GetBranchDiagnosticResponse>("GetClinicBranchDiagnosis", null, ClinicOnly()));
        }

        [Fact]
        public void GetClinicBranchExamNotesGroupsTheBranchsNotesForTheDentist()
        {
            long gums = Db.Insert("ExamNoteGroup", "Name", "Gums", "ForDentist", true, "Active", true);
            long pain = Db.Insert("ExamNoteGroup", "Name", "Pain", "ForDentist", true, "Active", true);
            long[] ids = Items("ClinicBranchExamNote", "ExamNote", gums, "Bleeding", "Swelling").Concat(Items("ClinicBranchExamNote", "ExamNote", pain, "Throbbing")).ToArray();
            // A note in a group not for the dentist, which must be excluded when the ForDentist
            // header is true.
            Items("ClinicBranchExamNote", "ExamNote", Db.Insert("ExamNoteGroup", "Name", "Care", "ForDentist", false, "Active", true), "Brush twice");

            GetBranchExamNoteResponse response = Ok<GetBranchExamNoteResponse>("GetClinicBranchExamNotes", null, Branch("ForDentist", "true"));
            // Note and group ids here are compared raw, without decrypting; the groups are ordered
            // by id, and gums was inserted first, so it has the lower id.
            Assert.Equal(new[] { Line(gums + " Gums", new[] { ids[0] + " Bleeding", ids[1] + " Swelling" }), pain + " Pain: " + ids[2] + " Throbbing" },
                response.Data.OrderBy(g => g.GroupID).Select(g => Line(g.GroupID + " " + g.GroupName, g.list.Select(n => n.ID + " " + n.Name))));

            // Without the ForDentist header the call fails with Err280; with it but without the
            // branch, with Err28.
            Assert.Equal("Err280", Error<GetBranchExamNoteResponse>("GetClinicBranchExamNotes", null, Branch()));
            Assert.Equal("Err28", Error<GetBranchExamNoteResponse>("GetClinicBranchExamNotes", null, ClinicOnly().Concat(new[] { "ForDentist", "true" }).ToArray()));
        }

        [Fact]
        public void GetClinicBranchRadiologyGroupsTheBranchsRadiology()
        {
            long xray = Db.Insert("RadiologyGroup", "Name", "X-ray"), scan = Db.Insert("RadiologyGroup", "Name", "Scan");
            long[] ids = Items("ClinicBranchRadiology", "Radiology", xray, "Panorama", "Bitewing").Concat(Items("ClinicBranchRadiology", "Radiology", scan, "CBCT")).ToArray();

            GetBranchRadiologyResponse response = Ok<GetBranchRadiologyResponse>("GetClinicBranchRadiology", null, Branch());
            // Radiology ids are compared raw; sorting by text puts Scan before X-ray.
            Assert.Equal(new[] { "Scan: " + ids[2] + " CBCT", Line("X-ray", new[] { ids[0] + " Panorama", ids[1] + " Bitewing" }) },
                response.Data.Select(g => Line(g.GroupName, g.list.Select(r => r.ID + " " + r.Name))).OrderBy(s => s));
            Assert.Equal(xray.ToString(), Plain(response.Data.Single(g => g.GroupName == "X-ray").GroupID));

            // Only the branch header is sent, so the missing ClinicID must give Err21.
            Assert.Equal("Err21", Error<GetBranchRadiologyResponse>("GetClinicBranchRadiology", null, caller.Headers("ClinicBranchID", Service.Encrypt(caller.BranchID))));
        }

        [Fact]
        public void GetClinicBranchLabTestReqGroupsTheBranchsLabTests()
        {
            long blood = Db.Insert("TestMedicalReqGroup", "Name", "Blood"), virus = Db.Insert("TestMedicalReqGroup", "Name", "Virus");
            long[] ids = Items("ClinicBranchTestMedicalReq", "TestMedicalReq", blood, "CBC", "Sugar").Concat(Items("ClinicBranchTestMedicalReq", "TestMedicalReq", virus, "HCV")).ToArray();

            // Lab test ids are compared raw, while the group id below is decrypted.
            GetBranchLabTestReqResponse response = Ok<GetBranchLabTestReqResponse>("GetClinicBranchLabTestReq", null, Branch());
            Assert.Equal(new[] { Line("Blood", new[] { ids[0] + " CBC", ids[1] + " Sugar" }), "Virus: " + ids[2] + " HCV" },
                response.Data.Select(g => Line(g.GroupName, g.list.Select(r => r.ID + " " + r.Name))).OrderBy(s => s));
            Assert.Equal(blood.ToString(), Plain(response.Data.Single(g => g.GroupName == "Blood").GroupID));

            Assert.Equal("Err28", Error<GetBranchLabTestReqResponse>("GetClinicBranchLabTestReq", null, ClinicOnly()));
        }

        [Theory]
        [InlineData("GetDiagnoses", "DiagonsticGroup", "Diagonstic")]
        [InlineData("GetTreatments", "TreatmentGroup", "Treatment")]
        public void TheGlobalCatalogueListsActiveItemsByGroup(string operation, string groupTable, string table)
        {
            // Group B is inserted before A, so A gets the higher id.
            long b = Db.Insert(groupTable, "Name", tag + " B"), a = Db.Insert(groupTable, "Name", tag + " A");
            Func<long, string, bool, long> item = (group, name, active) => Db.Insert(table, "Name", name, "Description", name + " text", "Color", "red", "GroupID", group, "Active", active);
            // Veneer is inserted before Bridge, and an inactive "Old" item must be left out.
            long[] ids = { item(b, "Crown", true), item(a, "Veneer", true), item(a, "Bridge", true) };
            item(a, "Old", false);

            GetDiagonsticResponse response = Ok<GetDiagonsticResponse>(operation, null, caller.Headers());
            // The output is not sorted here, so this asserts the service's own order: group A
            // before B although A has the higher id, and Bridge before Veneer although Bridge has
            // the higher id, so both are ordered by name.
            Assert.Equal(new[] { a + " " + tag + " A: " + ids[2] + " Bridge text red, " + ids[1] + " Veneer text red", b + " " + tag + " B: " + ids[0] + " Crown text red" },
                response.Data.Where(g => g.GroupName.StartsWith(tag)).Select(g => Plain(g.GroupID) + " " + g.GroupName + ": "
                    + string.Join(", ", g.list.Select(d => string.Join(" ", Plain(d.ID), d.Description, d.Color)))));
        }

        [Fact]
        public void AddDiagnosAddsANewDiagnosisOnce()
        {
            // Spaces around the name and description are expected to be trimmed: " Pulpitis <tag>
            // " is stored as "Pulpitis <tag>".
            NameDescriptionRequest request = new NameDescriptionRequest { Name = " Pulpitis " + tag, Description = "Inflamed pulp " };
            LoginResponse response = Ok<LoginResponse>("AddDiagnos", request, caller.Headers());
            // concat_ws skips NULLs, so an inactive row would lose the trailing "|True";
            // ModifiedBy must hold the caller's user id.
            Assert.Equal("Pulpitis " + tag + "|Inflamed pulp|" + caller.UserID + "|True", Db.Scalar("SELECT concat_ws('|', \"Name\", \"Description\", \"ModifiedBy\", "
                + "CASE WHEN \"Active\" THEN 'True' END) FROM \"Diagonstic\" WHERE \"ID\" = @p0", long.Parse(Plain(response.Data))));

            // Adding the same name again must give Err31, and a blank name must give Err30.
            Assert.Equal("Err31", Error<LoginResponse>("AddDiagnos", request, caller.Headers()));
            Assert.Equal("Err30", Error<LoginResponse>("AddDiagnos", new NameDescriptionRequest { Name = " " }, caller.Headers()));
        }

        [Fact]
        public void GetAllDosesListsTheActiveDosesInOrder()
        {
            // "2 tablets" is inserted before "1 tablet", and "3 tablets" is inactive.
            Db.Insert("Dose", "Dose", tag + " 2 tablets", "Active", true);
            Db.Insert("Dose", "Dose", tag + " 1 tablet", "Active", true);
            Db.Insert("Dose", "Dose", tag + " 3 tablets", "Active", false);

            GetAllDosesResponse response = Ok<GetAllDosesResponse>("GetAllDoses", null, caller.Headers());
            // Where keeps the response order, so this asserts the active doses come back sorted by
            // text, "1 tablet" first, without the inactive one.
            Assert.Equal(new[] { tag + " 1 tablet", tag + " 2 tablets" }, response.Data.Where(d => d.StartsWith(tag)));
        }
    }
}
