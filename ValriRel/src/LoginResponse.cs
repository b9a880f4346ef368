/*
 * Serializable login reply. It carries the same Result and Errors pair as BaseResponse, plus user
 * identifiers, an image URL, role entries and plan details, each held in a private field behind a
 * DataMember property.
 */
namespace ValriRel
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class LoginResponse
    {
        private bool result;
        private List<Error> errors;
        private string data;
        private string userID;
        /// <summary>
        /// Each entry is a Roles object holding a RoleID and a RoleName as strings.
        /// </summary>
        private List<Roles> roles;
        private string doctorID;
        private string userImageURL;
        /// <summary>
        /// Reuses PlanDetails from ValidateKeyData.cs, so each plan entry carries a name,
        /// description, amount and start and end dates.
        /// </summary>
        private List<PlanDetails> plansList;

        /// <summary>
        /// The setter stores the list reference it is given, and no property here replaces null
        /// with an empty list.
        /// </summary>
        [DataMember]
        public List<PlanDetails> PlansList
        {
            get
            {
                return plansList;
            }
            set
            {
                plansList = value;
            }
        }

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
        public List<Roles> Roles
        {
            get { return roles; }
            set { roles = value; }
        }

        [DataMember]
        public List<Error> Errors
        {
            get
            {
                return errors;
            }
            set
            {
                errors = value;
            }
        }
        /// <summary>
        /// Data is a plain string here, unlike ValidateKeyResponse, whose Data is a ValidateKeyData
        /// object.
        /// </summary>
        [DataMember]
        public string Data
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
        [DataMember]
        public string UserID
        {
            get
            {
                return userID;
            }
            set
            {
                userID = value;
            }
        }

        [DataMember]
        public string DoctorID
        {
            get
            {
                return doctorID;
            }
            set
            {
                doctorID = value;
            }
        }
        
        [DataMember]
        public string UserImageURL
        {
            get
            {
                return userImageURL;
            }
            set
            {
                userImageURL = value;
            }
        }
    }

}
