/*
 * Holds a reservation ID and a patient user ID as a data contract, with both strings serialized
 * through plain get/set properties.
 */
using System.Web;
using System.Runtime.Serialization;

namespace ValriRel
{
    [DataContract]
    public class ConfirmPatientReservationRequest
    {
        private string reservationID;
        private string patientUserID;    
        /// <summary>
        /// Only the properties carry DataMember, so the serializer works through them rather than
        /// through the private fields.
        /// </summary>
        [DataMember]
        public string ReservationID
        {
            get { return reservationID; }
            set { reservationID = value; }
        }
        [DataMember]
        public string PatientUserID
        {
            get { return patientUserID; }
            set { patientUserID = value; }
        }
    }
}
