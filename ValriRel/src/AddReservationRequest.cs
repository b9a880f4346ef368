/*
 * Holds everything needed to create a reservation: clinic, branch, patient and doctor IDs,
 * reservation and confirmation dates, a confirmed flag, a parent reservation ID, a reservation
 * number, a special-schedule ID and an optional slot count. The class only stores values and
 * checks none of them, including how the dates relate to each other or to the flag.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ValriRel
{
    [DataContract]
    public class AddReservationRequest  
    {
        private string clinicID;
        private string clinicBranchID;
        private string patientUserID;
        /// <summary>
        /// Both dates are non-nullable DateTime, so an omitted date arrives as DateTime.MinValue,
        /// not null; code that treats either as optional has to test for that value.
        /// </summary>
        private DateTime reservationDate;
        private DateTime confirmationDate;
        private bool confirmed;
        private string doctorID;
        /// <summary>
        /// May be null; nothing here checks that it names an existing reservation.
        /// </summary>
        private string parentReservationID;
        private int reservationNumber;
        private string clinicBranchDoctorSpecialScheduleID;
        /// <summary>
        /// SlotCount is the only nullable number in the request: if it is omitted it arrives as
        /// null, while an omitted ReservationNumber arrives as 0.
        /// </summary>
        private int? slotCount;
        [DataMember]
        public int? SlotCount
        {
            set { slotCount = value; }
            get { return slotCount; }
        }

        [DataMember]
        public string ClinicID
        {
            set { clinicID = value; }
            get { return clinicID; }
        }

        [DataMember]
        public string ClinicBranchID
        {
            set { clinicBranchID = value; }
            get { return clinicBranchID; }
        }
        [DataMember]
        public string PatientUserID
        {
            set { patientUserID = value; }
            get { return patientUserID; }
        }
        [DataMember]
        public DateTime ReservationDate
        {
            set { reservationDate = value; }
            get { return reservationDate; }
        }
        [DataMember]
        public DateTime ConfirmationDate
        {
            set { confirmationDate = value; }
            get { return confirmationDate; }
        }
        [DataMember]
        public bool Confirmed
        {
            set { confirmed = value; }
            get { return confirmed; }
        }
        [DataMember]
        public string DoctorID
        {
            set { doctorID = value; }
            get { return doctorID; }
        }
        [DataMember]
        public string ParentReservationID
        {
            set { parentReservationID = value; }
            get { return parentReservationID; }
        }
        [DataMember]
        public int ReservationNumber
        {
            set { reservationNumber = value; }
            get { return reservationNumber; }
        }
        [DataMember]
        public string ClinicBranchDoctorSpecialScheduleID
        {
            set { clinicBranchDoctorSpecialScheduleID = value; }
            get { return clinicBranchDoctorSpecialScheduleID; }
        }

    }
}
