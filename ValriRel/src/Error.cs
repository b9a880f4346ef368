/*
 * A code and message pair that the service appends to a response's error list.
 */
namespace ValriRel
{
    public class Error
    {
        public string ErrorMSG;

        public string ErrorCode;
    }
}
