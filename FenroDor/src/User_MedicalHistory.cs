/*
 * Instantiable User_MedicalHistory entity deriving from _User_MedicalHistory, adding no members of
 * its own.
 */
namespace FenroDor
{
	public class User_MedicalHistory : _User_MedicalHistory
	{
		public User_MedicalHistory()
		{
		}
	}
}
