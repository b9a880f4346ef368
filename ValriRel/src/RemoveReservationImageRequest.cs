/*
 * Request naming a reservation and an image by string IDs; both are DataMembers and neither is
 * validated here.
 */
using System.Runtime.Serialization;

namespace ValriRel
{
    [DataContract]
    public class RemoveReservationImageRequest
    {
        private string reservationID;
        private string imageID;
        [DataMember]
        public string ReservationID
        {
            get { return reservationID; }
            set { reservationID = value; }
        }

        [DataMember]
        public string ImageID
        {
            get { return imageID; }
            set { imageID = value; }
        }
    }
}
