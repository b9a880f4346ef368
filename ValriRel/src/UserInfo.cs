/*
 * Holds a user profile as a data contract and wraps it in UserResponse, which carries a single
 * UserInfo rather than a list, alongside Result and Errors. Each private field is reached only
 * through its [DataMember] property, so everything here is serialized under the property names.
 * There is no logic beyond get and set, so related values such as Age and DOB, or an ID and its
 * name, agree only if the filling code keeps them so.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;




namespace ValriRel
{
    [DataContract]
    public class UserInfo
    {
        /// <summary>
        /// UserID and DoctorID are strings here, while HearderVaidatorOutput keeps userID as a
        /// long. Converting between them is left to the calling code.
        /// </summary>
        private string userID;
        private string userName;
        /// <summary>
        /// UserImage and UserImageURL are two separate strings; neither is derived from the other.
        /// </summary>
        private string userImage;
        private string firstName;
        private string loginName;
        private string email;
        private string mobile;
        /// <summary>
        /// CountryID and GovernorateID are ints and AreaID is a long, so a profile missing them
        /// deserializes with 0, not null.
        /// </summary>
        private int countryID;
        private int governorateID;
        private long areaID;
        private string lastName;
        private string middleName;
        /// <summary>
        /// Age is stored, not computed from DOB, so it does not change as time passes unless the
        /// filler recomputes it.
        /// </summary>
        private int age;
        private string gender;
        private string password;
        /// <summary>
        /// Active is a bool, unlike the string Active of ClinicInfo, and defaults to false when
        /// absent.
        /// </summary>
        private bool active;
        /// <summary>
        /// CreationDate and Modified are non-nullable, so when absent they stay at
        /// DateTime.MinValue (0001-01-01). DOB below is nullable and can be null instead.
        /// </summary>
        private DateTime creationDate;
        /// <summary>
        /// ModifiedBy is a string here, as in ScheduelInfo and ClinicInfo, and holds whatever
        /// identifier the filler supplies.
        /// </summary>
        private string modifiedBy;
        private DateTime modified;
        /// <summary>
        /// BloodGroup and Gender are free text; nothing here limits them to a set of values.
        /// </summary>
        private string bloodGroup;
        private DateTime? dOB;
        private string nationalID;
        /// <summary>
        /// The property hands out and takes in the MedicalHistoryIDs list reference as is, so a
        /// caller changing the returned list changes this profile's list too.
        /// </summary>
        private List<string> medicalHistoryIDs;
        private string userImageURL;
       
        private string doctorID;
        /// <summary>
        /// CountryName, GovernorateName and AreaName sit beside CountryID, GovernorateID and AreaID
        /// but are not looked up from them here.
        /// </summary>
        private string countryName;
        private string governorateName;
        private string areaName;


        /// <summary>
        /// No Order is given, so DataContractSerializer writes members alphabetically, not in this
        /// order. Renaming a property renames its wire member.
        /// </summary>
        [DataMember]
        public string CountryName
        {
            get
            {
                return countryName;
            }

            set
            {
                countryName = value;
            }
        }
        [DataMember]
        public string GovernorateName
        {
            get
            {
                return governorateName;
            }

            set
            {
                governorateName = value;
            }
        }
        [DataMember]
        public string AreaName
        {
            get
            {
                return areaName;
            }

            set
            {
                areaName = value;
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
        public string UserName
        {
            get
            {
                return userName;
            }

            set
            {
                userName = value;
            }
        }

        [DataMember]
        public string UserImage
        {
            get
            {
                return userImage;
            }

            set
            {
                userImage = value;
            }
        }
        [DataMember]
        public string FirstName
        {
            get
            {
                return firstName;
            }

            set
            {
                firstName = value;
            }
        }
        [DataMember]
        public string LoginName
        {
            get
            {
                return loginName;
            }

            set
            {
                loginName = value;
            }
        }
        [DataMember]
        public string Email
        {
            get
            {
                return email;
            }

            set
            {
                email = value;
            }
        }
        [DataMember]
        public string Mobile
        {
            get
            {
                return mobile;
            }

            set
            {
                mobile = value;
            }
        }
        [DataMember]
        public int CountryID
        {
            get
            {
                return countryID;
            }

            set
            {
                countryID = value;
            }
        }
        [DataMember]
        public int GovernorateID
        {
            get
            {
                return governorateID;
            }

            set
            {
                governorateID = value;
            }
        }
        [DataMember]
        public long AreaID
        {
            get
            {
                return areaID;
            }

            set
            {
                areaID = value;
            }
        }

        /// <summary>
        /// IsRequired is false by default on every [DataMember] here, so a missing MiddleName, like
        /// any other member, stays at its default rather than failing deserialization.
        /// </summary>
        [DataMember]
        public string MiddleName
        {
            get
            {
                return middleName;
            }

            set
            {
                middleName = value;
            }
        }
        [DataMember]
        public int Age
        {
            get
            {
                return age;
            }

            set
            {
                age = value;
            }
        }
        [DataMember]
        public string Gender
        {
            get
            {
                return gender;
            }

            set
            {
                gender = value;
            }
        }
        [DataMember]
        public string LastName
        {
            get
            {
                return lastName;
            }

            set
            {
                lastName = value;
            }
        }
        [DataMember]
        public string Password
        {
            get
            {
                return password;
            }

            set
            {
                password = value;
            }
        }
        [DataMember]
        public bool Active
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
        public DateTime CreationDate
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
        public DateTime Modified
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
        [DataMember]
        public string BloodGroup
        {
            get
            {
                return bloodGroup;
            }

            set
            {
                bloodGroup = value;
            }
        }
        /// <summary>
        /// DOB is the only nullable date of this class, so it can be null where CreationDate and
        /// Modified cannot.
        /// </summary>
        [DataMember]
        public DateTime? DOB
        {
            get
            {
                return dOB;
            }

            set
            {
                dOB = value;
            }
        }
        [DataMember]
        public string NationalID
        {
            get
            {
                return nationalID;
            }

            set
            {
                nationalID = value;
            }
        }
        [DataMember]
        public List<string> MedicalHistoryIDs
        {
            get
            {
                return medicalHistoryIDs;
            }

            set
            {
                medicalHistoryIDs = value;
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
        /// <summary>
        /// DoctorID sits on the user profile as a plain string, and nothing here checks it against
        /// UserID.
        /// </summary>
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
    }

    /// <summary>
    /// Result, Errors and Data are independent. Data is one UserInfo, so a response holds at most
    /// one profile, and Data may be null whatever Result says.
    /// </summary>
    [DataContract]
    public class UserResponse 
    {

        private bool result;
        private List<Error> errors;

        /// <summary>
        /// The response holds a reference to the UserInfo, so changing that object after assignment
        /// changes what is later serialized.
        /// </summary>
        private UserInfo data;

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
        public UserInfo Data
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
