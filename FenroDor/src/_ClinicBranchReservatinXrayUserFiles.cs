/*
 * Maps the ClinicBranchReservatinXrayUserFiles table onto typed properties of a dOOdads entity;
 * each row holds a file's bytes, name and extension, linked to a user and a reservation. A row is
 * loaded by LoadByPrimaryKey through a stored procedure, or a load is narrowed through Where
 * filters on UserID, Active and ClinicBranchReservationID. The insert and update commands both
 * call CreateParameters, which binds every column to the row's current value. The insert also
 * marks @ID as output so the key set by the procedure can come back into the row. No delete
 * command is built.
 */
namespace FenroDor
{
	public abstract class _ClinicBranchReservatinXrayUserFiles : BaseEntityClass
	{
		private _ClinicBranchReservatinXrayUserFiles.WhereClause _whereClause = null;
		public _ClinicBranchReservatinXrayUserFiles()
		{
			this.QuerySource = "ClinicBranchReservatinXrayUserFiles";
			this.MappingName = "ClinicBranchReservatinXrayUserFiles";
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
		/// The procedure name is SchemaStoredProcedure followed by the fixed procedure name, all
		/// inside square brackets; the true or false result comes from the base class's
		/// LoadFromSql.
		/// </summary>
		public virtual bool LoadByPrimaryKey(long ID)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			// The key is a new @ID parameter from Parameters, paired in the dictionary with the ID
			// value passed in.
			parameters.Add(_ClinicBranchReservatinXrayUserFiles.Parameters.ID, ID);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservatinXrayUserFilesLoadByPrimaryKey]", parameters);
		}
		
		/// <summary>
		/// Each typed property reads or writes the named column of the entity's current row through
		/// the base class's Get and Set helpers.
		/// </summary>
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
		
		public virtual string FileName
		{
			get
			{
				return base.Getstring("FileName");
			}
			set
			{
				base.Setstring("FileName", value);
			}
		}
		
		public virtual byte[] FileContent
		{
			get
			{
				return base.GetByteArray("FileContent");
			}
			set
			{
				base.SetByteArray("FileContent", value);
			}
		}
		
