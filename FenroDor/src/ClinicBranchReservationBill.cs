/*
 * Instantiable ClinicBranchReservationBill entity on _ClinicBranchReservationBill, adding no
 * members itself.
 */
namespace FenroDor
{
	public class ClinicBranchReservationBill : _ClinicBranchReservationBill
	{
		public ClinicBranchReservationBill()
		{
		}
	}
}
