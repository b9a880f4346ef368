/*
 * Instantiable ClinicBranchReservationPrescriptionMedicine entity on its underscore base, adding
 * no members itself.
 */
namespace FenroDor
{
	public class ClinicBranchReservationPrescriptionMedicine : _ClinicBranchReservationPrescriptionMedicine
	{
		public ClinicBranchReservationPrescriptionMedicine()
		{
		}
	}
}
