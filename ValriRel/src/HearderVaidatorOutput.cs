/*
 * Holds a header check outcome: result flag, errors, user ID and application ID.
 */
using System.Collections.Generic;

namespace ValriRel
{
    public class HearderVaidatorOutput
    {
        public bool result;
        public List<Error> errors;
        public long userID;
        public string applicationID;
    }
}
