/*
 * Holds the reply to a branch schedule query as three nested levels.
 * GetClinicBranchScheduelResponse carries the success flag, the Error list, a NumberingSystem
 * string and a list of ScheduelInfoClinicBranch entries. Each entry describes one doctor with
 * contact details, clinic and branch names, a ReservationTime integer and a list of
 * ClinicBranchScheduelInfo slots. Each slot has a date, a slot number, a schedule ID, two flags
 * and an optional ScheduelInfo for its reservation. All three classes only hold values, so keeping
 * the levels consistent is left to the code that builds the reply.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ValriRel
{
    [DataContract]
    public class GetClinicBranchScheduelResponse
    {
        private bool result;
        private List<Error> errors;
        private string numberingSystem;
        private List<ScheduelInfoClinicBranch> data;
        [DataMember]
        public bool Result
        {
            set { result = value; }
            get { return result; }
        }
        [DataMember]
        public List<Error> Errors
        {
            set { errors = value; }
            get { return errors; }
        }
        [DataMember]
        public string NumberingSystem
        {
            set { numberingSystem = value; }
            get { return numberingSystem; }
        }
        [DataMember]
        public List<ScheduelInfoClinicBranch> Data
        {
            set { data = value; }
            get { return data; }
        }
    }

    [DataContract]
    public class ScheduelInfoClinicBranch
    {
        private string doctorID;
        private string doctorFirstName;
        private string doctorLastName;
        private string doctorMobile;
        /// <summary>
        /// A URL string here, whereas DoctorInfo carries the image itself as bytes.
        /// </summary>
        private string doctorPhotoURL;
        private string clinicName;
        private string clinicBranchName;
 
        /// <summary>
        /// A plain int, so an unset value is 0; this class does not fix its unit.
        /// </summary>
        private int reservationTime;
        private List<ClinicBranchScheduelInfo> scheduel;
        [DataMember]
        public int ReservationTime
        {
            set { reservationTime = value; }
            get { return reservationTime; }
        }
        [DataMember]
        public string DoctorID
        {
            set { doctorID = value; }
            get { return doctorID; }
        }
        [DataMember]
        public string ClinicName
        {
            set { clinicName = value; }
            get { return clinicName; }
        }
        [DataMember]
        public string ClinicBranchName
        {
            set { clinicBranchName = value; }
            get { return clinicBranchName; }
        }
        [DataMember]
        public string DoctorMobile
        {
            set { doctorMobile = value; }
            get { return doctorMobile; }
        }
        [DataMember]
        public string DoctorPhotoURL
        {
            set { doctorPhotoURL = value; }
            get { return doctorPhotoURL; }
        }
        [DataMember]
        public string DoctorFirstName
        {
            set { doctorFirstName = value; }
            get { return doctorFirstName; }
        }
        [DataMember]
        public string DoctorLastName
        {
            set { doctorLastName = value; }
            get { return doctorLastName; }
        }
        [DataMember]
        public List<ClinicBranchScheduelInfo> Scheduel
        {
            set { scheduel = value; }
            get { return scheduel; }
        }
    }

    [DataContract]
    public class ClinicBranchScheduelInfo
    {
        /// <summary>
        /// A non-nullable DateTime, so a slot sent without a date carries DateTime.MinValue.
        /// </summary>
        private DateTime date;

        /// <summary>
        /// HasReservation, CanReserve and Reservation are set independently, and nothing here ties
        /// them together. A slot can report a reservation yet carry a null Reservation, so readers
        /// should check both.
        /// </summary>
        private bool hasReservation;
        private bool canReserve;
        private string scheduelID;
        private int slotNO;
        private ScheduelInfo reservation;
        [DataMember]
        public int SlotNO
        {
            set { slotNO = value; }
            get { return slotNO; }
        }
        [DataMember]
        public string ScheduelID
        {
            set { scheduelID = value; }
            get { return scheduelID; }
        }
        [DataMember]
        public DateTime Date
        {
            set { date= value; }
            get { return date; }
        }
        [DataMember]
        public bool HasReservation
        {
            set { hasReservation = value; }
            get { return hasReservation; }
        }
        [DataMember]
        public bool CanReserve
        {
            set { canReserve = value; }
            get { return canReserve; }
        }
        [DataMember]
        public ScheduelInfo Reservation
        {
            set { reservation = value; }
            get { return reservation; }
        }
    }
}
