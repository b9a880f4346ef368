/*
 * Instantiable ClinicBranchReservationPrescription entity on _ClinicBranchReservationPrescription,
 * adding no members itself.
 */
namespace FenroDor
{
	public class ClinicBranchReservationPrescription : _ClinicBranchReservationPrescription
	{
		public ClinicBranchReservationPrescription()
		{
		}
	}
}
