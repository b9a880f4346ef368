/*
 * Response wrapping a success flag, an error list and a list of ClinicBranchDDL items, each
 * serialized through the property of the same name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    [DataContract]
    public class GetClinicBranchDDLResponse
    {
        private bool result;
        private List<Error> errors;
        /// <summary>
        /// Null until assigned, so an unset response carries null rather than an empty list.
        /// </summary>
        private List<ClinicBranchDDL> clinicBranchList;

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
        public List<ClinicBranchDDL> ClinicBranchList
        {
            get { return clinicBranchList; }
            set { clinicBranchList = value; }
        }
    }
}
