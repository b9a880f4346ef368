/*
 * Shapes the branch diagnosis listing. GetBranchDiagnosticResponse carries a Result flag, an
 * Errors list and Data, which is a list of groups; each group holds its DiagnosticInfo items in
 * the field named list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    /// <summary>
    /// This type has no [DataContract], so DataContractSerializer treats it as a plain type by its
    /// public fields, using their names as written, such as list.
    /// </summary>
    public class DiagnosticInfoWithGroup
    {
        public string GroupID;
        public string GroupName;
        public List<DiagnosticInfo> list;
    }
    public class DiagnosticInfo
    {
        public string ID;
        public string Name;

    }

    [DataContract]
    public class GetBranchDiagnosticResponse
    {

        private bool result;
        private List<Error> errors;

        private List<DiagnosticInfoWithGroup> data;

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
                return this.errors;
            }
            set
            {
                this.errors = value;
            }
        }
        [DataMember]
        public List<DiagnosticInfoWithGroup> Data
        {
            get
            {
                return data;
            }

            set
            {
                data = value;
            }
        }
    }



}
