/*
 * Instantiable V_ClinicBranchReservation entity on _V_ClinicBranchReservation, adding no members
 * of its own.
 */
namespace FenroDor
{
	public class V_ClinicBranchReservation : _V_ClinicBranchReservation
	{
		public V_ClinicBranchReservation()
		{
		}
	}
}
