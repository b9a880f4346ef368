/*
 * Response holding a success flag, an error list and a numbering system value, with who created
 * and last modified it and when. The members have no Order, so DataContractSerializer writes them
 * alphabetically rather than in declaration order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    [DataContract]
    public class AppDentalChartControlResponse
    {
        private bool result;
        private List<Error> errors;
        private string numberingSystem;
        private string createdBy;
        private string modifiedBy;
        /// <summary>
        /// Nullable, so an absent creation or modification time stays null instead of defaulting to
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? creationDate;
        private DateTime? modifiedDate;
        [DataMember]
        public string NumberingSystem
        {
            get { return numberingSystem; }
            set { numberingSystem = value; }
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
        /// <summary>
        /// Reads as false until a caller sets it.
        /// </summary>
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
