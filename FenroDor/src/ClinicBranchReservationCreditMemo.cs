/*
 * Instantiable ClinicBranchReservationCreditMemo entity on _ClinicBranchReservationCreditMemo,
 * adding no members itself.
 */
namespace FenroDor
{
	public class ClinicBranchReservationCreditMemo : _ClinicBranchReservationCreditMemo
	{
		public ClinicBranchReservationCreditMemo()
		{
		}
	}
}
