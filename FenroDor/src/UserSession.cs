/*
 * Instantiable UserSession entity deriving from _UserSession, adding no members of its own.
 */
namespace FenroDor
{
	public class UserSession : _UserSession
	{
		public UserSession()
		{
		}
	}
}
