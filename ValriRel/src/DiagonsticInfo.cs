/*
 * Shapes a grouped diagnosis listing like the one in DiagnosticInfo.cs, but each DiagonsticInfo
 * item also carries Description and Color. GetDiagonsticResponse wraps the groups with Result and
 * Errors.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    public class DiagonsticInfoWithGroup
    {
        public string GroupID;
        public string GroupName;
        public List<DiagonsticInfo> list;
    }
    /// <summary>
    /// Color is plain text; nothing here checks its format.
    /// </summary>
    public class DiagonsticInfo
    {
        public string ID;
        public string Name;
        public string Description;
        public string Color;
      
    }

    /// <summary>
    /// Result, Errors and Data are independent fields. Nothing in this class sets one from another,
    /// so a caller must fill all three consistently.
    /// </summary>
    [DataContract]
    public class GetDiagonsticResponse
    {

        private bool result;
        private List<Error> errors;

        private List<DiagonsticInfoWithGroup> data;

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
        public List<DiagonsticInfoWithGroup> Data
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
