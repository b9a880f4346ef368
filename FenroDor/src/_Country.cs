/*
 * Maps the Country table onto a typed entity built on BaseEntityClass. Each column gets a typed
 * property and an s_ string twin, and both read and write through the base class's column
 * accessors. Loads call stored procedures whose names are the SchemaStoredProcedure prefix plus a
 * fixed name. Inserts, updates and deletes get SqlCommands whose parameters are bound to source
 * columns of the row's current version. Where and Aggregate build their clause objects lazily,
 * once per entity, until FlushData drops them; their column properties register a parameter on the
 * entity's Query. ColumnNames and PropertyNames translate names both ways through lazily filled
 * hashtables.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
#endregion

namespace FenroDor
{
	public abstract class _Country : BaseEntityClass
	{
		#region Private Members
		/// <summary>
		/// Stays null until Where is first read, and FlushData resets it to null.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;
		#endregion

		public _Country()
		{
			// Set in the constructor, so every load, query builder and command on the instance
			// sees the table name from the start.
			this.QuerySource = "Country";
			this.MappingName = "Country";
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// The clause objects are cleared before the base flush, so the next Where or Aggregate
			// read builds a new clause and its cached parameters are dropped with the old one.
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		public bool LoadAll() 
		{  
			// No parameters are passed, so the load-all procedure is called with none.
			ListDictionary parameters = null; 
			// The name is the prefix and the fixed name joined inside brackets: a prefix of "dbo."
			// gives "[dbo.proc_CountryLoadAll]".
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_CountryLoadAll]", parameters); 
		}

		public virtual bool LoadByPrimaryKey(int ID)
		{
			// The list's key is a fresh @ID Int parameter from Parameters, and the int key is its
			// value; the bool from LoadFromSql is returned unchanged.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_Country.Parameters.ID, ID);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_CountryLoadByPrimaryKey]", parameters);
		}

		public virtual int ID
		{
			get
			{
				// Each typed accessor reaches the row by a literal column name, which must match
				// the constants in ColumnNames.
				return base.Getint("ID");
			}
			set
			{
				base.Setint("ID", value);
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
		
		public virtual DateTime CreationDate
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
		
		public virtual DateTime Modified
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
		
		public virtual string s_ID
		{
			get
			{
				// A null column reads as string.Empty, so callers cannot tell an empty value from
				// a missing one.
				return this.IsColumnNull("ID") ? string.Empty : base.GetintAsString("ID");
			}
			set
			{
				// Only the empty string is compared here, so "" sets the column to null. A null
				// string is not equal to string.Empty, so it falls through to the parse branch.
				if(string.Empty == value)
					this.SetColumnNull("ID");
				else
					this.ID = base.SetintAsString("ID", value);
			}
		}
		
		public virtual string s_Name
		{
			get
			{
				// The same empty-for-null rule applies to every s_ getter below, whatever the
				// column's type.
				return this.IsColumnNull("Name") ? string.Empty : base.GetstringAsString("Name");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Name");
				else
					this.Name = base.SetstringAsString("Name", value);
			}
		}
		
		public virtual string s_Active
		{
			get
			{
				return this.IsColumnNull("Active") ? string.Empty : base.GetboolAsString("Active");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Active");
				else
					this.Active = base.SetboolAsString("Active", value);
			}
		}
		
		public virtual string s_CreationDate
		{
			get
			{
				return this.IsColumnNull("CreationDate") ? string.Empty : base.GetDateTimeAsString("CreationDate");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("CreationDate");
				else
					this.CreationDate = base.SetDateTimeAsString("CreationDate", value);
			}
		}
		
		public virtual string s_ModifiedBy
		{
			get
			{
				return this.IsColumnNull("ModifiedBy") ? string.Empty : base.GetstringAsString("ModifiedBy");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ModifiedBy");
				else
					this.ModifiedBy = base.SetstringAsString("ModifiedBy", value);
			}
		}
		
		public virtual string s_Modified
		{
			get
			{
				return this.IsColumnNull("Modified") ? string.Empty : base.GetDateTimeAsString("Modified");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Modified");
				else
					this.Modified = base.SetDateTimeAsString("Modified", value);
			}
		}

		/// <summary>
		/// Built on first read and then reused, so conditions added through it build up on the same
		/// entity until FlushData or WhereClauseReset.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}

				return _whereClause;
			}
		}

		public AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new AggregateClause(this);
				}

				return _aggregateClause;
			}
		}

		#region Where Clause
		/// <summary>
		/// Named properties cache one parameter per column, so reading Where.Name twice returns the
		/// same object. TearOff builds a new one on each read, which allows two conditions on one
		/// column.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public TearOffWhereParameter TearOff
			{
				get
				{
					// Built once per clause; its properties hold no state of their own besides the
					// back reference.
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				public WhereParameter ID
				{
					get
					{
						// Each read makes a new WhereParameter and adds it to the entity's Query
						// at once, so just reading this property registers a condition. Read it
						// once per condition you want.
						WhereParameter parm = new WhereParameter("ID", _Country.Parameters.ID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Name
				{
					get
					{
						WhereParameter parm = new WhereParameter("Name", _Country.Parameters.Name);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Active
				{
					get
					{
						WhereParameter parm = new WhereParameter("Active", _Country.Parameters.Active);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter parm = new WhereParameter("CreationDate", _Country.Parameters.CreationDate);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter parm = new WhereParameter("ModifiedBy", _Country.Parameters.ModifiedBy);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Modified
				{
					get
					{
						WhereParameter parm = new WhereParameter("Modified", _Country.Parameters.Modified);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter ID
			{
				get
				{
					// The first read goes through TearOff, which registers the parameter. Later
					// reads return the cached one and register nothing more.
					if(_ID_W == null)
					{
						_ID_W = TearOff.ID;
					}

					return _ID_W;
				}
			}

			public WhereParameter Name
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

			public WhereParameter Active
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

			public WhereParameter CreationDate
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

			public WhereParameter ModifiedBy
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

			public WhereParameter Modified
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

			/// <summary>
			/// Clears the cache and flushes the Query's where parameters together. Clearing only
			/// the cache would leave the old conditions registered. Flushing only the Query would
			/// leave the properties returning parameters that were removed from it.
			/// </summary>
			public void WhereClauseReset()
			{
				_ID_W = null;
				_Name_W = null;
				_Active_W = null;
				_CreationDate_W = null;
				_ModifiedBy_W = null;
				_Modified_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			private WhereParameter _ID_W = null;
			private WhereParameter _Name_W = null;
			private WhereParameter _Active_W = null;
			private WhereParameter _CreationDate_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _Modified_W = null;

		}
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause for aggregate parameters: the named properties cache one per column,
		/// and each TearOff read registers a new one on the Query.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffAggregateParameter(this);
					}

					return _tearOff;
				}
			}

			#region AggregateParameter TearOff's
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				public AggregateParameter ID
				{
					get
					{
						// As with the where tear-offs, each read adds a new aggregate parameter to
						// the Query.
						AggregateParameter parm = new AggregateParameter("ID", _Country.Parameters.ID);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter Name
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("Name", _Country.Parameters.Name);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter Active
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("Active", _Country.Parameters.Active);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter CreationDate
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("CreationDate", _Country.Parameters.CreationDate);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("ModifiedBy", _Country.Parameters.ModifiedBy);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("Modified", _Country.Parameters.Modified);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			public AggregateParameter ID
			{
				get
				{
					if(_ID_W == null)
					{
						// Cached after the first read, so repeated reads do not add duplicate
						// aggregates.
						_ID_W = TearOff.ID;
					}

					return _ID_W;
				}
			}

			public AggregateParameter Name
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

			public AggregateParameter Active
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

			public AggregateParameter CreationDate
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

			public AggregateParameter ModifiedBy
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

			public AggregateParameter Modified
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

			/// <summary>
			/// Clears the cached aggregates and the Query's aggregate list in one step, for the
			/// same reason as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ID_W = null;
				_Name_W = null;
				_Active_W = null;
				_CreationDate_W = null;
				_ModifiedBy_W = null;
				_Modified_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			private AggregateParameter _ID_W = null;
			private AggregateParameter _Name_W = null;
			private AggregateParameter _Active_W = null;
			private AggregateParameter _CreationDate_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _Modified_W = null;

		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// Each property returns a new SqlParameter on every call, so two commands never get the
		/// same instance from here. Sizes are 500 for Name and 250 for ModifiedBy, and 0 for the
		/// fixed-size types.
		/// </summary>
		protected class Parameters
		{
			public static SqlParameter ID
			{
				get
				{
					return new SqlParameter("@ID", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Name
			{
				get
				{
					return new SqlParameter("@Name", SqlDbType.NVarChar, 500);
				}
			}
			
			public static SqlParameter Active
			{
				get
				{
					return new SqlParameter("@Active", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter CreationDate
			{
				get
				{
					return new SqlParameter("@CreationDate", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter ModifiedBy
			{
				get
				{
					return new SqlParameter("@ModifiedBy", SqlDbType.NVarChar, 250);
				}
			}
			
			public static SqlParameter Modified
			{
				get
				{
					return new SqlParameter("@Modified", SqlDbType.DateTime, 0);
				}
			}
			
		}
		#endregion

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string ID = "ID";
			public const string Name = "Name";
			public const string Active = "Active";
			public const string CreationDate = "CreationDate";
			public const string ModifiedBy = "ModifiedBy";
			public const string Modified = "Modified";

			/// <summary>
			/// Fills the map on the first call. A name that is not in it makes the Hashtable
			/// indexer return null, so the result is null rather than an exception. Column and
			/// property names are identical for this table.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _Country.PropertyNames.ID;
					ht[Name] = _Country.PropertyNames.Name;
					ht[Active] = _Country.PropertyNames.Active;
					ht[CreationDate] = _Country.PropertyNames.CreationDate;
					ht[ModifiedBy] = _Country.PropertyNames.ModifiedBy;
					ht[Modified] = _Country.PropertyNames.Modified;

				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 
		}
		#endregion		
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string ID = "ID";
			public const string Name = "Name";
			public const string Active = "Active";
			public const string CreationDate = "CreationDate";
			public const string ModifiedBy = "ModifiedBy";
			public const string Modified = "Modified";

			/// <summary>
			/// Mirror of ToPropertyName, with its own lazily filled map and the same null result
			/// for an unknown name.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _Country.ColumnNames.ID;
					ht[Name] = _Country.ColumnNames.Name;
					ht[Active] = _Country.ColumnNames.Active;
					ht[CreationDate] = _Country.ColumnNames.CreationDate;
					ht[ModifiedBy] = _Country.ColumnNames.ModifiedBy;
					ht[Modified] = _Country.ColumnNames.Modified;

				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion	
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, for code that reaches them by name instead of through
		/// the typed members.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string ID = "s_ID";
			public const string Name = "s_Name";
			public const string Active = "s_Active";
			public const string CreationDate = "s_CreationDate";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string Modified = "s_Modified";

		}
		#endregion		

		#region IBaseEntity Members

		protected override IDbCommand GetInsertCommand()
		{
			// Insert and update both share the column parameter list from CreateParameters; only
			// the procedure name and the ID direction differ.
			SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_CountryInsert]";
			CreateParameters(cmd);

			SqlParameter p;
			// A new Parameters.ID is built here only to read its name, "@ID", which finds the
			// parameter CreateParameters already added. Marking it Output lets a value set by the
			// procedure flow back through it.
			p = cmd.Parameters[ Parameters.ID.ParameterName ];
            p.Direction = ParameterDirection.Output;
			return cmd;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_CountryUpdate]";
			// Update keeps every parameter as input, so ID is sent to the procedure like the other
			// columns.
			CreateParameters(cmd);
			return cmd;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_CountryDelete]";

			SqlParameter p;
			// Delete sends only @ID, taken from the row's current version.
			p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Adds one parameter per column, each bound to the column of the same name in the row's
		/// current version. A new column needs an entry here and in Parameters, or insert and
		/// update will not send it. The returned command is the same object passed in.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Name);
			p.SourceColumn = "Name";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Active);
			p.SourceColumn = "Active";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.CreationDate);
			p.SourceColumn = "CreationDate";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ModifiedBy);
			p.SourceColumn = "ModifiedBy";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Modified);
			p.SourceColumn = "Modified";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	
		#endregion
		
	}
}
