/*
 * Holds a patient search reply: a success flag, an Error list and the matching UserInfo records in
 * Data, which stays null unless assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ValriRel
{
    [DataContract]
    public class SearchPatientResponse  
    {
        private bool result;
        private List<Error> errors;
        private List<UserInfo> data;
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
        public List<UserInfo> Data
        {
            set { data = value; }
            get { return data; }
        }

    }
}
