/*
 * Instantiable ClinicBranchOffDay entity deriving from _ClinicBranchOffDay, adding no members
 * itself.
 */
namespace FenroDor
{
	public class ClinicBranchOffDay : _ClinicBranchOffDay
	{
		public ClinicBranchOffDay()
		{
		}
	}
}
