/*
 * Exercises the EF context and the static Common helpers against the PostgreSQL database named by
 * the VDent_DBEntities connection string. Rows that Common reads are inserted with raw Npgsql
 * commands through Insert. Stored procedures are called through the context, with an
 * ObjectParameter receiving the new ID. Each test then reads the row back through a LoadAll
 * procedure, a Common method or a view set on the context.
 */
using System;
using System.Configuration;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Npgsql;
using WebDAL;
using WebDAL.Model;
using Xunit;

namespace Backend.Tests
{
    // The EF model's context and WebDAL.Common on the real database, as the service uses them.
    public class WebDALTests
    {
        /// <summary>
        /// Shared by all tests. Next(1000000, int.MaxValue) gives clinic and reservation IDs from
        /// 1000000 to 2147483646.
        /// </summary>
        private static readonly Random Random = new Random();
        /// <summary>
        /// xUnit creates a new class instance per test, so each test gets its own context.
        /// </summary>
        private readonly VDent_DBEntities _Context = new VDent_DBEntities();

        /// <summary>
        /// Appends RETURNING "ID" to the INSERT so that ExecuteScalar gives the new row's ID. The
        /// connection is opened and disposed within each call.
        /// </summary>
        private static long Insert(string sql)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["VDent_DBEntities"].ConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql + " RETURNING \"ID\"", conn))
            {
                conn.Open();
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void CommonReadsUsersAndTheClinicsNumberingSystem()
        {
            long user = Insert("INSERT INTO \"User\" (\"FirstName\", \"LastName\", \"Mobile\") VALUES ('Mona', 'Adel', '0100')");
            Assert.Equal("Mona Adel", Common.GetUserName(user));
            Assert.Equal("0100", Common.GetPatientMobile(user));
            // A user ID with no row gives an empty string.
            Assert.Equal("", Common.GetUserName(-1));

            long clinic = Random.Next(1000000, int.MaxValue);
            string appKey = Guid.NewGuid().ToString();
            long app = Insert("INSERT INTO \"Application\" (\"ApplicationID\", \"ClinicID\", \"PrimaryApplication\") VALUES ('" + appKey + "', " + clinic + ", true)");
            ObjectParameter id = new ObjectParameter("ID", typeof(long));
            // The insert procedure reports 1 and fills the ID output parameter, and the LoadAll
            // result then finds the row by that ID.
            Assert.Equal(1, _Context.proc_AppDentalChartControlInsert(id, clinic, app, "PALMER", "tester", DateTime.Now, "tester", DateTime.Now));
            Assert.True((long)id.Value > 0);
            Assert.Equal("PALMER", _Context.proc_AppDentalChartControlLoadAll().Single(x => x.ID == (long)id.Value).NumberingSystem);
            // Common finds the numbering system from the clinic ID and the application key, and
            // finds the clinic ID from the key alone.
            Assert.Equal("PALMER", Common.GetApplicationClinicNumberingSystem(clinic, appKey));
            Assert.Equal(clinic, Common.GetClinicIDFromAppID(appKey));
        }

        [Fact]
        public void CustomProcedureChangesTheRowItNames()
        {
            long reservation = Random.Next(1000000, int.MaxValue);
            ObjectParameter id = new ObjectParameter("ID", typeof(long));
            _Context.proc_ClinicBranchReservationRemainDataInsert(id, 1, 2, reservation, 4, null, null, null, null, null, null, null, null,
                0, 3.5m, DateTime.Now, null, 9, DateTime.Now, 9, DateTime.Now);
            long row = (long)id.Value;

            DateTime checkIn = new DateTime(2026, 2, 3, 9, 15, 0);
            // The check-in update reports 1 and changes the delay, CheckIn and ModifiedBy, while
            // LogedIn stays null and ReservationID keeps its inserted value.
            Assert.Equal(1, _Context.proc_ClinicBranchReservationRemainDataUpdate_PatientCheckedIn(row, 12.5m, checkIn, 7, DateTime.Now));
            proc_ClinicBranchReservationRemainDataLoadAll_Result changed = _Context.proc_ClinicBranchReservationRemainDataLoadAll().Single(x => x.ID == row);
            Assert.Equal(12.5m, changed.PatientDelayPerMin);
            Assert.Equal(checkIn, changed.CheckIn);
            Assert.Equal(7, changed.ModifiedBy);
            Assert.Null(changed.LogedIn);
            Assert.Equal(reservation, changed.ReservationID);
            // An ID of -1 is expected to report 0 changed rows.
            Assert.Equal(0, _Context.proc_ClinicBranchReservationRemainDataUpdate_PatientCheckedIn(-1, null, null, 7, DateTime.Now));
        }

        [Fact]
        public void ViewReadsTheRowsAnInsertImportWrote()
        {
            long reservation = Random.Next(1000000, int.MaxValue);
            _Context.proc_ClinicBranchReservationRadiologyInsert(new ObjectParameter("ID", typeof(long)), reservation, 5, -1, "Panorama", true, "dr", DateTime.Now, DateTime.Now, "dr");
            // The view is expected to give exactly one active row for this reservation ID, with
            // RadiologyGroupID null.
            V_ClinicBranchReservationRadiology seen = _Context.V_ClinicBranchReservationRadiology.Where(x => x.Active == true && x.ClinicBranchReservationID == reservation).Single();
            Assert.Equal("Panorama", seen.RadiologyName);
            Assert.Null(seen.RadiologyGroupID);
        }
    }
}
