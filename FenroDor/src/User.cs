/*
 * Instantiable User entity deriving from _User, adding no members of its own.
 */
namespace FenroDor
{
	public class User : _User
	{
		public User()
		{
		}
	}
}
