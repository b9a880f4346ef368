/*
 * Carries a name and description pair as a data contract. Both are strings exposed through
 * [DataMember] properties, and neither is trimmed, checked or required here, so either may arrive
 * null.
 */
using System.Runtime.Serialization;

namespace ValriRel
{
    [DataContract]
    public class NameDescriptionRequest
    {


        private string name;
        private string description;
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
        public string Description
        {
            get
            {
                return description;
            }

            set
            {
                description = value;
            }
        }
    }
}
