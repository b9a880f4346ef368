/*
 * Writes two users and a reservation through the generated entity classes (AddNew, set columns,
 * Save). It then loads V_ClinicBranchReservation by the reservation's ID and checks that the view
 * joins the patient's and doctor's user columns onto the reservation.
 */
using System;
using FenroDor;
using Xunit;

namespace Backend.Tests
{
    // The database views behind the generated view classes, filled as the service fills their base tables.
    public class ViewTests
    {
        /// <summary>
        /// UserName reuses the first name. The photo may be null, as the doctor's is.
        /// </summary>
        private static User NewUser(string firstName, string lastName, string mobile, byte[] photo)
        {
            User u = new User();
            u.AddNew();
            u.UserName = firstName;
            u.FirstName = firstName;
            u.LastName = lastName;
            u.Mobile = mobile;
            u.Photo = photo;
            u.Active = true;
            u.CreationDate = DateTime.Now;
            u.Save();
            return u;
        }

        [Fact]
        public void ReservationViewJoinsPatientAndDoctor()
        {
            User patient = NewUser("Mona", "Adel", "0100", new byte[] { 1, 2, 3 });
            User doctor = NewUser("Sami", "Nour", "0122", null);
            DateTime at = new DateTime(2026, 6, 1, 9, 30, 0);

            ClinicBranchReservation r = new ClinicBranchReservation();
            r.AddNew();
            r.ClinicID = 5;
            r.ClinincBranchID = 6;
            r.UserID = patient.ID;
            r.DoctorUserID = doctor.ID;
            r.ReservationDate = at;
            r.Cancelled = false;
            r.Completed = false;
            r.Save();

            V_ClinicBranchReservation v = new V_ClinicBranchReservation();
            v.Where.ID.Value = r.ID;
            // The Where filter on ID narrows the query to the new reservation, and Load is
            // expected to find it.
            Assert.True(v.Query.Load());
            // The view exposes the reservation's UserID as PatientUserID and takes the names,
            // mobiles and the patient's photo bytes from the two User rows.
            Assert.Equal(patient.ID, v.PatientUserID);
            Assert.Equal(6, v.ClinincBranchID);
            Assert.Equal(at, v.ReservationDate);
            Assert.Equal("Mona", v.PatientFirstName);
            Assert.Equal("Adel", v.PatientLastName);
            Assert.Equal("0100", v.PatiantMobile);
            Assert.Equal(new byte[] { 1, 2, 3 }, v.Photo);
            Assert.Equal("Sami", v.DoctorFirstName);
            Assert.Equal("Nour", v.DoctorLastName);
            Assert.Equal("0122", v.DoctorMobile);
        }
    }
}
