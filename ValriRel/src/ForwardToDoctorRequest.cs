/*
 * Holds the input for forwarding a reservation to a doctor: reservation and doctor IDs plus a
 * reservation date and number.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ValriRel
{
    [DataContract]
    public class ForwardToDoctorRequest  
    {
        private string reservationID;
        private string doctorID;
        /// <summary>
        /// Neither the date nor the number is nullable, so omitted values arrive as
        /// DateTime.MinValue and 0.
        /// </summary>
        private DateTime reservationDate;
        private int reservationNumber;
        [DataMember]
        public string ReservationID
        {
            set { reservationID = value; }
            get { return reservationID; }
        }
        [DataMember]
        public string DoctorID
        {
            set { doctorID = value; }
            get { return doctorID; }
        }
        [DataMember]
        public DateTime ReservationDate
        {
            set { reservationDate = value; }
            get { return reservationDate; }
        }
        [DataMember]
        public int ReservationNumber
        {
            set { reservationNumber = value; }
            get { return reservationNumber; }
        }

    }
}
