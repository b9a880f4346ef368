/*
 * Maps the Dose table to a typed entity on top of the base entity class. Typed properties read and
 * write columns by name through the base getters and setters. The s_ properties expose the same
 * columns as text, with an empty string standing for a database null. Loads, inserts, updates and
 * deletes run stored procedures whose names start with SchemaStoredProcedure. The Where and
 * Aggregate objects are created on first use, add parameters to the entity's Query, and are
 * dropped by FlushData.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;

namespace FenroDor
{
	/// <summary>
	/// Every column this class knows about appears in five places: a property, an s_ property, a
	/// Parameters getter, the name classes, and the two clause classes. A new column has to be
	/// added to all of them.
	/// </summary>
	public abstract class _Dose : BaseEntityClass
	{
		#region Constructor
		/// <summary>
		/// QuerySource and MappingName are set here, so both already point at Dose before any load
		/// or save runs.
		/// </summary>
		public _Dose()
		{
			this.QuerySource = "Dose";
			this.MappingName = "Dose";
		}
		#endregion
	
		#region Standard Methods 
		public override void AddNew()
		{
			base.AddNew();
		}
		/// <summary>
		/// Dropping the cached clause objects makes the next Where or Aggregate access build new
		/// ones with empty per-column caches. This method does not call WhereClauseReset itself.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}
		#endregion
		
		#region LoadAll Methods
		/// <summary>
		/// No parameters are passed. The procedure name is wrapped in brackets, so a prefix of
		/// "dbo." gives "[dbo.proc_DoseLoadAll]". The return value is whatever LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_DoseLoadAll]", parameters);
		}
		#endregion
		
		#region Load By Primary Key(s) Methods
		public virtual bool LoadByPrimaryKey(int ID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_Dose.Parameters.ID, ID);
			
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_DoseLoadByPrimaryKey]", parameters);
		}
		#endregion
	
		#region Properties
		
		/// <summary>
		/// Each typed property passes its column name to the matching base getter or setter. The
		/// column names here must match the strings in ColumnNames.
		/// </summary>
		public virtual int ID
		{
			get
			{
				return base.Getint("ID");
			}
			set
			{
				base.Setint("ID", value);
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
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Reading returns an empty string when the column is null, and the int as text otherwise.
		/// Writing an empty string sets the column to null. Any other value, including null (which
		/// is not equal to string.Empty), goes through SetintAsString. The result is then assigned
		/// through the virtual ID property, so an override of ID still runs.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return this.IsColumnNull("ID") ? string.Empty : base.GetintAsString("ID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ID");
				else
					this.ID = base.SetintAsString("ID", value);
			}
		}
		
		/// <summary>
		/// Same empty-string-to-null mapping as s_ID, applied to the Dose text column.
		/// </summary>
		public virtual string s_Dose
		{
			get
			{
				return this.IsColumnNull("Dose") ? string.Empty : base.GetstringAsString("Dose");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Dose");
				else
					this.Dose = base.SetstringAsString("Dose", value);
			}
		}
		
		/// <summary>
		/// Same mapping as s_ID. The text goes through SetboolAsString before it is stored in
		/// Active.
		/// </summary>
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
		
		/// <summary>
		/// Same mapping as s_ID. The text goes through SetDateTimeAsString, so its format is
		/// whatever that base method accepts.
		/// </summary>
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
		
		#endregion

		#region Where Clause
		/// <summary>
		/// The WhereClause is created once per entity and reused until FlushData clears the cached
		/// instance.
		/// </summary>
		public _Dose.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _Dose.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		private WhereClause _whereClause = null;
		
		#endregion	

		#region Aggregate Clause
		/// <summary>
		/// The AggregateClause is created once and cached in the same way as Where.
		/// </summary>
		public _Dose.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _Dose.AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}
		
		private AggregateClause _aggregateClause = null;
		
		#endregion	
		
		#region Save, Insert, Update, Delete Methods

		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DoseInsert]";

			CreateParameters(cmd);
			SqlParameter p;
			p = cmd.Parameters[_Dose.Parameters.ID.ParameterName];
			p.Direction = ParameterDirection.Output;

			return cmd;
  		}
		
		/// <summary>
		/// The update sends every column, including ID, using the row's current values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DoseUpdate]";

			CreateParameters(cmd);
			
			return cmd;
		}
	
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DoseDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_Dose.Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}	
		
		/// <summary>
		/// Each parameter is bound to its column with DataRowVersion.Current, so each row supplies
		/// its own values when the command runs. The returned command is not used by the callers
		/// shown.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_Dose.Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Dose.Parameters.Dose);
			p.SourceColumn = "Dose";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Dose.Parameters.Active);
			p.SourceColumn = "Active";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Dose.Parameters.ModifiedBy);
			p.SourceColumn = "ModifiedBy";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_Dose.Parameters.Modified);
			p.SourceColumn = "Modified";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// Each getter builds a new SqlParameter on every access. Reusing one instance would fail,
		/// because an SqlParameter can belong to only one parameter collection at a time. NVarChar
		/// sizes are 50 and 250. The other types pass size 0.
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
			
			public static SqlParameter Dose
			{
				get
				{
					return new SqlParameter("@Dose", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Active
			{
				get
				{
					return new SqlParameter("@Active", SqlDbType.Bit, 0);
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
		/// <summary>
		/// ToPropertyName builds its Hashtable on the first call. An unknown column name returns
		/// null, because the Hashtable indexer returns null for a missing key. In this class,
		/// column and property names are identical.
		/// </summary>
		public class ColumnNames
		{ 
            public const string ID = "ID";
            public const string Dose = "Dose";
            public const string Active = "Active";
            public const string ModifiedBy = "ModifiedBy";
            public const string Modified = "Modified";

			static public string ToPropertyName(string columnName)
			{
				// The table is built lazily without a lock. Two threads making the first call
				// together could both build it.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _Dose.PropertyNames.ID;
					ht[Dose] = _Dose.PropertyNames.Dose;
					ht[Active] = _Dose.PropertyNames.Active;
					ht[ModifiedBy] = _Dose.PropertyNames.ModifiedBy;
					ht[Modified] = _Dose.PropertyNames.Modified;
				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 
		}		
		#endregion

		#region PropertyNames
		/// <summary>
		/// Mirror of ColumnNames: the map runs from property names to column names, is built on the
		/// first call, and returns null for unknown names.
		/// </summary>
		public class PropertyNames
		{ 
            public const string ID = "ID";
            public const string Dose = "Dose";
            public const string Active = "Active";
            public const string ModifiedBy = "ModifiedBy";
            public const string Modified = "Modified";

			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _Dose.ColumnNames.ID;
					ht[Dose] = _Dose.ColumnNames.Dose;
					ht[Active] = _Dose.ColumnNames.Active;
					ht[ModifiedBy] = _Dose.ColumnNames.ModifiedBy;
					ht[Modified] = _Dose.ColumnNames.Modified;
				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion		

		#region StringPropertyNames
		/// <summary>
		/// Holds the names of the s_ text properties, for code that refers to them by string.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string ID = "s_ID";
            public const string Dose = "s_Dose";
            public const string Active = "s_Active";
            public const string ModifiedBy = "s_ModifiedBy";
            public const string Modified = "s_Modified";
		}		
		#endregion		

		#region WhereClause Class

		/// <summary>
		/// Each column property here caches the parameter it gets from TearOff on first access.
		/// Repeated reads of Where.Dose therefore return the same parameter, and it is added to
		/// Query only once.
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
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Unlike the cached properties, every getter here creates and registers a new
			/// WhereParameter. Reading TearOff.Modified twice, for example, adds two conditions on
			/// Modified, such as both ends of a date range.
			/// </summary>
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
						// The parameter is added to the owning entity's Query right away, before
						// the caller sets its value or operator.
						WhereParameter parm = new WhereParameter("ID", _Dose.Parameters.ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}			
	
				public WhereParameter Dose
				{
					get
					{
						WhereParameter parm = new WhereParameter("Dose", _Dose.Parameters.Dose);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}			
	
				public WhereParameter Active
				{
					get
					{
						WhereParameter parm = new WhereParameter("Active", _Dose.Parameters.Active);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}			
	
				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter parm = new WhereParameter("ModifiedBy", _Dose.Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}			
	
				public WhereParameter Modified
				{
					get
					{
						WhereParameter parm = new WhereParameter("Modified", _Dose.Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}			
	
				private WhereClause _clause;
			}
			#endregion
	
			/// <summary>
			/// The parameter is added to Query on the first access only. Later reads return the
			/// cached _ID_W.
			/// </summary>
			public WhereParameter ID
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

			public WhereParameter Dose
			{
				get 
				{ 
					if(_Dose_W == null)
					{
						_Dose_W = TearOff.Dose;
					}

					return _Dose_W; 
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
			/// The cached fields are cleared together with Query's where parameters. If only Query
			/// were flushed, the next Where.ID would return a parameter that Query no longer holds.
			/// </summary>
			public void WhereClauseReset()
			{
				_ID_W = null;
				_Dose_W = null;
				_Active_W = null;
				_ModifiedBy_W = null;
				_Modified_W = null;
				this._entity.Query.FlushWhereParameters();
			}
	
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
	
			private WhereParameter _ID_W = null;
			private WhereParameter _Dose_W = null;
			private WhereParameter _Active_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _Modified_W = null;
		}
		#endregion

		#region AggregateClause Class

		/// <summary>
		/// Works like WhereClause, but adds AggregateParameter objects through
		/// AddAggregateParameter and clears them with FlushAggregateParameters.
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
			/// <summary>
			/// Every getter here adds a new aggregate parameter on each access, so two reads give
			/// two aggregates on the same column.
			/// </summary>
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
						AggregateParameter parm = new AggregateParameter("ID", _Dose.Parameters.ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}			
	
				public AggregateParameter Dose
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("Dose", _Dose.Parameters.Dose);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}			
	
				public AggregateParameter Active
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("Active", _Dose.Parameters.Active);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}			
	
				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("ModifiedBy", _Dose.Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}			
	
				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("Modified", _Dose.Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}			
	
				private AggregateClause _clause;
			}
			#endregion
	
			/// <summary>
			/// The parameter is added to Query on the first read only, then returned from the
			/// cache.
			/// </summary>
			public AggregateParameter ID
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

			public AggregateParameter Dose
			{
				get 
				{ 
					if(_Dose_W == null)
					{
						_Dose_W = TearOff.Dose;
					}

					return _Dose_W; 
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
			/// The cached fields and Query's aggregate parameters are cleared together, for the
			/// same reason as in WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ID_W = null;
				_Dose_W = null;
				_Active_W = null;
				_ModifiedBy_W = null;
				_Modified_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
	
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
	
			private AggregateParameter _ID_W = null;
			private AggregateParameter _Dose_W = null;
			private AggregateParameter _Active_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _Modified_W = null;
		}
		#endregion
	}
}
