/*
 * Response returning a success flag, errors and a list of ID/name pairs; DDLData has no
 * DataContract, so its two public fields are serialized as they are.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    public class DDLData
    {
        /// <summary>
        /// A long, so IDs beyond the int range are carried without truncation.
        /// </summary>
        public long ID;
        public string Name;
    }
    [DataContract]
    public class DataDDLResponse
    {
        private bool result;
        private List<Error> errors;
        private List<DDLData> data;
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
        public List<DDLData> Data
        {
            get { return data; }
            set { data = value; }
        }
    }
}
