/*
 * Shapes the branch lab-test request listing. GetBranchLabTestReqResponse returns Result, Errors
 * and Data, which is a list of groups with string IDs, each holding LabTestReqInfo items with long
 * IDs under the field list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    /// <summary>
    /// This is a plain type with public fields, so under DataContractSerializer every public field,
    /// including a null list, is written under its own name.
    /// </summary>
    public class LabTestReqWithGroup
    {
        public string GroupID;
        public string GroupName;
        public List<LabTestReqInfo> list;
    }
    public class LabTestReqInfo
    {
        public long ID;
        public string Name;

    }
    [DataContract]
    public class GetBranchLabTestReqResponse
    {

        private bool result;
        private List<Error> errors;

        private List<LabTestReqWithGroup> data;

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
        public List<LabTestReqWithGroup> Data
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