		public virtual string FileExtention
		{
			get
			{
				return base.Getstring("FileExtention");
			}
			set
			{
				base.Setstring("FileExtention", value);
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
		
		public virtual bool Active
		{
			get
			{
				return base.Getbool("Active");
			}
			set
			{
				base.Setbool("Active", value);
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
		
		public virtual int NextIndex
		{
			get
			{
				return base.Getint("NextIndex");
			}
			set
			{
				base.Setint("NextIndex", value);
			}
		}
		
		/// <summary>
		/// String view of ID: a null column reads as an empty string, and any other value reads as
		/// its text, for example 42 reads as "42".
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return base.IsColumnNull("ID") ? string.Empty : base.GetlongAsString("ID");
			}
			set
			{
				// Writing an empty string sets the column to null. Any other text, for example
				// "42", is converted by SetlongAsString and stored through the ID setter, giving
				// ID 42.
				if(string.Empty == value)
					this.SetColumnNull("ID");
				else
					this.ID = base.SetlongAsString("ID", value);
			}
		}
		
		/// <summary>
		/// Same string mapping as s_ID, applied to the ClinicBranchReservationID column: empty
		/// means null, and other text is converted to a long.
		/// </summary>
		public virtual string s_ClinicBranchReservationID
		{
			get
			{
				return base.IsColumnNull("ClinicBranchReservationID") ? string.Empty : base.GetlongAsString("ClinicBranchReservationID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ClinicBranchReservationID");
				else
					this.ClinicBranchReservationID = base.SetlongAsString("ClinicBranchReservationID", value);
			}
		}
		
		public _ClinicBranchReservatinXrayUserFiles.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _ClinicBranchReservatinXrayUserFiles.WhereClause(this);
				}
				return _whereClause;
			}
		}
		
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservatinXrayUserFilesInsert]";
			CreateParameters(cmd);
			// Parameters.ID is read here only for its name, "@ID"; the parameter that is changed
			// is the one already held in cmd.
			System.Data.SqlClient.SqlParameter p = cmd.Parameters[Parameters.ID.ParameterName];
			// As an output parameter whose SourceColumn is ID, it carries the key set by the
			// insert procedure back to the ID column.
			p.Direction = System.Data.ParameterDirection.Output;
			return cmd;
		}
		
		/// <summary>
		/// Unlike the insert, every parameter stays an input, so the row's current ID is sent along
		/// with the other columns to the update procedure.
		/// </summary>
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservatinXrayUserFilesUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Adds one parameter per column, each a new instance from Parameters. SourceColumn names
		/// the row column to read, and DataRowVersion.Current sends the edited value rather than
		/// the value first loaded. Returns the same cmd it was given.
		/// </summary>
		private System.Data.IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.UserID);
			p.SourceColumn = "UserID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.FileName);
			p.SourceColumn = "FileName";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.FileContent);
			p.SourceColumn = "FileContent";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.FileExtention);
			p.SourceColumn = "FileExtention";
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
			p = cmd.Parameters.Add(Parameters.Active);
			p.SourceColumn = "Active";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.ClinicBranchReservationID);
			p.SourceColumn = "ClinicBranchReservationID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.NextIndex);
			p.SourceColumn = "NextIndex";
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
			
			public static System.Data.SqlClient.SqlParameter UserID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@UserID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter FileName
			{
				get
				{
					// NVarChar size 250 limits FileName, FileExtention and ModifiedBy; a longer
					// string is cut to the parameter size when sent.
					return new System.Data.SqlClient.SqlParameter("@FileName", System.Data.SqlDbType.NVarChar, 250);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter FileContent
			{
				get
				{
					// The Image parameter's size is int.MaxValue, the largest value Size accepts,
					// so file bytes are not limited to a shorter length.
					return new System.Data.SqlClient.SqlParameter("@FileContent", System.Data.SqlDbType.Image, 2147483647);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter FileExtention
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@FileExtention", System.Data.SqlDbType.NVarChar, 250);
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
			
			public static System.Data.SqlClient.SqlParameter Active
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Active", System.Data.SqlDbType.Bit, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter ClinicBranchReservationID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ClinicBranchReservationID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter NextIndex
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@NextIndex", System.Data.SqlDbType.Int, 0);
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
			
			public _ClinicBranchReservatinXrayUserFiles.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _ClinicBranchReservatinXrayUserFiles.WhereClause.TearOffWhereParameter(this);
					}
					return _tearOff;
				}
			}
			
			#region WhereParameter TearOff's
			/// <summary>
			/// Only UserID, Active and ClinicBranchReservationID can be filtered. Each read here
			/// adds a new condition to the entity's Query, so repeated reads add repeated
			/// conditions.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_ClinicBranchReservatinXrayUserFiles.WhereClause clause)
				{
					this._clause = clause;
				}
				
				public MyGeneration.dOOdads.WhereParameter UserID
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("UserID", _ClinicBranchReservatinXrayUserFiles.Parameters.UserID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Active
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Active", _ClinicBranchReservatinXrayUserFiles.Parameters.Active);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter ClinicBranchReservationID
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("ClinicBranchReservationID", _ClinicBranchReservatinXrayUserFiles.Parameters.ClinicBranchReservationID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _ClinicBranchReservatinXrayUserFiles.WhereClause _clause;
			}
			#endregion
			
			/// <summary>
			/// Cached, so repeated reads return one UserID condition and add it to the query only
			/// once.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter UserID
			{
				get
				{
					if(_UserID_W == null)
					{
						_UserID_W = TearOff.UserID;
					}
					return _UserID_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Active
			{
				get
				{
					if(_Active_W == null)
					{
						_Active_W = TearOff.Active;
					}
					return _Active_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter ClinicBranchReservationID
			{
				get
				{
					if(_ClinicBranchReservationID_W == null)
					{
						_ClinicBranchReservationID_W = TearOff.ClinicBranchReservationID;
					}
					return _ClinicBranchReservationID_W;
				}
			}
			
			/// <summary>
			/// Clears the cached conditions together with the query's where parameters, so a later
			/// read adds a fresh condition rather than returning one that was flushed.
			/// </summary>
			public void WhereClauseReset()
			{
				_UserID_W = null;
				_Active_W = null;
				_ClinicBranchReservationID_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private MyGeneration.dOOdads.BusinessEntity _entity;
			private _ClinicBranchReservatinXrayUserFiles.WhereClause.TearOffWhereParameter _tearOff;
			
			private MyGeneration.dOOdads.WhereParameter _UserID_W = null;
			private MyGeneration.dOOdads.WhereParameter _Active_W = null;
			private MyGeneration.dOOdads.WhereParameter _ClinicBranchReservationID_W = null;
		}
		#endregion
	}
}
