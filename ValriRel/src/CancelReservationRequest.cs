/*
 * Holds the input for cancelling a reservation: reservation, clinic and branch IDs plus two
 * optional integers, a slot number and a reservation time.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ValriRel
{
    [DataContract]
    public class CancelReservationRequest  
    {
        private string reservationID;
        private string clinicID;
        private string clinicBranchID;
        private int? slotNo;
        private int? reservationTime;

        [DataMember]
        public string ReservationID
        {
            set { reservationID = value; }
            get { return reservationID; }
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
        /// <summary>
        /// Both integers are nullable, so a client can omit them and the receiver sees null.
        /// Readers must test HasValue first, because reading Value on an empty Nullable throws
        /// InvalidOperationException.
        /// </summary>
        [DataMember]
        public int? SlotNo
        {
            set { slotNo = value; }
            get { return slotNo; }
        }
        [DataMember]
        public int? ReservationTime
        {
            set { reservationTime = value; }
            get { return reservationTime; }
        }
    }
}
