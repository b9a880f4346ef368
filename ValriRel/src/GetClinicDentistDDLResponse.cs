/*
 * Response wrapping a success flag, an error list and a list of ClinicDentistDDL items; it has the
 * same shape as the branch response with a different item type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    [DataContract]
    public class GetClinicDentistDDLResponse
    {
        private bool result;
        private List<Error> errors;
        /// <summary>
        /// Null until assigned; no empty list is created here.
        /// </summary>
        private List<ClinicDentistDDL> clinicDentistList;

        [DataMember]
        public bool Result
        {
            get { return result; }
            set { result = value; }
        }
        [DataMember]
        public List<Error> Errors
        {
            get { return errors; }
            set { errors = value; }
        }

        [DataMember]
        public List<ClinicDentistDDL> ClinicDentistList
        {
            get { return clinicDentistList; }
            set { clinicDentistList = value; }
        }
    }
}
