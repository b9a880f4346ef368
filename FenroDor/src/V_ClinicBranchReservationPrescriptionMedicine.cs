/*
 * Instantiable V_ClinicBranchReservationPrescriptionMedicine entity on its underscore base, adding
 * no members.
 */
namespace FenroDor
{
	public class V_ClinicBranchReservationPrescriptionMedicine : _V_ClinicBranchReservationPrescriptionMedicine
	{
		public V_ClinicBranchReservationPrescriptionMedicine()
		{
		}
	}
}
