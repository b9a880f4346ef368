/*
 * Response with a success flag, an error list and a string Key; nothing here fills Key, so it
 * stays null until the code building the response assigns it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValriRel
{
    [DataContract]
    public class GenerateValidationKeyResponse
    {
        private bool result;
        private List<Error> errors;
        private string key;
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
        [DataMember]
        public string Key
        {
            get { return key; }
            set { key = value; }
        }
    }
}
