/*
 * Instantiable Area entity; adds nothing, so every member comes from _Area.
 */
namespace FenroDor
{
	public class Area : _Area
	{
		public Area()
		{
		}
	}
}
