/*
 * Holds the reply to a reservation request: a success flag, a list of Error items and a
 * reservation ID string, all set by the code that builds the reply. Members left unset keep their
 * defaults of false and null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ValriRel
{
    [DataContract]
    public class AddReservationResponse  
    {
        private bool result;
        private List<Error> errors;
        private string reservationID;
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
        public string ReservationID
        {
            set { reservationID = value; }
            get { return reservationID; }
        }

    }
}
