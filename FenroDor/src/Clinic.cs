/*
 * Instantiable Clinic entity; adds nothing, so every member comes from _Clinic.
 */
namespace FenroDor
{
	public class Clinic : _Clinic
	{
		public Clinic()
		{
		}
	}
}
