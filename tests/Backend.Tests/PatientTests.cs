/*
 * Exercises the patient and user operations against rows the tests insert directly, passing ids in
 * encrypted form: Service.Encrypt wraps ids going in, and Decrypt, with the shared Service.Key,
 * unwraps ids coming back. The helpers build a medical-history item, a patient user and the link
 * between them. Each test then calls one operation and checks both the response and the stored
 * rows. GUIDs in logins and search keys keep each test's rows apart in the shared tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenroDor;
using ValriRel;
using Xunit;

namespace Backend.Tests
{
    // Patient and user jobs: CreateUser, GetUser, EditPatient, GetPatient, SearchPatient, GetMedicalHistory.
    public class PatientTests
    {
        /// <summary>
        /// Random is not thread-safe, so every use below takes a lock on this instance.
        /// </summary>
        private static readonly Random Ids = new Random();

        private static long MedicalHistory(string name)
        {
            // The ID is given explicitly, drawn from a range that still fits an int, which History
            // relies on when it casts it.
            lock (Ids)
                return Db.Insert("MedicalHistory", "ID", Ids.Next(1000000, int.MaxValue), "Name", name, "Description", name + " notes");
        }

        private static long Patient(string last, bool active = true)
        {
            // The GUID fills the login, mobile, email and national ID, so repeated calls do not
            // share those values.
            string unique = Guid.NewGuid().ToString("N");
            // The photo bytes are what GetPatient is later expected to serve back, and the first
            // name plus the given last name form the display name the Get tests check.
            return Db.Insert("User", "UserName", "p" + unique, "FirstName", "Sara", "LastName", last, "Mobile", unique,
                "Age", 30, "Active", active, "CreationDate", DateTime.Now, "Modified", DateTime.Now, "Photo", new byte[] { 1, 2, 3 },
                "Email", unique + "@mail", "Gender", "F", "MiddleName", "", "BloodGroup", "A+", "NationalID", unique, "ModifiedBy", "1");
        }

        private static void History(long user, long history)
        {
            Db.Scalar("INSERT INTO \"User_MedicalHistory\" (\"UserID\", \"MedicalHistoryID\") VALUES (@p0, @p1)", user, (int)history);
        }

        private static string Decrypt(string value)
        {
            return Encrypt_Decrypt.Decrypt(value, Service.Key);
        }

        [Fact]
        public void CreateUserAddsTheUserHistoryAndClinicLink()
        {
            Caller caller = new Caller();
            // The caller's application is marked primary before the user is created, as the
            // progress-sheet fixture also does before its data.
            Db.Scalar("UPDATE \"Application\" SET \"PrimaryApplication\" = true WHERE \"ID\" = @p0", caller.ApplicationRowID);
            long history = MedicalHistory("Diabetes");
            string login = "New" + Guid.NewGuid().ToString("N");
            UserInfo user = new UserInfo { LoginName = login, FirstName = "Omar", MiddleName = "Ali", LastName = "Hassan",
                Mobile = login, Age = 40, MedicalHistoryIDs = new List<string> { Service.Encrypt(history) } };

            LoginResponse response = Service.Call<LoginResponse>("CreateUser", user, caller.Headers());
            Assert.True(response.Result, string.Join(",", response.Errors.Select(e => e.ErrorMSG)));
            // The created user's id comes back encrypted in Data, and the row lookup adds the
            // first name to confirm it is the new user.
            long id = long.Parse(Decrypt(response.Data));
            Assert.Equal(login.ToLower(), Db.Scalar("SELECT \"UserName\" FROM \"User\" WHERE \"ID\" = @p0 AND \"FirstName\" = 'Omar'", id));
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM \"User_MedicalHistory\" WHERE \"UserID\" = @p0 AND \"MedicalHistoryID\" = @p1", id, (int)history));
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM \"ClinicPatientUser\" WHERE \"PatientUserID\" = @p0 AND \"ClinicID\" = @p1", id, caller.ClinicID));

            user.FirstName = "";
            Assert.Equal("Err12", Service.Call<LoginResponse>("CreateUser", user, caller.Headers()).Errors.Single().ErrorCode);
            user.FirstName = "Omar";
            // With the name restored, the same login and mobile were already stored by the first
            // call, and this repeat gives Err16.
            Assert.Equal("Err16", Service.Call<LoginResponse>("CreateUser", user, caller.Headers()).Errors.Single().ErrorCode);
        }

        [Fact]
        public void GetUserReturnsTheUserAndHistory()
        {
            Caller caller = new Caller();
            long patient = Patient("Nabil");
            long history = MedicalHistory("Asthma");
            History(patient, history);

            UserResponse response = Service.Call<UserResponse>("GetUser", null, caller.Headers("NeededUserID", Service.Encrypt(patient)));
            Assert.True(response.Result, string.Join(",", response.Errors.Select(e => e.ErrorMSG)));
            Assert.Equal("Sara Nabil", response.Data.UserName);
            Assert.Equal(patient.ToString(), Decrypt(response.Data.UserID));
            // History ids come back encrypted, so each is decrypted before comparing with the
            // single linked item.
            Assert.Equal(new[] { history.ToString() }, response.Data.MedicalHistoryIDs.Select(Decrypt));
        }

        [Fact]
        public void EditPatientChangesTheUser()
        {
            Caller caller = new Caller();
            long patient = Patient("Fahmy");
            long history = MedicalHistory("Allergy");
            // The patient starts linked to a different history item, so the check below shows the
            // edit replaces the links rather than adding to them.
            History(patient, MedicalHistory("Old"));
            string login = "Edit" + Guid.NewGuid().ToString("N");
            UserInfo user = new UserInfo { UserID = Service.Encrypt(patient), LoginName = login, Password = "secret",
                FirstName = "Laila", LastName = "Fahmy", Mobile = login, Age = 33, MedicalHistoryIDs = new List<string> { Service.Encrypt(history) } };

            LoginResponse response = Service.Call<LoginResponse>("EditPatient", user, caller.Headers());
            Assert.True(response.Result, string.Join(",", response.Errors.Select(e => e.ErrorMSG)));
            Assert.Equal(patient.ToString(), Decrypt(response.Data));
            // First name, user name and age are joined in SQL so one query checks all three; the
            // login is again stored lower-cased.
            Assert.Equal("Laila " + login.ToLower() + " 33", Db.Scalar("SELECT \"FirstName\" || ' ' || \"UserName\" || ' ' || \"Age\" FROM \"User\" WHERE \"ID\" = @p0", patient));
            // string_agg over every link equals the new id alone only if the old link was removed.
            Assert.Equal(history.ToString(), Db.Scalar("SELECT string_agg(\"MedicalHistoryID\"::text, ',') FROM \"User_MedicalHistory\" WHERE \"UserID\" = @p0", patient));
        }

        [Fact]
        public void GetPatientReturnsThePatientHistoryAndPhoto()
        {
            Caller caller = new Caller();
            long patient = Patient("Kamal");
            long history = MedicalHistory("Hypertension");
            History(patient, history);

            UserResponse response = Service.Call<UserResponse>("GetPatient", null, caller.Headers("PatientID", Service.Encrypt(patient)));
            Assert.True(response.Result, string.Join(",", response.Errors.Select(e => e.ErrorMSG)));
            Assert.Equal("Sara Kamal", response.Data.UserName);
            Assert.Equal(new[] { history.ToString() }, response.Data.MedicalHistoryIDs.Select(Decrypt));
            // The image comes back as a URL, and fetching it must yield the bytes the Patient
            // helper stored.
            Assert.Equal(new byte[] { 1, 2, 3 }, Service.Get(response.Data.UserImageURL));
        }

        [Fact]
        public void SearchPatientFindsTheActiveMatches()
        {
            Caller caller = new Caller();
            string last = "Search" + Guid.NewGuid().ToString("N");
            long first = Patient(last), second = Patient(last);
            // The inactive third patient shares the last name, so the expected two ids show
            // inactive users are left out; ids are sorted since result order is not checked.
            Patient(last, active: false);

            SearchPatientResponse response = Service.Call<SearchPatientResponse>("SearchPatient", null,
                caller.Headers("SearchKey", last, "ClinicID", Service.Encrypt(caller.ClinicID)));
            Assert.True(response.Result, string.Join(",", response.Errors.Select(e => e.ErrorMSG)));
            Assert.Equal(new[] { first, second }, response.Data.Select(u => long.Parse(Decrypt(u.UserID))).OrderBy(i => i));

            SearchPatientResponse none = Service.Call<SearchPatientResponse>("SearchPatient", null,
                caller.Headers("SearchKey", "none" + last, "ClinicID", Service.Encrypt(caller.ClinicID)));
            // No match is a failure with Err63, not an empty success.
            Assert.False(none.Result);
            Assert.Equal("Err63", none.Errors.Single().ErrorCode);
        }

        [Fact]
        public void GetMedicalHistoryListsTheItems()
        {
            Caller caller = new Caller();
            string name = Guid.NewGuid().ToString("N");
            long first = MedicalHistory(name + "a"), second = MedicalHistory(name + "b");

            MedicalHistoryResponse response = Service.Call<MedicalHistoryResponse>("GetMedicalHistory", null, caller.Headers());
            Assert.True(response.Result);
            MedicalHistoryData[] items = response.Data.Where(d => d.Name.StartsWith(name)).ToArray();
            // Besides the ids, this fixes the order: the item inserted first, with the a suffix,
            // comes first.
            Assert.Equal(new[] { first.ToString(), second.ToString() }, items.Select(d => Decrypt(d.ID)));
            Assert.Equal(name + "a notes", items[0].Description);
        }
    }
}
