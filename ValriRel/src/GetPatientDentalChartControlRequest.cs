/*
 * Request naming a patient and a clinic, with AdultOrPediatricSelection as a plain string and a
 * list of permanent tooth numbers; the same two chart fields appear on
 * PatientDentalChartControlResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    [DataContract]
    public class GetPatientDentalChartControlRequest
    {
        private string patientUserID;
        private string clinicID;
        private string adultOrPediatricSelection;
        /// <summary>
        /// Plain integers with no range check here, so any tooth number a caller sends, including
        /// duplicates or negatives, passes through unchanged.
        /// </summary>
        private List<int> permanentToothNumList;
        [DataMember]
        public string PatientUserID
        {
            get { return patientUserID; }
            set { patientUserID = value; }
        }
        [DataMember]
        public List<int> PermanentToothNumList
        {
            get { return permanentToothNumList; }
            set { permanentToothNumList = value; }
        }
        [DataMember]
        public string AdultOrPediatricSelection
        {
            get { return adultOrPediatricSelection; }
            set { adultOrPediatricSelection = value; }
        }
        [DataMember]
        public string ClinicID
        {
            get { return clinicID; }
            set { clinicID = value; }
        }

    }
}
