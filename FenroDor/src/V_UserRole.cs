/*
 * Instantiable V_UserRole entity deriving from _V_UserRole, adding no members of its own.
 */
namespace FenroDor
{
	public class V_UserRole : _V_UserRole
	{
		public V_UserRole()
		{
		}
	}
}
