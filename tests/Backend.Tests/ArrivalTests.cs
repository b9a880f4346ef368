/*
 * Drives the reservation arrival operations end to end through Service.Call and checks their
 * effects by reading the database directly. Each test inserts a reservation dated some minutes in
 * the past, seeds a remain-data row as an earlier step would leave it where needed, then calls the
 * operation with encrypted reservation and patient ids and the caller's headers. It then reads the
 * affected column back. Every test ends by repeating the call with the negated reservation id and
 * expects the single error code Err35.
 */
using System;
using System.Linq;
using ValriRel;
using Xunit;

namespace Backend.Tests
{
    // A patient's arrival at the clinic: confirm, check in, log in, and the resets of the last two.
    public class ArrivalTests
    {
        private readonly Caller caller = new Caller();
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test inserts its own
        /// active patient; the GUID user name keeps these rows from clashing across tests.
        /// </summary>
        private readonly long patient = Db.Insert("User", "UserName", Guid.NewGuid().ToString(), "FirstName", "Sara", "Active", true);

        /// <summary>
        /// Inserts an unconfirmed, uncancelled, uncompleted reservation for the patient on the
        /// caller's clinic and branch, dated minutesAgo before now; the delay and waiting checks
        /// below are measured against this time.
        /// </summary>
        private long Reservation(int minutesAgo)
        {
            return Db.Insert("ClinicBranchReservation", "ClinicID", caller.ClinicID, "ClinincBranchID", caller.BranchID,
                "UserID", patient, "ReservationDate", DateTime.Now.AddMinutes(-minutesAgo), "Confirmed", false,
                "Cancelled", false, "Completed", false);
        }

        // A remain-data row of the reservation, as a check-in left it.
        private void RemainData(long reservation, object checkIn, object logedIn)
        {
            Db.Insert("ClinicBranchReservationRemainData", "ClinicID", caller.ClinicID, "ClinicBranchID", caller.BranchID,
                "ReservationID", reservation, "PatientUserID", patient, "PatientDelayPerMin", 0m, "CheckIn", checkIn, "LogedIn", logedIn);
        }

        private BaseResponse Call(string operation, long reservation)
        {
            // Both ids travel encrypted through Service.Encrypt, together with the caller's
            // headers.
            return Service.Call<BaseResponse>(operation, new FeaturesPatientReservationRequest
            {
                ReservationID = Service.Encrypt(reservation), PatientUserID = Service.Encrypt(patient)
            }, caller.Headers());
        }

        private string Error(string operation, long reservation)
        {
            // Asserts that the call failed with exactly one error (Single throws on zero or
            // several) and returns that error's code.
            BaseResponse response = Call(operation, reservation);
            Assert.False(response.Result);
            return response.Errors.Single().ErrorCode;
        }

        // A column of the reservation's row in the table (ClinicBranchReservation by ID, remain data by ReservationID).
        private static object Column(string table, string key, long reservation, string column)
        {
            return Db.Scalar("SELECT \"" + column + "\" FROM \"" + table + "\" WHERE \"" + key + "\" = @p0", reservation);
        }

        private static object Remain(string column, long reservation)
        {
            // Remain-data rows are found by ReservationID, not by their own ID.
            return Column("ClinicBranchReservationRemainData", "ReservationID", reservation, column);
        }

        [Fact]
        public void ConfirmMarksTheReservationConfirmed()
        {
            long reservation = Reservation(0);
            Assert.True(Call("ConfirmPatientReservation", reservation).Result);
            Assert.Equal(true, Column("ClinicBranchReservation", "ID", reservation, "Confirmed"));
            // ModifiedBy must hold the fixed name the test expects for the caller, which shows the
            // confirm step stamps the row.
            Assert.Equal("Mona Adel", Column("ClinicBranchReservation", "ID", reservation, "ModifiedBy"));
            Assert.Equal("Err35", Error("ConfirmPatientReservation", -reservation));
        }

        [Fact]
        public void CheckInRecordsTheArrivalAndTheDelay()
        {
            long reservation = Reservation(30);
            Assert.True(Call("CheckedInPatientReservation", reservation).Result);
            Assert.InRange((DateTime)Remain("CheckIn", reservation), DateTime.Now.AddMinutes(-1), DateTime.Now);
            // The reservation was 30 minutes ago and check-in happens now, so the delay should be
            // 30 minutes; the 31 upper bound allows for a minute passing during the test.
            Assert.InRange((decimal)Remain("PatientDelayPerMin", reservation), 30m, 31m);
            Assert.Equal("Err35", Error("CheckedInPatientReservation", -reservation));
        }

        [Fact]
        public void ResetCheckInClearsTheArrival()
        {
            long reservation = Reservation(30);
            // Seeds a checked-in row so there is an arrival to clear; the reset must leave CheckIn
            // NULL, which reads back as DBNull.Value.
            RemainData(reservation, DateTime.Now, null);
            Assert.True(Call("ResetCheckInPatientReservation", reservation).Result);
            Assert.Equal(DBNull.Value, Remain("CheckIn", reservation));
            Assert.Equal("Err35", Error("ResetCheckInPatientReservation", -reservation));
        }

        [Fact]
        public void LogInRecordsItAndTheWaiting()
        {
            long reservation = Reservation(20);
            // Reserved 20 minutes ago but checked in 25 minutes ago: the expected waiting of 20 to
            // 21 minutes means the test expects waiting counted from the reservation time, not
            // from the check-in, which would give 25.
            RemainData(reservation, DateTime.Now.AddMinutes(-25), null);
            Assert.True(Call("LoggedInPatientReservation", reservation).Result);
            Assert.InRange((DateTime)Remain("LogedIn", reservation), DateTime.Now.AddMinutes(-1), DateTime.Now);
            Assert.InRange((decimal)Remain("PatientWaitingPerMin", reservation), 20m, 21m);
            Assert.Equal("Err35", Error("LoggedInPatientReservation", -reservation));
        }

        [Fact]
        public void ResetLogInClearsIt()
        {
            long reservation = Reservation(20);
            // Seeds both check-in and log-in; only LogedIn is checked afterwards, so the reset
            // must clear that column.
            RemainData(reservation, DateTime.Now, DateTime.Now);
            Assert.True(Call("ResetLoggedInPatientReservation", reservation).Result);
            Assert.Equal(DBNull.Value, Remain("LogedIn", reservation));
            Assert.Equal("Err35", Error("ResetLoggedInPatientReservation", -reservation));
        }
    }
}
