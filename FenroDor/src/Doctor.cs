/*
 * Instantiable Doctor entity deriving from _Doctor, adding no members of its own.
 */
namespace FenroDor
{
	public class Doctor : _Doctor
	{
		public Doctor()
		{
		}
	}
}
