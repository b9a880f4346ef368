/*
 * Instantiable V_ClinicBranchReservationTreatment entity on _V_ClinicBranchReservationTreatment,
 * adding no members of its own.
 */
namespace FenroDor
{
	public class V_ClinicBranchReservationTreatment : _V_ClinicBranchReservationTreatment
	{
		public V_ClinicBranchReservationTreatment()
		{
		}
	}
}
