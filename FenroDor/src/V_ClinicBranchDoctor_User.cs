/*
 * Instantiable V_ClinicBranchDoctor_User entity on _V_ClinicBranchDoctor_User, adding no members
 * of its own.
 */
namespace FenroDor
{
	public class V_ClinicBranchDoctor_User : _V_ClinicBranchDoctor_User
	{
		public V_ClinicBranchDoctor_User()
		{
		}
	}
}
