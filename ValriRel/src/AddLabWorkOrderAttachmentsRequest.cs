/*
 * Request carrying one lab order ID and a list of LabOrderFile entries; the list is serialized
 * through its DataMember property, and each entry through its public fields, since LabOrderFile
 * has no DataContract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    public class LabOrderFile
    {
        public string FileName;
        public string FileExtension;
        public string FileContentString;
        public string OrderImageURL;
    }
    [DataContract]
    public class AddLabWorkOrderAttachmentsRequest
    {
        private string labOrderID;
        /// <summary>
        /// Null until assigned, so a caller must supply a list before adding files.
        /// </summary>
        private List<LabOrderFile> labOrderFilesList;
        [DataMember]
        public string LabOrderID
        {
            get { return labOrderID; }
            set { labOrderID = value; }
        }

        [DataMember]
        public List<LabOrderFile> LabOrderFilesList
        {
            get { return labOrderFilesList; }
            set { labOrderFilesList = value; }
        }
    }
}
