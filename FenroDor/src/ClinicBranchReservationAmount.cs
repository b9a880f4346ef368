/*
 * Instantiable ClinicBranchReservationAmount entity on _ClinicBranchReservationAmount, adding no
 * members itself.
 */
namespace FenroDor
{
	public class ClinicBranchReservationAmount : _ClinicBranchReservationAmount
	{
		public ClinicBranchReservationAmount()
		{
		}
	}
}
