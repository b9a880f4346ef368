/*
 * Instantiable Application entity; adds nothing, so every member comes from _Application.
 */
namespace FenroDor
{
	public class Application : _Application
	{
		public Application()
		{
		}
	}
}
