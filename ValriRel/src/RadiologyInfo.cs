/*
 * Shapes the branch radiology listing. GetBranchRadiologyResponse returns Result, Errors and Data,
 * which is a list of RadiologyWithGroup entries, each with a string group ID and name and a list
 * of RadiologyInfo items keyed by long IDs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    public class RadiologyWithGroup
    {
        public string GroupID;
        public string GroupName;
        public List<RadiologyInfo> list;
    }
    public class RadiologyInfo
    {
        /// <summary>
        /// ID is a long, so an item missing it deserializes as 0, while Name stays null.
        /// </summary>
        public long ID;
        public string Name;

    }
    [DataContract]
    public class GetBranchRadiologyResponse
    {

        private bool result;
        private List<Error> errors;

        private List<RadiologyWithGroup> data;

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
        public List<RadiologyWithGroup> Data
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
