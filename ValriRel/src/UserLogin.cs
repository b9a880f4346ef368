/*
 * Serializable login request carrying a username, password and application ID as strings, each
 * through a DataMember property over a private field.
 */
namespace ValriRel
{
    using System.Runtime.Serialization;

    [DataContract]
    public class UserLogin
    {
        private string username;

        private string password;

        private string applicationID;

        [DataMember]
        public string Username
        {
            get
            {
                return username;
            }
            set
            {
                username = value;
            }
        }

        /// <summary>
        /// No property here validates its value, so null or empty strings pass through unchanged.
        /// </summary>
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
        public string ApplicationID
        {
            get
            {
                return applicationID;
            }
            set
            {
                applicationID = value;
            }
        }
    }
}
