/*
 * Instantiable ClinicBranchSpecialWorkingHours entity on _ClinicBranchSpecialWorkingHours, adding
 * no members itself.
 */
namespace FenroDor
{
	public class ClinicBranchSpecialWorkingHours : _ClinicBranchSpecialWorkingHours
	{
		public ClinicBranchSpecialWorkingHours()
		{
		}
	}
}
