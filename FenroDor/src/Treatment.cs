/*
 * Instantiable Treatment entity deriving from _Treatment, adding no members of its own.
 */
namespace FenroDor
{
	public class Treatment : _Treatment
	{
		public Treatment()
		{
		}
	}
}
