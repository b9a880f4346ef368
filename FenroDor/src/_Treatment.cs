/*
 * Maps the Treatment table onto a typed entity built on BaseEntityClass. Typed and string-form
 * properties read and write named columns of the current row, while LoadAll and LoadByPrimaryKey
 * fill the entity through stored procedures whose names carry the SchemaStoredProcedure prefix.
 * GetInsertCommand, GetUpdateCommand and GetDeleteCommand build stored-procedure commands whose
 * parameters are tied to row columns through SourceColumn, each taking fresh SqlParameter objects
 * from the nested Parameters class. Where and Aggregate lazily hand out clause objects that
 * register filter and aggregate parameters on the entity's Query. FlushData drops both clause
 * objects, so the next access starts with empty caches.
 */
namespace FenroDor
{
	/// <summary>
	/// Abstract, so callers work through a derived class; the constructor fixes both QuerySource
	/// and MappingName to "Treatment" for the base class to use.
	/// </summary>
	public abstract class _Treatment : BaseEntityClass
	{
        /// <summary>
        /// Created on first read of Where and set back to null by FlushData; it holds the cached
        /// per-column filter parameters between those two points.
        /// </summary>
        private _Treatment.WhereClause _whereClause = null;
        /// <summary>
        /// Same lifetime as _whereClause, but for the Aggregate property and its cached aggregate
        /// parameters.
        /// </summary>
        private _Treatment.AggregateClause _aggregateClause = null;
		public _Treatment()
		{
			this.QuerySource = "Treatment";
			this.MappingName = "Treatment";
        }

        /// <summary>
        /// Only delegates to the base; a subclass overriding this should still call base.AddNew so
        /// the base class can set up the new row.
        /// </summary>
        public override void AddNew()
        {
            base.AddNew();
        }
        
		/// <summary>
		/// The clause fields are cleared before the base flush, so a later Where or Aggregate read
		/// builds a new clause object with empty caches instead of reusing parameters from the
		/// previous query.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Passes a null parameter dictionary, so the procedure is called with no arguments; the
		/// bool result comes straight from the base LoadFromSql.
		/// </summary>
		public bool LoadAll() 
		{
			System.Collections.Specialized.ListDictionary parameters = null;			
			// The schema prefix is placed inside the brackets, directly in front of the procedure
			// name.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_TreatmentLoadAll]", parameters);
		}		
		
