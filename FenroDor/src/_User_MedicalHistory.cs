/*
 * Gives typed access to the User_MedicalHistory columns. Each property reads and writes its named
 * column through the base class's typed getters and setters. Inserts and deletes are built as SQL
 * Server stored procedure commands whose parameters come new from the nested Parameters class and
 * are bound to row columns by SourceColumn, so the base class can fill them from each row.
 * Filtering goes through Where, a lazily created WhereClause that registers a UserID
 * WhereParameter on the entity's Query once and caches it until WhereClauseReset. FlushData
 * discards the clause itself.
 */
namespace FenroDor
{
	public abstract class _User_MedicalHistory : BaseEntityClass
	{
		/// <summary>
		/// Created on the first read of Where and cleared by FlushData, so after a flush the next
		/// Where read builds a new WhereClause object.
		/// </summary>
		private _User_MedicalHistory.WhereClause _whereClause = null;
		/// <summary>
		/// Both names are set in the constructor, so they are in place before any later call on the
		/// entity that the base class serves from them.
		/// </summary>
		public _User_MedicalHistory()
		{
			this.QuerySource = "User_MedicalHistory";
			this.MappingName = "User_MedicalHistory";
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Dropped before base.FlushData runs, so no cached clause outlives the data it was
			// built against.
			_whereClause = null;
			base.FlushData();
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
		
		public virtual int MedicalHistoryID
		{
			get
			{
				return base.Getint("MedicalHistoryID");
			}
			set
			{
				base.Setint("MedicalHistoryID", value);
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
		
		public virtual System.DateTime ModifiedDate
		{
			get
			{
				return base.GetDateTime("ModifiedDate");
			}
			set
			{
				base.SetDateTime("ModifiedDate", value);
			}
		}
		
		/// <summary>
		/// A string view of MedicalHistoryID. A NULL column reads as string.Empty, and setting
		/// string.Empty stores NULL. Any other string goes through base.SetintAsString, and its int
		/// result is stored through MedicalHistoryID. A null value is not equal to string.Empty, so
		/// it takes the SetintAsString path rather than clearing the column.
		/// </summary>
		public virtual string s_MedicalHistoryID
		{
			get
			{
				return base.IsColumnNull("MedicalHistoryID") ? string.Empty : base.GetintAsString("MedicalHistoryID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MedicalHistoryID");
				else
					this.MedicalHistoryID = base.SetintAsString("MedicalHistoryID", value);
			}
		}
		
		/// <summary>
		/// Built on first read, so every later read in the same life of the entity returns the same
		/// clause and its cached WhereParameter.
		/// </summary>
		public _User_MedicalHistory.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _User_MedicalHistory.WhereClause(this);
				}
				return _whereClause;
			}
		}
		
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// The command text is SchemaStoredProcedure's text directly followed by the procedure
			// name, all inside one pair of brackets.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_User_MedicalHistoryInsert]";
			// Binds all four columns, so the insert procedure receives UserID, MedicalHistoryID,
			// ModifiedBy and ModifiedDate in that order.
			CreateParameters(cmd);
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
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_User_MedicalHistoryDelete]";
			System.Data.SqlClient.SqlParameter p;
			// Only the two key columns are bound; together they are what the delete procedure is
			// given to find the row.
			p = cmd.Parameters.Add(Parameters.UserID);
			p.SourceColumn = "UserID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.MedicalHistoryID);
			p.SourceColumn = "MedicalHistoryID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column. SourceColumn ties each parameter to the DataRow column of
		/// that name, and SourceVersion Current makes it take the row's present value. Returns the
		/// same command it was given.
		/// </summary>
		private System.Data.IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(Parameters.UserID);
			p.SourceColumn = "UserID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.MedicalHistoryID);
			p.SourceColumn = "MedicalHistoryID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.ModifiedBy);
			p.SourceColumn = "ModifiedBy";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.ModifiedDate);
			p.SourceColumn = "ModifiedDate";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}
		
		#region Parameters
		
		/// <summary>
		/// Each getter returns a new SqlParameter on every read. An SqlParameter can belong to only
		/// one parameter collection, so sharing one instance between the insert and delete commands
		/// would throw.
		/// </summary>
		protected class Parameters
		{
			public static System.Data.SqlClient.SqlParameter UserID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@UserID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter MedicalHistoryID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@MedicalHistoryID", System.Data.SqlDbType.Int, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter ModifiedBy
			{
				get
				{
					// ModifiedBy is NVarChar with size 250, so the parameter carries at most that
					// many characters.
					return new System.Data.SqlClient.SqlParameter("@ModifiedBy", System.Data.SqlDbType.NVarChar, 250);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter ModifiedDate
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ModifiedDate", System.Data.SqlDbType.DateTime, 0);
				}
			}
		}
		#endregion
		
		#region WhereClause
		
		/// <summary>
		/// Holds the entity whose Query receives the WhereParameters it creates.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One TearOffWhereParameter per clause, created on first use.
			/// </summary>
			public _User_MedicalHistory.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _User_MedicalHistory.WhereClause.TearOffWhereParameter(this);
					}
					return _tearOff;
				}
			}
			
			#region WhereParameter TearOff's
			/// <summary>
			/// Every read of its UserID creates a new WhereParameter and adds it to the entity's
			/// Query, so repeated reads add repeated conditions. WhereClause.UserID caches one to
			/// avoid that.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_User_MedicalHistory.WhereClause clause)
				{
					this._clause = clause;
				}
				
				public MyGeneration.dOOdads.WhereParameter UserID
				{
					get
					{
						// Takes Parameters.UserID for its BigInt type, so the filter value is
						// typed like the column.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("UserID", _User_MedicalHistory.Parameters.UserID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _User_MedicalHistory.WhereClause _clause;
			}
			#endregion
			
			/// <summary>
			/// The first read registers the parameter on the Query through TearOff. Later reads
			/// return the same object, so setting its Value twice changes one condition rather than
			/// adding two.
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
			
			/// <summary>
			/// Clears the cache and the Query's where parameters together. The next UserID read
			/// then registers a new parameter on an empty list.
			/// </summary>
			public void WhereClauseReset()
			{
				_UserID_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private MyGeneration.dOOdads.BusinessEntity _entity;
			private _User_MedicalHistory.WhereClause.TearOffWhereParameter _tearOff;
			
			private MyGeneration.dOOdads.WhereParameter _UserID_W = null;
		}
		#endregion
	}
}
