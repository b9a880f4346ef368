/*
 * Instantiable Dose entity deriving from _Dose, adding no members of its own.
 */
namespace FenroDor
{
	public class Dose : _Dose
	{
		public Dose()
		{
		}
	}
}
