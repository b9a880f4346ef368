/*
 * Carries the filter for a schedule query: clinic, branch, doctor and a FromDate to ToDate range.
 * All of these are strings that the class passes through unparsed.
 */
using System.Runtime.Serialization;

namespace ValriRel
{
    [DataContract]
    public class GetScheduelRequest
    {
        private string clinicID;
        private string  branchID;
        /// <summary>
        /// The dates are text, so nothing here checks their format or that FromDate is not after
        /// ToDate. A missing value deserializes as null, and what null means is up to the code
        /// reading the request.
        /// </summary>
        private string fromDate;
        private string toDate;
        private string doctorID;

        [DataMember]
        public string ClinicID
        {
            get
            {
                return clinicID;
            }

            set
            {
                clinicID = value;
            }
        }
        [DataMember]
        public string BranchID
        {
            get
            {
                return branchID;
            }

            set
            {
                branchID = value;
            }
        }
        [DataMember]
        public string FromDate
        {
            get
            {
                return fromDate;
            }

            set
            {
                fromDate = value;
            }
        }
        [DataMember]
        public string ToDate
        {
            get
            {
                return toDate;
            }

            set
            {
                toDate = value;
            }
        }
        [DataMember]
        public string DoctorID
        {
            get
            {
                return doctorID;
            }

            set
            {
                doctorID = value;
            }
        }
    }
}
