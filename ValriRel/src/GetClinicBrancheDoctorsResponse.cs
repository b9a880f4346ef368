/*
 * Holds a doctor-list reply: a success flag, an Error list and DoctorInfo records in Data, which
 * stays null unless assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ValriRel
{
    [DataContract]
    public class GetClinicBrancheDoctorsResponse
    {
        private bool result;
        private List<Error> errors;
        private List<DoctorInfo> data;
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
        public List<DoctorInfo> Data
        {
            set { data = value; }
            get { return data; }
        }
    }
}
