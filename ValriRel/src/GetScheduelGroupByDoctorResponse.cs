/*
 * Holds the reply to a schedule query grouped by doctor: a success flag, an Error list and a list
 * of ScheduelInfoGroupByDoctor entries. Each entry names one doctor by user ID and by first and
 * last name, and carries that doctor's ScheduelInfo list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ValriRel
{
    [DataContract]
    public class GetScheduelGroupByDoctorResponse
    {
        private bool result;
        private List<Error> errors;
        private List<ScheduelInfoGroupByDoctor> data;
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
        public List<ScheduelInfoGroupByDoctor> Data
        {
            set { data = value; }
            get { return data; }
        }

    }

    [DataContract]
    public class ScheduelInfoGroupByDoctor
    {
        /// <summary>
        /// Keyed by the doctor's user ID, whereas ScheduelInfoClinicBranch carries DoctorID; the
        /// two are separate fields and nothing here maps one to the other.
        /// </summary>
        private string doctorUserID;
        private string doctorFirstName;
        private string doctorLastName;
        /// <summary>
        /// Lists ScheduelInfo items directly, while ScheduelInfoClinicBranch wraps each one inside
        /// a per-slot ClinicBranchScheduelInfo.
        /// </summary>
        private List<ScheduelInfo> scheduel;
        [DataMember]
        public string DoctorUserID
        {
            set { doctorUserID = value; }
            get { return doctorUserID; }
        }
        [DataMember]
        public string DoctorFirstName
        {
            set { doctorFirstName = value; }
            get { return doctorFirstName; }
        }
        [DataMember]
        public string DoctorLastName
        {
            set { doctorLastName = value; }
            get { return doctorLastName; }
        }
        [DataMember]
        public List<ScheduelInfo> Scheduel
        {
            set { scheduel = value; }
            get { return scheduel; }
        }
    }
}
