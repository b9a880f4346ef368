/*
 * Response carrying a success flag and errors, a patient name, the AdultOrPediatricSelection
 * string and permanent tooth numbers, plus who created and modified the data, from which clinic,
 * and when. It repeats the chart fields of GetPatientDentalChartControlRequest and the audit
 * fields of AppDentalChartControlResponse, adding clinic names. Every property is a DataMember
 * with no Order, so the serializer writes them alphabetically.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    [DataContract]
    public class PatientDentalChartControlResponse
    {
        private bool result;
        private List<Error> errors;
        private string patientUserName;
        private string adultOrPediatricSelection;
        private string createdBy;
        private string modifiedBy;
        /// <summary>
        /// Clinic names sit beside CreatedBy and ModifiedBy so each actor can be reported with a
        /// clinic; nothing here requires both halves to be set together.
        /// </summary>
        private string creatorClinicName;
        private string modifierClinicName;
        /// <summary>
        /// Nullable, so a record with no stored time carries null instead of DateTime.MinValue.
        /// </summary>
        private DateTime? creationDate;
        private DateTime? modifiedDate;
        /// <summary>
        /// Holds int tooth numbers as given; no ordering or uniqueness is enforced.
        /// </summary>
        private List<int> permanentToothNumList;
        [DataMember]
        public List<int> PermanentToothNumList
        {
            get { return permanentToothNumList; }
            set { permanentToothNumList = value; }
        }
        [DataMember]
        public string PatientUserName
        {
            get { return patientUserName; }
            set { patientUserName = value; }
        }
        [DataMember]
        public string AdultOrPediatricSelection
        {
            get { return adultOrPediatricSelection; }
            set { adultOrPediatricSelection = value; }
        }
        [DataMember]
        public string CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        [DataMember]
        public string ModifiedBy
        {
            get { return modifiedBy; }
            set { modifiedBy = value; }
        }

        [DataMember]
        public string CreatorClinicName
        {
            get { return creatorClinicName; }
            set { creatorClinicName = value; }
        }

        [DataMember]
        public string ModifierClinicName
        {
            get { return modifierClinicName; }
            set { modifierClinicName = value; }
        }

        [DataMember]
        public DateTime? CreationDate
        {
            get { return creationDate; }
            set { creationDate = value; }
        }

        [DataMember]
        public DateTime? ModifiedDate
        {
            get { return modifiedDate; }
            set { modifiedDate = value; }
        }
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
    }
}
