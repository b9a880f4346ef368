/*
 * Serializable reply holding a success flag and an error list. ResetLoggedInPatientReservation and
 * ScanQRFromVDentWeb fill it and return it.
 */
namespace ValriRel
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Only members marked DataMember are part of this data contract.
    /// </summary>
    [DataContract]
    public class BaseResponse
    {
        private bool result;
        private List<Error> errors;

        [DataMember]
        public bool Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
            }
        }

        [DataMember]
        public List<Error> Errors
        {
            get
            {
                return errors;
            }
            set
            {
                errors = value;
            }
        }
    }
}
