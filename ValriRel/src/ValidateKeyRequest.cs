/*
 * Serializable request with a key, user token and app ID as strings. ScanQRFromVDentWeb reads only
 * Key: it rejects an empty Key and decrypts a non-empty one with the service's static key,
 * rejecting the result if it is "0".
 */
namespace ValriRel
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ValidateKeyRequest
    {
        private string key;
        private string userToken;
        private string appID;

        [DataMember]
        public string Key
        {
            get
            {
                return key;
            }
            set
            {
                key = value;
            }
        }

        [DataMember]
        public string UserToken
        {
            get
            {
                return userToken;
            }

            set
            {
                userToken = value;
            }
        }

        [DataMember]
        public string AppID
        {
            get
            {
                return appID;
            }

            set
            {
                appID = value;
            }
        }
    }
}
