/*
 * Serializable reply that pairs the shared Result and Errors fields with a ValidateKeyData payload
 * describing a clinic, its branch, contacts and plans.
 */
namespace ValriRel
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class ValidateKeyResponse
    {
        private bool result;
        private List<Error> errors;

        private ValidateKeyData data;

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
                return errors;
            }
            set
            {
                errors = value;
            }
        }

        /// <summary>
        /// Data holds a ValidateKeyData reference, so the clinic details travel nested inside this
        /// reply rather than as a string, as they do in LoginResponse.
        /// </summary>
        [DataMember]
        public ValidateKeyData Data
        {
            get
            {
                return this.data;
            }
            set
            {
                this.data = value;
            }
        }
    }
}
