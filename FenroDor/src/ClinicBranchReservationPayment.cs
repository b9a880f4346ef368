/*
 * Instantiable ClinicBranchReservationPayment entity on _ClinicBranchReservationPayment, adding no
 * members itself.
 */
namespace FenroDor
{
	public class ClinicBranchReservationPayment : _ClinicBranchReservationPayment
	{
		public ClinicBranchReservationPayment()
		{
		}
	}
}
