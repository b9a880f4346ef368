/*
 * Holds the reply to an image upload: a success flag, a list of Error items, a file ID and a next
 * index. Errors stays null unless the code building the reply assigns a list, so check it before
 * iterating.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ValriRel
{
    [DataContract]
    public class AddImageResponse
    {
        private bool result;
        private List<Error> errors;
        private string fileID;
        private int nextIndex;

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
        public string FileID
        {
            set { fileID = value; }
            get { return fileID; }
        }
        [DataMember]
        public int NextIndex
        {
            // A plain int, so an unset NextIndex is 0, not an absent value.
            set { nextIndex = value; }
            get { return nextIndex; }
        }
    }
}
