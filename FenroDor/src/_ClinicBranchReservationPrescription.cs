/*
 * Maps the ClinicBranchReservationPrescription table onto typed properties for ID, the linked
 * reservation, the user, a note and the creation and modification fields. A row is loaded by
 * LoadByPrimaryKey through a stored procedure. New rows go through the insert procedure, whose @ID
 * output carries back the key. Rows are removed by the delete procedure, keyed on ID alone. There
 * is no update command and no Where filter class, so FlushData has no cached state of its own to
 * clear.
 */
namespace FenroDor
{
	public abstract class _ClinicBranchReservationPrescription : BaseEntityClass
	{
		public _ClinicBranchReservationPrescription()
		{
			this.QuerySource = "ClinicBranchReservationPrescription";
			this.MappingName = "ClinicBranchReservationPrescription";
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			base.FlushData();
		}
		
		public virtual bool LoadByPrimaryKey(long ID)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_ClinicBranchReservationPrescription.Parameters.ID, ID);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationPrescriptionLoadByPrimaryKey]", parameters);
		}
		
		public virtual long ID
		{
			get
			{
				return base.Getlong("ID");
			}
			set
			{
				base.Setlong("ID", value);
			}
		}
		
		public virtual long ClinicBranchReservationID
		{
			get
			{
				return base.Getlong("ClinicBranchReservationID");
			}
			set
			{
				base.Setlong("ClinicBranchReservationID", value);
			}
		}
		
		public virtual long UserID
		{
			get
			{
				return base.Getlong("UserID");
			}
			set
			{
				base.Setlong("UserID", value);
			}
		}
		
		public virtual string Note
		{
			get
			{
				return base.Getstring("Note");
			}
			set
			{
				base.Setstring("Note", value);
			}
		}
		
		public virtual System.DateTime CreationDate
		{
			get
			{
				return base.GetDateTime("CreationDate");
			}
			set
			{
				base.SetDateTime("CreationDate", value);
			}
		}
		
		public virtual System.DateTime Modified
		{
			get
			{
				return base.GetDateTime("Modified");
			}
			set
			{
				base.SetDateTime("Modified", value);
			}
		}
		
		public virtual string ModifiedBy
		{
			get
			{
				return base.Getstring("ModifiedBy");
			}
			set
			{
				base.Setstring("ModifiedBy", value);
			}
		}
		
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationPrescriptionInsert]";
			CreateParameters(cmd);
			System.Data.SqlClient.SqlParameter p = cmd.Parameters[Parameters.ID.ParameterName];
			p.Direction = System.Data.ParameterDirection.Output;
			return cmd;
		}
		
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationPrescriptionDelete]";
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Binds all seven columns, each from the row's Current version. A column added to the
		/// table needs a property, a Parameters entry and a binding here.
		/// </summary>
		private System.Data.IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.ClinicBranchReservationID);
			p.SourceColumn = "ClinicBranchReservationID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.UserID);
			p.SourceColumn = "UserID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Note);
			p.SourceColumn = "Note";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.CreationDate);
			p.SourceColumn = "CreationDate";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Modified);
			p.SourceColumn = "Modified";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.ModifiedBy);
			p.SourceColumn = "ModifiedBy";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}
		
		#region Parameters
		
		protected class Parameters
		{
			public static System.Data.SqlClient.SqlParameter ID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter ClinicBranchReservationID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ClinicBranchReservationID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter UserID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@UserID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Note
			{
				get
				{
					// Note uses 1073741823 (2^30 − 1) as its size, the largest character count an
					// nvarchar(max) value can hold, so notes are not cut short; ModifiedBy is
					// capped at 250.
					return new System.Data.SqlClient.SqlParameter("@Note", System.Data.SqlDbType.NVarChar, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter CreationDate
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@CreationDate", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Modified
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Modified", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter ModifiedBy
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ModifiedBy", System.Data.SqlDbType.NVarChar, 250);
				}
			}
		}
		#endregion
	}
}
