/*
 * Role entry with a string ID and name, listed in LoginResponse.Roles.
 */
namespace ValriRel
{
    public class Roles
    {
        public string RoleID;
        public string RoleName;
    }
}
