/*
 * Instantiable ClinicBranchReservation entity on _ClinicBranchReservation, adding no members of
 * its own.
 */
namespace FenroDor
{
	public class ClinicBranchReservation : _ClinicBranchReservation
	{
		public ClinicBranchReservation()
		{
		}
	}
}
