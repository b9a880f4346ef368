/*
 * Maps the ClinicBranchReservationPrescriptionMedicine table onto typed properties; each row is
 * one medicine line under a prescription, with name, dose, day count, time, concentration and
 * note. Insert and delete go through stored procedures. The insert binds every column through
 * CreateParameters and receives the new key in @ID, while the delete binds only @ID. Callers
 * narrow loads by ClinicBranchReservaionPrescriptionID through Where, whose cached condition and
 * TearOff helper feed the entity's Query. No update command is built.
 */
namespace FenroDor
{
	public abstract class _ClinicBranchReservationPrescriptionMedicine : BaseEntityClass
	{
		/// <summary>
		/// Created on the first read of Where and set back to null by FlushData, so a flush also
		/// discards the cached filter.
		/// </summary>
		private _ClinicBranchReservationPrescriptionMedicine.WhereClause _whereClause = null;
		public _ClinicBranchReservationPrescriptionMedicine()
		{
			this.QuerySource = "ClinicBranchReservationPrescriptionMedicine";
			this.MappingName = "ClinicBranchReservationPrescriptionMedicine";
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Links the line to its prescription row. The same column name appears in the property,
		/// the parameter, the filter and CreateParameters, so all of them must change together.
		/// </summary>
		public virtual long ClinicBranchReservaionPrescriptionID
		{
			get
			{
				return base.Getlong("ClinicBranchReservaionPrescriptionID");
			}
			set
			{
				base.Setlong("ClinicBranchReservaionPrescriptionID", value);
			}
		}
		
		public virtual string Name
		{
			get
			{
				return base.Getstring("Name");
			}
			set
			{
				base.Setstring("Name", value);
			}
		}
		
		/// <summary>
		/// NumOfDay is an int column and is sent as SqlDbType.Int. Time, further down, is a string
		/// column sent as NVarChar(250), not as a date.
		/// </summary>
		public virtual int NumOfDay
		{
			get
			{
				return base.Getint("NumOfDay");
			}
			set
			{
				base.Setint("NumOfDay", value);
			}
		}
		
		public virtual string Dose
		{
			get
			{
				return base.Getstring("Dose");
			}
			set
			{
				base.Setstring("Dose", value);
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
		
		public virtual long MedicineID
		{
			get
			{
				return base.Getlong("MedicineID");
			}
			set
			{
				base.Setlong("MedicineID", value);
			}
		}
		
		public virtual string MedicineConcentration
		{
			get
			{
				return base.Getstring("MedicineConcentration");
			}
			set
			{
				base.Setstring("MedicineConcentration", value);
			}
		}
		
		public virtual string Time
		{
			get
			{
				return base.Getstring("Time");
			}
			set
			{
				base.Setstring("Time", value);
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
		
		public _ClinicBranchReservationPrescriptionMedicine.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _ClinicBranchReservationPrescriptionMedicine.WhereClause(this);
				}
				return _whereClause;
			}
		}
		
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationPrescriptionMedicineInsert]";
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
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationPrescriptionMedicineDelete]";
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Adds thirteen parameters, ID first, each reading the named row column at
		/// DataRowVersion.Current. Returns the same cmd it was given.
		/// </summary>
		private System.Data.IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.ClinicBranchReservaionPrescriptionID);
			p.SourceColumn = "ClinicBranchReservaionPrescriptionID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Name);
			p.SourceColumn = "Name";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.NumOfDay);
			p.SourceColumn = "NumOfDay";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Dose);
			p.SourceColumn = "Dose";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Note);
			p.SourceColumn = "Note";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.MedicineID);
			p.SourceColumn = "MedicineID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.MedicineConcentration);
			p.SourceColumn = "MedicineConcentration";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Time);
			p.SourceColumn = "Time";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.UserID);
			p.SourceColumn = "UserID";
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
			
			public static System.Data.SqlClient.SqlParameter ClinicBranchReservaionPrescriptionID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ClinicBranchReservaionPrescriptionID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Name
			{
				get
				{
					// Name allows 1000 characters; Dose, MedicineConcentration, Time and
					// ModifiedBy allow 250; Note allows 1073741823 (2^30 − 1). A string longer
					// than its parameter's size is cut when sent.
					return new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.NVarChar, 1000);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter NumOfDay
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@NumOfDay", System.Data.SqlDbType.Int, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Dose
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Dose", System.Data.SqlDbType.NVarChar, 250);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Note
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Note", System.Data.SqlDbType.NVarChar, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter MedicineID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@MedicineID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter MedicineConcentration
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@MedicineConcentration", System.Data.SqlDbType.NVarChar, 250);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Time
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Time", System.Data.SqlDbType.NVarChar, 250);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter UserID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@UserID", System.Data.SqlDbType.BigInt, 0);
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
		
		#region WhereClause
		
		public class WhereClause
		{
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public _ClinicBranchReservationPrescriptionMedicine.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _ClinicBranchReservationPrescriptionMedicine.WhereClause.TearOffWhereParameter(this);
					}
					return _tearOff;
				}
			}
			
			#region WhereParameter TearOff's
			/// <summary>
			/// The only tear-off filter is the prescription link. Each read adds a new condition to
			/// the Query, so repeated reads can combine several values for that column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_ClinicBranchReservationPrescriptionMedicine.WhereClause clause)
				{
					this._clause = clause;
				}
				
				public MyGeneration.dOOdads.WhereParameter ClinicBranchReservaionPrescriptionID
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("ClinicBranchReservaionPrescriptionID", _ClinicBranchReservationPrescriptionMedicine.Parameters.ClinicBranchReservaionPrescriptionID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _ClinicBranchReservationPrescriptionMedicine.WhereClause _clause;
			}
			#endregion
			
			/// <summary>
			/// The first read adds the condition through TearOff, and later reads return it without
			/// adding it again.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter ClinicBranchReservaionPrescriptionID
			{
				get
				{
					if(_ClinicBranchReservaionPrescriptionID_W == null)
					{
						_ClinicBranchReservaionPrescriptionID_W = TearOff.ClinicBranchReservaionPrescriptionID;
					}
					return _ClinicBranchReservaionPrescriptionID_W;
				}
			}
			
			/// <summary>
			/// Resetting both the cache and the query's where parameters keeps them in step; after
			/// this, the next read of the property adds a fresh condition.
			/// </summary>
			public void WhereClauseReset()
			{
				_ClinicBranchReservaionPrescriptionID_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private MyGeneration.dOOdads.BusinessEntity _entity;
			private _ClinicBranchReservationPrescriptionMedicine.WhereClause.TearOffWhereParameter _tearOff;
			
			private MyGeneration.dOOdads.WhereParameter _ClinicBranchReservaionPrescriptionID_W = null;
		}
		#endregion
	}
}
