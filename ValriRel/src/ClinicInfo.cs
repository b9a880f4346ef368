/*
 * Holds one clinic record as a data contract. Each private field is read and written only through
 * its [DataMember] property, so the wire names are the property names. Every value, including the
 * dates, the active flag and the rate, travels as text.
 */
using System.Runtime.Serialization;
namespace ValriRel
{
    [DataContract]
    public class ClinicInfo
    {
        /// <summary>
        /// Every field is a string, and nothing in this class parses, trims or validates it. The
        /// format of CreationDate, Modified, Active and Rate is whatever the code that fills the
        /// object puts in.
        /// </summary>
        private string iD;
        private string name;
        private string owner;
        private string note;
        private string primaryAdminUserID;
        private string creationDate;
        private string modifiedBy;
        private string modified;
        private string active;
        private string rate;
        /// <summary>
        /// No Order is set on any member, so DataContractSerializer writes them alphabetically, not
        /// in declaration order. Renaming a property changes its wire name.
        /// </summary>
        [DataMember]
        public string ID
        {
            get
            {
                return iD;
            }

            set
            {
                iD = value;
            }
        }
        [DataMember]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }
        [DataMember]
        public string Owner
        {
            get
            {
                return owner;
            }

            set
            {
                owner = value;
            }
        }
        [DataMember]
        public string Note
        {
            get
            {
                return note;
            }

            set
            {
                note = value;
            }
        }
        [DataMember]
        public string PrimaryAdminUserID
        {
            get
            {
                return primaryAdminUserID;
            }

            set
            {
                primaryAdminUserID = value;
            }
        }
        [DataMember]
        public string CreationDate
        {
            get
            {
                return creationDate;
            }

            set
            {
                creationDate = value;
            }
        }
        [DataMember]
        public string ModifiedBy
        {
            get
            {
                return modifiedBy;
            }

            set
            {
                modifiedBy = value;
            }
        }
        [DataMember]
        public string Modified
        {
            get
            {
                return modified;
            }

            set
            {
                modified = value;
            }
        }
        /// <summary>
        /// Active is a string, not a bool, so a reader must compare text. A missing value
        /// deserializes as null.
        /// </summary>
        [DataMember]
        public string Active
        {
            get
            {
                return active;
            }

            set
            {
                active = value;
            }
        }
        [DataMember]
        public string Rate
        {
            get
            {
                return rate;
            }

            set
            {
                rate = value;
            }
        }
    }
}
