/*
 * Holds a schedule query for one clinic branch: clinic and branch IDs, a start date, a doctor ID
 * and a shift, all as strings.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ValriRel
{
    [DataContract]
    public class GetClinicBranchScheduelRequest  
    {
        private string clinicID;
        private string branchID;
        private string fromDate;
        private string doctorID;
        private string shift; 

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
        /// FromDate is a string rather than a DateTime, so its format is whatever the receiver
        /// parses; this class neither parses nor validates it.
        /// </summary>
        [DataMember]
        public string FromDate
        {
            set { fromDate = value; }
            get { return fromDate; }
        }
        [DataMember]
        public string DoctorID
        {
            set { doctorID = value; }
            get { return doctorID; }
        }
        [DataMember]
        public string Shift
        {
            set { shift = value; }
            get { return shift; }
        }

    }
}
