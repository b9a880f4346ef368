/*
 * Instantiable ClinicBranchReservationTreatment entity on _ClinicBranchReservationTreatment,
 * adding no members itself.
 */
namespace FenroDor
{
	public class ClinicBranchReservationTreatment : _ClinicBranchReservationTreatment
	{
		public ClinicBranchReservationTreatment()
		{
		}
	}
}
