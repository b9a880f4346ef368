/*
 * Maps rows of the Diagonstic source to typed properties and builds the SQL Server
 * stored-procedure command used to insert them. Each typed property reads or writes one column by
 * name through the base entity's accessors. The s_ properties add a text form in which an empty
 * string stands for a database null. CreateParameters binds the insert's nine parameters to row
 * columns, and GetInsertCommand marks @ID as output. The Where property lazily builds one
 * WhereClause that adds Name, GroupID and Active filters to the entity's query, and FlushData
 * discards it.
 */
namespace FenroDor
{
	public abstract class _Diagonstic : BaseEntityClass
	{
		/// <summary>
		/// Built on the first read of Where and reset to null by FlushData, so null means no clause
		/// exists yet.
		/// </summary>
		private _Diagonstic.WhereClause _whereClause = null;
		public _Diagonstic()
		{
			// Both names are handed to the base class, so queries and mapping for this entity
			// refer to Diagonstic.
			this.QuerySource = "Diagonstic";
			this.MappingName = "Diagonstic";
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Dropping the clause makes the next read of Where build a new one instead of
			// returning WhereParameter objects cached before the flush.
			_whereClause = null;
			base.FlushData();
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
		
		public virtual string Description
		{
			get
			{
				return base.Getstring("Description");
			}
			set
			{
				base.Setstring("Description", value);
			}
		}
		
		public virtual string Color
		{
			get
			{
				return base.Getstring("Color");
			}
			set
			{
				base.Setstring("Color", value);
			}
		}
		
		public virtual int GroupID
		{
			get
			{
				return base.Getint("GroupID");
			}
			set
			{
				base.Setint("GroupID", value);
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
		
		/// <summary>
		/// CreationDate and Modified are plain DateTime columns; both are sent with every insert
		/// like any other column.
		/// </summary>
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
		
		/// <summary>
		/// Text view of ID. The getter returns an empty string when the column is null and
		/// otherwise the base class's string form of the long. Setting "42" passes that text to
		/// SetlongAsString and assigns the long it returns through ID.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return base.IsColumnNull("ID") ? string.Empty : base.GetlongAsString("ID");
			}
			set
			{
				// Only an exact empty string becomes a column null; a null value is not equal to
				// string.Empty and goes to the else branch.
				if(string.Empty == value)
					this.SetColumnNull("ID");
				else
					this.ID = base.SetlongAsString("ID", value);
			}
		}
		
		/// <summary>
		/// Same rules as s_ID, but for the int column: an empty string means null, and other text
		/// goes through SetintAsString into GroupID.
		/// </summary>
		public virtual string s_GroupID
		{
			get
			{
				return base.IsColumnNull("GroupID") ? string.Empty : base.GetintAsString("GroupID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("GroupID");
				else
					this.GroupID = base.SetintAsString("GroupID", value);
			}
		}
		
		/// <summary>
		/// Created once per entity and reused, so filters set through Where.Name and similar
		/// members all reach the same query until FlushData clears the field.
		/// </summary>
		public _Diagonstic.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _Diagonstic.WhereClause(this);
				}
				return _whereClause;
			}
		}
		
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			// The schema prefix from the base class and the procedure name are joined inside a
			// single pair of brackets.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DiagonsticInsert]";
			CreateParameters(cmd);
			// Reading Parameters.ID creates a throwaway parameter only to get the name "@ID",
			// which then finds the instance CreateParameters added.
			System.Data.SqlClient.SqlParameter p = cmd.Parameters[Parameters.ID.ParameterName];
			// Output direction lets the @ID value set by the procedure flow back through
			// SourceColumn into the row's ID when a data adapter runs the insert.
			p.Direction = System.Data.ParameterDirection.Output;
			return cmd;
		}
		
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Adds one fresh parameter per column. SourceColumn names the DataColumn to read, and
		/// Current picks the row's edited values rather than its original ones when a data adapter
		/// runs the command.
		/// </summary>
		private System.Data.IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Name);
			p.SourceColumn = "Name";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Description);
			p.SourceColumn = "Description";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Color);
			p.SourceColumn = "Color";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.GroupID);
			p.SourceColumn = "GroupID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Active);
			p.SourceColumn = "Active";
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
		
		/// <summary>
		/// Each getter builds a new SqlParameter on every read, because an ADO.NET parameter can
		/// belong to only one collection. The command and each WhereParameter therefore get their
		/// own instance. Size 0 goes with fixed-width types such as BigInt, Int, Bit and DateTime,
		/// whose width the type sets; the NVarChar sizes bound text length.
		/// </summary>
		protected class Parameters
		{
			public static System.Data.SqlClient.SqlParameter ID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Name
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.NVarChar, 500);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Description
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Color
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Color", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter GroupID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@GroupID", System.Data.SqlDbType.Int, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Active
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Active", System.Data.SqlDbType.Bit, 0);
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
		
		/// <summary>
		/// Holds the entity whose query receives the filters and caches one WhereParameter per
		/// filterable column.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause; the cached members below use it to obtain their single
			/// parameter.
			/// </summary>
			public _Diagonstic.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _Diagonstic.WhereClause.TearOffWhereParameter(this);
					}
					return _tearOff;
				}
			}
			
			#region WhereParameter TearOff's
			/// <summary>
			/// Each property read creates a new WhereParameter and appends it to the entity's query
			/// at once. Reading Name twice adds two Name conditions, which is how one column can
			/// carry several conditions.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_Diagonstic.WhereClause clause)
				{
					this._clause = clause;
				}
				
				public MyGeneration.dOOdads.WhereParameter Name
				{
					get
					{
						// The column name is paired with a fresh typed parameter, which gives the
						// condition its SQL type and size.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Name", _Diagonstic.Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter GroupID
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("GroupID", _Diagonstic.Parameters.GroupID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Active
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Active", _Diagonstic.Parameters.Active);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _Diagonstic.WhereClause _clause;
			}
			#endregion
			
			/// <summary>
			/// Cached: the first read takes one parameter from TearOff, which adds it to the query.
			/// Later reads return that same object without adding another.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Name
			{
				get
				{
					if(_Name_W == null)
					{
						_Name_W = TearOff.Name;
					}
					return _Name_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter GroupID
			{
				get
				{
					if(_GroupID_W == null)
					{
						_GroupID_W = TearOff.GroupID;
					}
					return _GroupID_W;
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
			
			/// <summary>
			/// Clears the caches and the query's where list together. Clearing only the query would
			/// leave the cached properties returning parameters no longer in it. Clearing only the
			/// caches would leave the old conditions active.
			/// </summary>
			public void WhereClauseReset()
			{
				_Name_W = null;
				_GroupID_W = null;
				_Active_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private MyGeneration.dOOdads.BusinessEntity _entity;
			private _Diagonstic.WhereClause.TearOffWhereParameter _tearOff;
			
			private MyGeneration.dOOdads.WhereParameter _Name_W = null;
			private MyGeneration.dOOdads.WhereParameter _GroupID_W = null;
			private MyGeneration.dOOdads.WhereParameter _Active_W = null;
		}
		#endregion
	}
}
