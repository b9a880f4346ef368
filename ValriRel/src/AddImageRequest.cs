/*
 * Holds the input for one image-upload call: file name and extension, a reservation ID, the file
 * content as a string, an integer index, a file ID and a completion flag. The class only stores
 * values and checks none of them. Each [DataMember] property is written and read by the
 * data-contract serializer under its exact property name. The private backing fields carry no
 * attribute and are reached only through those properties.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ValriRel
{
    [DataContract]
    public class AddImageRequest
    {
        private string filename;
        private string fileextention;
        private string reservtionID;
        private string filecontentString;
        private int index;
        private string fileID;
        private bool complete;

        [DataMember]
        public string FileName
        {
            set { filename = value; }
            get { return filename; }
        }
        [DataMember]
        public string FileExtension
        {
            set { fileextention = value; }
            get { return fileextention; }
        }
        [DataMember]
        public string ReservtionID
        {
            // Because the property name is the member name on the wire, changing ReservtionID,
            // spelling included, changes what clients must send.
            set { reservtionID = value; }
            get { return reservtionID; }
        }
        [DataMember]
        public string FilecontentString
        {
            set { filecontentString = value; }
            get { return filecontentString; }
        }
        [DataMember]
        public int Index
        {
            set { index = value; }
            get { return index; }
        }
        [DataMember]
        public string FileID
        {
            set { fileID = value; }
            get { return fileID; }
        }
        [DataMember]
        public bool Complete
        {
            set { complete = value; }
            get { return complete; }
        }
    }
}
