/*
 * Instantiable ClinicBranchReservationDiagonstic entity on _ClinicBranchReservationDiagonstic,
 * adding no members itself.
 */
namespace FenroDor
{
	public class ClinicBranchReservationDiagonstic : _ClinicBranchReservationDiagonstic
	{
		public ClinicBranchReservationDiagonstic()
		{
		}
	}
}
