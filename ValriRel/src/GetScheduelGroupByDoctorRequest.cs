/*
 * Holds a schedule query over a date range for one clinic branch: clinic and branch IDs with
 * FromDate and ToDate.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ValriRel
{
    [DataContract]
    public class GetScheduelGroupByDoctorRequest  
    {
        private string clinicID;
        private string branchID;
        private string fromDate;
        private string toDate;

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
        /// Both bounds are strings, so their format and meaning are set by the receiver; this class
        /// checks neither format nor order.
        /// </summary>
        [DataMember]
        public string FromDate
        {
            set { fromDate = value; }
            get { return fromDate; }
        }
        [DataMember]
        public string ToDate
        {
            set { toDate = value; }
            get { return toDate; }
        }

    }
}
