/*
 * Instantiable MedicalHistory entity deriving from _MedicalHistory, adding no members of its own.
 */
namespace FenroDor
{
	public class MedicalHistory : _MedicalHistory
	{
		public MedicalHistory()
		{
		}
	}
}
