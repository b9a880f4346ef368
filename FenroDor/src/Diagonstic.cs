/*
 * Instantiable Diagonstic entity deriving from _Diagonstic, adding no members of its own.
 */
namespace FenroDor
{
	public class Diagonstic : _Diagonstic
	{
		public Diagonstic()
		{
		}
	}
}
