/*
 * Shapes the branch exam-note listing. GetBranchExamNoteResponse returns groups of ExamNoteInfo
 * items keyed by long IDs. ExamNoteInfoWithGroup instead carries an item's ID and Name together
 * with a GroupID and GroupName in one flat row.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    /// <summary>
    /// GroupID is a long here, unlike the string group IDs of the other grouped listings. A missing
    /// value therefore deserializes as 0 rather than null.
    /// </summary>
    public class ExamInfoWithGroup
    {
        public long GroupID;
        public string GroupName;
        public List<ExamNoteInfo> list;
    }
    public class ExamNoteInfo
    {
        public long ID;
        public string Name;

    }
    public class ExamNoteInfoWithGroup
    {
        public long ID;
        public string Name;
        public long GroupID;
        public string GroupName;

    }
    [DataContract]
    public class GetBranchExamNoteResponse
    {

        private bool result;
        private List<Error> errors;

        private List<ExamInfoWithGroup> data;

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
        public List<ExamInfoWithGroup> Data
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
