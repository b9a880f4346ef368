/*
 * Instantiable form of abstract _ClinicBranchDoctorOffDay; adds no members, only an empty
 * constructor.
 */
namespace FenroDor
{
	public class ClinicBranchDoctorOffDay : _ClinicBranchDoctorOffDay
	{
		public ClinicBranchDoctorOffDay()
		{
		}
	}
}
