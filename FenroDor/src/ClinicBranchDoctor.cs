/*
 * Instantiable ClinicBranchDoctor entity deriving from _ClinicBranchDoctor, adding no members
 * itself.
 */
namespace FenroDor
{
	public class ClinicBranchDoctor : _ClinicBranchDoctor
	{
		public ClinicBranchDoctor()
		{
		}
	}
}
