namespace FenroDor
{
	public class V_ClinicBranchReservationDiagonstic : _V_ClinicBranchReservationDiagonstic
	{
		public V_ClinicBranchReservationDiagonstic()
		{
		}
	}
}
