namespace FenroDor
{
	public class V_ClinicBranchReservationDiagonstic : _V_ClinicBranchReservationDiagonstic
	{
		public V_ClinicBranchReservationDiagonstic()
		{
		}

		// The service reads the view's Name and GroupID under these names.
		public new class ColumnNames : _V_ClinicBranchReservationDiagonstic.ColumnNames
		{
			public const string DiagnosticName = Name;
			public const string DiagnosticGroupID = GroupID;
		}

		/// <summary>
		/// Read-only alias of Name; to change the value, set Name.
		/// </summary>
		public virtual string DiagnosticName
		{
			get { return this.Name; }
		}

		/// <summary>
		/// Read-only; returns s_GroupID as it is.
		/// </summary>
		public virtual string s_DiagnosticGroupID
		{
			get { return this.s_GroupID; }
		}
	}
}
