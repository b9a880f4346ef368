/*
 * Holds the input for billing a reservation: clinic, branch, reservation and patient IDs plus an
 * optional amount, each a settable property with no checks.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ValriRel
{
    public class AddReservationBillRequest
    {
        private string clinicID;
        private string branchID;
        private string reservatonID;
        private string patientUserID;
        private decimal? billAmount;

        [DataMember]
        public string ClinicID
        {
            set { clinicID = value; }
            get { return clinicID; }
        }

        [DataMember]
        public string BranchID
        {
            set { branchID = value; }
            get { return branchID; }
        }
        /// <summary>
        /// The property name is the member name on the wire, so renaming ReservatonID, spelling
        /// included, changes what clients must send.
        /// </summary>
        [DataMember]
        public string ReservatonID
        {
            set { reservatonID = value; }
            get { return reservatonID; }
        }
        [DataMember]
        public string PatientUserID
        {
            set { patientUserID = value; }
            get { return patientUserID; }
        }
        /// <summary>
        /// Nullable, so a missing amount arrives as null instead of 0; code using it must test
        /// HasValue before arithmetic.
        /// </summary>
        [DataMember]
        public decimal? BillAmount
        {
            set { billAmount = value; }
            get { return billAmount; }
        }
    }
}
