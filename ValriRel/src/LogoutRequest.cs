/*
 * Serializable pair of a session ID and an application ID handed to Logout. ScanQRFromVDentWeb
 * fills both straight from the UserToken and AppID request headers, still encrypted.
 */
namespace ValriRel
{
    using System.Runtime.Serialization;
    [DataContract]
    public class LogoutRequest
    {
        private string sessionID;

        private string applicationID;
        [DataMember]
        public string SessionID
        {
            get
            { 
                return sessionID; 
            }
            set
            {
                sessionID = value;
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