		public virtual bool LoadByPrimaryKey(long ID)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_Treatment.Parameters.ID, ID);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_TreatmentLoadByPrimaryKey]", parameters);
		}
		
		/// <summary>
		/// Typed column properties read and write the current row through base helpers keyed by the
		/// column name, which must match ColumnNames.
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
		
		/// <summary>
		/// String-form wrapper over ID: a null column reads as the empty string, and assigning the
		/// empty string sets the column to null rather than parsing it.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return base.IsColumnNull("ID") ? string.Empty : base.GetlongAsString("ID");
			}
			set
			{
				// Only the exact empty string clears the column; a null value fails this equality
				// test and goes to the conversion branch.
				if(string.Empty == value)
					this.SetColumnNull("ID");
				else
					this.ID = base.SetlongAsString("ID", value);
			}
		}
		
		/// <summary>
		/// Same null and empty-string rules as s_ID, but the text passes through the string
		/// conversion and then the Name setter.
		/// </summary>
		public virtual string s_Name
		{
			get
			{
				return base.IsColumnNull("Name") ? string.Empty : base.GetstringAsString("Name");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Name");
				else
					this.Name = base.SetstringAsString("Name", value);
			}
		}
		
		public virtual string s_Description
		{
			get
			{
				return base.IsColumnNull("Description") ? string.Empty : base.GetstringAsString("Description");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Description");
				else
					this.Description = base.SetstringAsString("Description", value);
			}
		}
		
		/// <summary>
		/// Same pattern as s_ID, with the text converted to bool before the Active setter runs.
		/// </summary>
		public virtual string s_Active
		{
			get
			{
				return base.IsColumnNull("Active") ? string.Empty : base.GetboolAsString("Active");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Active");
				else
					this.Active = base.SetboolAsString("Active", value);
			}
		}
		
		/// <summary>
		/// Same pattern as s_ID; the text is converted to DateTime by the base helper, so the date
		/// format it accepts is decided there.
		/// </summary>
		public virtual string s_CreationDate
		{
			get
			{
				return base.IsColumnNull("CreationDate") ? string.Empty : base.GetDateTimeAsString("CreationDate");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("CreationDate");
				else
					this.CreationDate = base.SetDateTimeAsString("CreationDate", value);
			}
		}
		
		public virtual string s_Modified
		{
			get
			{
				return base.IsColumnNull("Modified") ? string.Empty : base.GetDateTimeAsString("Modified");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Modified");
				else
					this.Modified = base.SetDateTimeAsString("Modified", value);
			}
		}
		
		public virtual string s_ModifiedBy
		{
			get
			{
				return base.IsColumnNull("ModifiedBy") ? string.Empty : base.GetstringAsString("ModifiedBy");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ModifiedBy");
				else
					this.ModifiedBy = base.SetstringAsString("ModifiedBy", value);
			}
		}
		
		public virtual string s_Color
		{
			get
			{
				return base.IsColumnNull("Color") ? string.Empty : base.GetstringAsString("Color");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Color");
				else
					this.Color = base.SetstringAsString("Color", value);
			}
		}
		
		/// <summary>
		/// Same pattern as s_ID, with the text converted to int for GroupID.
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
		/// Created on first access and kept until FlushData, so repeated reads such as Where.Name
		/// in one query all use the same clause and its cache.
		/// </summary>
		public _Treatment.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _Treatment.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Lazy in the same way as Where, giving one AggregateClause per query until FlushData
		/// clears it.
		/// </summary>
		public _Treatment.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _Treatment.AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}
				
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_TreatmentInsert]";
			CreateParameters(cmd);
			// The lookup uses the parameter name, so it depends on CreateParameters having added
			// @ID before this line runs.
			System.Data.SqlClient.SqlParameter p = cmd.Parameters[Parameters.ID.ParameterName];
			p.Direction = System.Data.ParameterDirection.Output;
			return cmd;
		}	
		
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_TreatmentUpdate]";
			CreateParameters(cmd);
			return cmd;
		}	
		
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
		    cmd.CommandType = System.Data.CommandType.StoredProcedure;
		    cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_TreatmentDelete]";
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}	
		
		/// <summary>
		/// Parameter names must match the stored procedure's parameters, and each SourceColumn must
		/// match a column of the entity's table, or the values cannot be bound. Values come from
		/// the Current row version. The returned command is the same object that was passed in, and
		/// the callers above ignore it.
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
			p = cmd.Parameters.Add(Parameters.Color);
			p.SourceColumn = "Color";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.GroupID);
			p.SourceColumn = "GroupID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}
		
		#region Parameters
		
		/// <summary>
		/// Every getter builds a new SqlParameter, because one SqlParameter can belong to only one
		/// parameter collection; a shared instance would fail when a second command or query added
		/// it.
		/// </summary>
		protected class Parameters 
		{			
			public static System.Data.SqlClient.SqlParameter ID
			{
				get
				{
					// Fixed-size types such as BigInt, Bit, DateTime and Int pass 0 as the size
					// and rely on the type for the length.
					return new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Name
			{
				get
				{
					// Size 500 limits the Name parameter; here the same limit is set to 250 for
					// ModifiedBy and 50 for Color.
					return new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.NVarChar, 500);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Description
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NText, 1073741823);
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
			
		}		
		#endregion
			
		/// <summary>
		/// Database column names for the nine columns; ToPropertyName maps each to the property of
		/// the same name.
		/// </summary>
		public class ColumnNames
		{ 		
			public const string ID = "ID";
			public const string Name = "Name";
			public const string Description = "Description";
			public const string Active = "Active";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string Color = "Color";
			public const string GroupID = "GroupID";
	
			/// <summary>
			/// The table is built on the first call and reused after that. Lookups are
			/// case-sensitive, and an unknown name gives null, so "Color" returns "Color" while
			/// "color" returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[ID] = _Treatment.PropertyNames.ID;
					ht[Name] = _Treatment.PropertyNames.Name;
					ht[Description] = _Treatment.PropertyNames.Description;
					ht[Active] = _Treatment.PropertyNames.Active;
					ht[CreationDate] = _Treatment.PropertyNames.CreationDate;
					ht[Modified] = _Treatment.PropertyNames.Modified;
					ht[ModifiedBy] = _Treatment.PropertyNames.ModifiedBy;
					ht[Color] = _Treatment.PropertyNames.Color;
					ht[GroupID] = _Treatment.PropertyNames.GroupID;
				}
				return (string)ht[columnName];
			}
			
			static private System.Collections.Hashtable ht = null; 
		}
		
		/// <summary>
		/// Property names; here each one is spelled the same as its column, so ToColumnName and
		/// ColumnNames.ToPropertyName map each of the nine names to itself.
		/// </summary>
		public class PropertyNames
		{ 		
			public const string ID = "ID";
			public const string Name = "Name";
			public const string Description = "Description";
			public const string Active = "Active";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string Color = "Color";
			public const string GroupID = "GroupID";
			
			/// <summary>
			/// Builds its own table lazily, like ToPropertyName, and returns null for a name
			/// outside the nine.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[ID] = _Treatment.ColumnNames.ID;
					ht[Name] = _Treatment.ColumnNames.Name;
					ht[Description] = _Treatment.ColumnNames.Description;
					ht[Active] = _Treatment.ColumnNames.Active;
					ht[CreationDate] = _Treatment.ColumnNames.CreationDate;
					ht[Modified] = _Treatment.ColumnNames.Modified;
					ht[ModifiedBy] = _Treatment.ColumnNames.ModifiedBy;
					ht[Color] = _Treatment.ColumnNames.Color;
					ht[GroupID] = _Treatment.ColumnNames.GroupID;
				}
				return (string)ht[propertyName];
			}
			
			static private System.Collections.Hashtable ht = null; 
}
		
		/// <summary>
		/// Names of the s_ string-form properties, each the typed property name with an "s_"
		/// prefix.
		/// </summary>
		public class StringPropertyNames
		{ 		
			public const string ID = "s_ID";
			public const string Name = "s_Name";
			public const string Description = "s_Description";
			public const string Active = "s_Active";
			public const string CreationDate = "s_CreationDate";
			public const string Modified = "s_Modified";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string Color = "s_Color";
			public const string GroupID = "s_GroupID";
		}
		#region WhereClause
	
		/// <summary>
		/// Builds filters on the owning entity's Query. Each column property caches one
		/// WhereParameter, so reading Where.Name twice adds one condition and returns the same
		/// object both times.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and shared; it keeps the back-reference that its getters use
			/// to reach the entity's Query.
			/// </summary>
			public _Treatment.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _Treatment.WhereClause.TearOffWhereParameter(this);
					}
		
					return _tearOff;
				}
			}
			
			#region WhereParameter TearOff's
			/// <summary>
			/// Unlike the cached properties of WhereClause, each getter here creates and registers
			/// a new WhereParameter on every read. Reading TearOff.Name twice adds two separate
			/// Name conditions, which is how one column gets more than one filter.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_Treatment.WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public MyGeneration.dOOdads.WhereParameter ID
				{
					get
					{
						// The string names the column and the fresh SqlParameter carries its type
						// and size; registering it before returning means the condition is part of
						// the query even if the caller never sets it.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("ID", _Treatment.Parameters.ID);
						// A nested class may read the private _entity field of its enclosing
						// WhereClause, so every tear-off parameter goes to the same entity's
						// Query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter Name
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Name", _Treatment.Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter Description
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Description", _Treatment.Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter Active
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Active", _Treatment.Parameters.Active);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter CreationDate
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("CreationDate", _Treatment.Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter Modified
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Modified", _Treatment.Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter ModifiedBy
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("ModifiedBy", _Treatment.Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter Color
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Color", _Treatment.Parameters.Color);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter GroupID
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("GroupID", _Treatment.Parameters.GroupID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				private _Treatment.WhereClause _clause;
			}
			#endregion	
		
			/// <summary>
			/// On first read this takes one tear-off parameter, which is registered as it is
			/// created, and keeps it; later reads return the cached object without adding another.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter ID
			{
				get
				{
					if(_ID_W == null)
					{
						_ID_W = TearOff.ID;
					}
					return _ID_W;
				}
			}
			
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
			
			public MyGeneration.dOOdads.WhereParameter Description
			{
				get
				{
					if(_Description_W == null)
					{
						_Description_W = TearOff.Description;
					}
					return _Description_W;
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
			
			public MyGeneration.dOOdads.WhereParameter CreationDate
			{
				get
				{
					if(_CreationDate_W == null)
					{
						_CreationDate_W = TearOff.CreationDate;
					}
					return _CreationDate_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Modified
			{
				get
				{
					if(_Modified_W == null)
					{
						_Modified_W = TearOff.Modified;
					}
					return _Modified_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter ModifiedBy
			{
				get
				{
					if(_ModifiedBy_W == null)
					{
						_ModifiedBy_W = TearOff.ModifiedBy;
					}
					return _ModifiedBy_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter Color
			{
				get
				{
					if(_Color_W == null)
					{
						_Color_W = TearOff.Color;
					}
					return _Color_W;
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
			
			/// <summary>
			/// Both halves are needed: clearing the fields alone would leave the old conditions in
			/// the Query, and flushing the Query alone would leave cached properties pointing at
			/// parameters that are no longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
				_ID_W = null;
				_Name_W = null;
				_Description_W = null;
				_Active_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_Color_W = null;
				_GroupID_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// Typed as BusinessEntity, so passing a _Treatment into the constructor depends on
			/// BaseEntityClass deriving from that type.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
			private _Treatment.WhereClause.TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// One cache slot per column, filled by the matching property and cleared only by
			/// WhereClauseReset.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _ID_W = null;
			private MyGeneration.dOOdads.WhereParameter _Name_W = null;
			private MyGeneration.dOOdads.WhereParameter _Description_W = null;
			private MyGeneration.dOOdads.WhereParameter _Active_W = null;
			private MyGeneration.dOOdads.WhereParameter _CreationDate_W = null;
			private MyGeneration.dOOdads.WhereParameter _Modified_W = null;
			private MyGeneration.dOOdads.WhereParameter _ModifiedBy_W = null;
			private MyGeneration.dOOdads.WhereParameter _Color_W = null;
			private MyGeneration.dOOdads.WhereParameter _GroupID_W = null;
		}
		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Mirrors WhereClause for aggregates: each column property caches one AggregateParameter,
		/// and TearOff adds a new one on every read.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public _Treatment.AggregateClause.TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _Treatment.AggregateClause.TearOffAggregateParameter(this);
					}
		
					return _tearOff;
				}
			}
			
			#region AggregateParameter TearOff's
			/// <summary>
			/// Each getter creates and registers a new AggregateParameter, so reading a column
			/// twice through TearOff, for example ID, adds two aggregate entries to the Query.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_Treatment.AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public MyGeneration.dOOdads.AggregateParameter ID
				{
					get
					{
						// Uses the same fresh SqlParameter from Parameters as the filter path, so
						// column type and size stay the same for filters and aggregates.
						MyGeneration.dOOdads.AggregateParameter aggregate = new MyGeneration.dOOdads.AggregateParameter("ID", _Treatment.Parameters.ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter Name
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter aggregate = new MyGeneration.dOOdads.AggregateParameter("Name", _Treatment.Parameters.Name);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter Description
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter aggregate = new MyGeneration.dOOdads.AggregateParameter("Description", _Treatment.Parameters.Description);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter Active
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter aggregate = new MyGeneration.dOOdads.AggregateParameter("Active", _Treatment.Parameters.Active);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter CreationDate
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter aggregate = new MyGeneration.dOOdads.AggregateParameter("CreationDate", _Treatment.Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter Modified
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter aggregate = new MyGeneration.dOOdads.AggregateParameter("Modified", _Treatment.Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter ModifiedBy
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter aggregate = new MyGeneration.dOOdads.AggregateParameter("ModifiedBy", _Treatment.Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter Color
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter aggregate = new MyGeneration.dOOdads.AggregateParameter("Color", _Treatment.Parameters.Color);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter GroupID
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter aggregate = new MyGeneration.dOOdads.AggregateParameter("GroupID", _Treatment.Parameters.GroupID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				private _Treatment.AggregateClause _clause;
			}
			#endregion	
		
			/// <summary>
			/// Cached like WhereClause.ID: the first read registers one aggregate for ID and later
			/// reads return that same object.
			/// </summary>
			public MyGeneration.dOOdads.AggregateParameter ID
			{
				get
				{
					if(_ID_W == null)
					{
						_ID_W = TearOff.ID;
					}
					return _ID_W;
				}
			}
			
			public MyGeneration.dOOdads.AggregateParameter Name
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
			
			public MyGeneration.dOOdads.AggregateParameter Description
			{
				get
				{
					if(_Description_W == null)
					{
						_Description_W = TearOff.Description;
					}
					return _Description_W;
				}
			}
			
			public MyGeneration.dOOdads.AggregateParameter Active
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
			
			public MyGeneration.dOOdads.AggregateParameter CreationDate
			{
				get
				{
					if(_CreationDate_W == null)
					{
						_CreationDate_W = TearOff.CreationDate;
					}
					return _CreationDate_W;
				}
			}
			
			public MyGeneration.dOOdads.AggregateParameter Modified
			{
				get
				{
					if(_Modified_W == null)
					{
						_Modified_W = TearOff.Modified;
					}
					return _Modified_W;
				}
			}
			
			public MyGeneration.dOOdads.AggregateParameter ModifiedBy
			{
				get
				{
					if(_ModifiedBy_W == null)
					{
						_ModifiedBy_W = TearOff.ModifiedBy;
					}
					return _ModifiedBy_W;
				}
			}
			
			public MyGeneration.dOOdads.AggregateParameter Color
			{
				get
				{
					if(_Color_W == null)
					{
						_Color_W = TearOff.Color;
					}
					return _Color_W;
				}
			}
			
			public MyGeneration.dOOdads.AggregateParameter GroupID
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
			
			/// <summary>
			/// Clears every cached aggregate and also flushes the Query's aggregate list, keeping
			/// both in step in the same way as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ID_W = null;
				_Name_W = null;
				_Description_W = null;
				_Active_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_Color_W = null;
				_GroupID_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			private MyGeneration.dOOdads.BusinessEntity _entity;
			private _Treatment.AggregateClause.TearOffAggregateParameter _tearOff;
			
			/// <summary>
			/// Cache slots share the _W suffix used in WhereClause but hold AggregateParameter
			/// objects; only AggregateClauseReset clears them.
			/// </summary>
			private MyGeneration.dOOdads.AggregateParameter _ID_W = null;
			private MyGeneration.dOOdads.AggregateParameter _Name_W = null;
			private MyGeneration.dOOdads.AggregateParameter _Description_W = null;
			private MyGeneration.dOOdads.AggregateParameter _Active_W = null;
			private MyGeneration.dOOdads.AggregateParameter _CreationDate_W = null;
			private MyGeneration.dOOdads.AggregateParameter _Modified_W = null;
			private MyGeneration.dOOdads.AggregateParameter _ModifiedBy_W = null;
			private MyGeneration.dOOdads.AggregateParameter _Color_W = null;
			private MyGeneration.dOOdads.AggregateParameter _GroupID_W = null;
		}		
		#endregion	
	}
}
