/*
 * Instantiable ClinicBranchWorkingHours entity on _ClinicBranchWorkingHours, adding no members of
 * its own.
 */
namespace FenroDor
{
	public class ClinicBranchWorkingHours : _ClinicBranchWorkingHours
	{
		public ClinicBranchWorkingHours()
		{
		}
	}
}
