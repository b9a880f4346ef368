/*
 * Instantiable form of abstract _ClinicBranchDoctorSpecialSchedule; adds no members of its own.
 */
namespace FenroDor
{
	public class ClinicBranchDoctorSpecialSchedule : _ClinicBranchDoctorSpecialSchedule
	{
		public ClinicBranchDoctorSpecialSchedule()
		{
		}
	}
}
