/*
 * Maps rows of the Application_User table onto an entity that loads through stored procedures and
 * builds dynamic queries. Typed properties read and write six columns through the inherited
 * Get/Set helpers, keyed by the ColumnNames constants. Each typed property has a string twin that
 * maps an empty string to a database null. Where and Aggregate are created lazily, cache the
 * parameters they push into the entity's Query, and are dropped by FlushData. The insert, update
 * and delete commands bind SqlParameters to data columns, and the row key is the pair
 * ApplicationID and UserID.
 */
namespace FenroDor
{
	#region Application_User
	/// <summary>
	/// Declared abstract, so callers work with a derived class; the class holds no column values
	/// itself and keeps every read and write in the base entity.
	/// </summary>
	public abstract class _Application_User : BaseEntityClass
	{
		/// <summary>
		/// The query source and the mapping name are both set to the table name, so a derived class
		/// needs no further table setup.
		/// </summary>
		public _Application_User()
		{
			this.QuerySource = "Application_User";
			this.MappingName = "Application_User";
		}

		#region AddNew()
		public override void AddNew() 
		{
			base.AddNew();
			
		}
		#endregion
		
		#region FlushData()
		/// <summary>
		/// The two clause objects are dropped before the base flush, so the next Where or Aggregate
		/// read builds a new clause with empty caches. If they were kept, their cached properties
		/// would keep returning parameters made before the flush without adding them to the query
		/// again.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		#endregion
		
		#region LoadAll()
		
		public bool LoadAll()
		{
			// A null list is passed because the load-all procedure takes no arguments.
			System.Collections.Specialized.ListDictionary parameters = null; 
			
			
			// The procedure name is the schema prefix and the fixed name inside one pair of
			// brackets; for example, a prefix of X. gives [X.proc_Application_UserLoadAll]. The
			// boolean is whatever the base load returns.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_Application_UserLoadAll]", parameters);
		}
		#endregion
			
		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(long ApplicationID, long UserID)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_Application_User.Parameters.ApplicationID, ApplicationID);
			parameters.Add(_Application_User.Parameters.UserID, UserID);
			
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_Application_UserLoadByPrimaryKey]", parameters);
		}
		#endregion
		
	
		#region Properties
	
		/// <summary>
		/// The typed properties do no checks of their own and pass straight to the base helpers by
		/// column name, so any handling of a null column lies in those helpers.
		/// </summary>
		public virtual long UserID
		{
			get
			{
				return base.Getlong(ColumnNames.UserID);
			}
			
			set
			{
				base.Setlong(ColumnNames.UserID, value);
			}
		}
		
		public virtual long ApplicationID
		{
			get
			{
				return base.Getlong(ColumnNames.ApplicationID);
			}
			
			set
			{
				base.Setlong(ColumnNames.ApplicationID, value);
			}
		}
		
		public virtual bool Active
		{
			get
			{
				return base.Getbool(ColumnNames.Active);
			}
			
			set
			{
				base.Setbool(ColumnNames.Active, value);
			}
		}
		
		public virtual System.DateTime CreationDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.CreationDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.CreationDate, value);
			}
		}
		
		public virtual System.DateTime Modified
		{
			get
			{
				return base.GetDateTime(ColumnNames.Modified);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Modified, value);
			}
		}
		
		/// <summary>
		/// The insert and update parameter for this column is declared NVarChar with size 250,
		/// while this setter takes a string of any length.
		/// </summary>
		public virtual string ModifiedBy
		{
			get
			{
				return base.Getstring(ColumnNames.ModifiedBy);
			}
			
			set
			{
				base.Setstring(ColumnNames.ModifiedBy, value);
			}
		}
		
		/// <summary>
		/// String twin of UserID: a null column reads as an empty string, and writing an empty
		/// string sets the column to null. Any other text goes through SetlongAsString, and the
		/// result is stored through the typed UserID setter, so "42" stores 42. The comparison is
		/// only with string.Empty, so a null value takes the conversion path.
		/// </summary>
		public virtual string s_UserID
		{
			get
			{
				return IsColumnNull(ColumnNames.UserID) ? string.Empty : base.GetlongAsString(ColumnNames.UserID);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.UserID);
				else
					this.UserID = base.SetlongAsString(ColumnNames.UserID, value);
			}
		}
		
		public virtual string s_ApplicationID
		{
			get
			{
				return IsColumnNull(ColumnNames.ApplicationID) ? string.Empty : base.GetlongAsString(ColumnNames.ApplicationID);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.ApplicationID);
				else
					this.ApplicationID = base.SetlongAsString(ColumnNames.ApplicationID, value);
			}
		}
		
		/// <summary>
		/// Same pattern as s_UserID, with the text turned into a bool by SetboolAsString before it
		/// goes through the typed Active setter.
		/// </summary>
		public virtual string s_Active
		{
			get
			{
				return IsColumnNull(ColumnNames.Active) ? string.Empty : base.GetboolAsString(ColumnNames.Active);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Active);
				else
					this.Active = base.SetboolAsString(ColumnNames.Active, value);
			}
		}
		
		/// <summary>
		/// Same pattern for a date: an empty string nulls the column, and other text is converted
		/// by SetDateTimeAsString and stored through CreationDate.
		/// </summary>
		public virtual string s_CreationDate
		{
			get
			{
				return IsColumnNull(ColumnNames.CreationDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.CreationDate);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.CreationDate);
				else
					this.CreationDate = base.SetDateTimeAsString(ColumnNames.CreationDate, value);
			}
		}
		
		public virtual string s_Modified
		{
			get
			{
				return IsColumnNull(ColumnNames.Modified) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Modified);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.Modified);
				else
					this.Modified = base.SetDateTimeAsString(ColumnNames.Modified, value);
			}
		}
		
		/// <summary>
		/// Because of the empty-to-null rule, an empty ModifiedBy can't be stored as an empty
		/// string through this property; the typed ModifiedBy setter has no such rule.
		/// </summary>
		public virtual string s_ModifiedBy
		{
			get
			{
				return IsColumnNull(ColumnNames.ModifiedBy) ? string.Empty : base.GetstringAsString(ColumnNames.ModifiedBy);
			}
			set
			{
				if(string.Empty == value)
					SetColumnNull(ColumnNames.ModifiedBy);
				else
					this.ModifiedBy = base.SetstringAsString(ColumnNames.ModifiedBy, value);
			}
		}
		
		#endregion

		#region Where Clause
		/// <summary>
		/// Builds filters for the entity's dynamic query. Each named property creates its parameter
		/// once, adds it to the entity's Query and caches it, so reading Where.UserID twice refers
		/// to one filter. A second filter on the same column has to come from TearOff.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and kept for the life of this clause, so every tear-off call
			/// reaches the same entity.
			/// </summary>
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
			/// Unlike the cached properties on WhereClause, each property here makes a new
			/// WhereParameter and adds it to the query on every read. Reading TearOff.UserID twice
			/// therefore adds two separate filters on UserID.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public MyGeneration.dOOdads.WhereParameter UserID
				{
					get
					{
						// The filter pairs the column name with a fresh SqlParameter from
						// Parameters, which gives it its @-name and database type.
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(_Application_User.ColumnNames.UserID, _Application_User.Parameters.UserID);
						// The add happens inside the getter, so reading the property is enough to
						// change the query.
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter ApplicationID
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(_Application_User.ColumnNames.ApplicationID, _Application_User.Parameters.ApplicationID);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter Active
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(_Application_User.ColumnNames.Active, _Application_User.Parameters.Active);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter CreationDate
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(_Application_User.ColumnNames.CreationDate, _Application_User.Parameters.CreationDate);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter Modified
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(_Application_User.ColumnNames.Modified, _Application_User.Parameters.Modified);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter ModifiedBy
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter param = new MyGeneration.dOOdads.WhereParameter(_Application_User.ColumnNames.ModifiedBy, _Application_User.Parameters.ModifiedBy);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				private WhereClause _clause;
			}
			#endregion		
		
			/// <summary>
			/// The cache is filled from the tear-off on first read; later reads return the cached
			/// parameter and add nothing more to the query.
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
		
			public MyGeneration.dOOdads.WhereParameter ApplicationID
			{
				get 
				{ 
					if(_ApplicationID_W == null)
					{
						_ApplicationID_W = TearOff.ApplicationID;
					}
					return _ApplicationID_W;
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
		
			/// <summary>
			/// _entity is the entity whose Query receives every parameter, and _tearOff is built
			/// only when first needed.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
			private MyGeneration.dOOdads.WhereParameter _UserID_W = null;
			private MyGeneration.dOOdads.WhereParameter _ApplicationID_W = null;
			private MyGeneration.dOOdads.WhereParameter _Active_W = null;
			private MyGeneration.dOOdads.WhereParameter _CreationDate_W = null;
			private MyGeneration.dOOdads.WhereParameter _Modified_W = null;
			private MyGeneration.dOOdads.WhereParameter _ModifiedBy_W = null;
			
			/// <summary>
			/// Clears every cache and then flushes the query's where parameters, so both sides
			/// start empty together. Clearing only the caches would leave old filters in the query.
			/// Flushing only the query would leave the properties returning parameters that are no
			/// longer in it.
			/// </summary>
			public void WhereClauseReset()
			{
				_UserID_W = null;
				_ApplicationID_W = null;
				_Active_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				this._entity.Query.FlushWhereParameters();
			}
		}
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Works like WhereClause for aggregate parameters: the same lazy cache per column, the
		/// same tear-off for repeats, with parameters added through AddAggregateParameter.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(MyGeneration.dOOdads.BusinessEntity entity)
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
			/// Every read here adds a new AggregateParameter for the column to the query, so
			/// repeated reads add repeated aggregates.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public MyGeneration.dOOdads.AggregateParameter UserID
				{
					get
					{
						// The column name and a fresh typed SqlParameter are paired, just as in
						// the where tear-off.
						MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(_Application_User.ColumnNames.UserID, _Application_User.Parameters.UserID);
						_clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter ApplicationID
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(_Application_User.ColumnNames.ApplicationID, _Application_User.Parameters.ApplicationID);
						_clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter Active
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(_Application_User.ColumnNames.Active, _Application_User.Parameters.Active);
						_clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter CreationDate
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(_Application_User.ColumnNames.CreationDate, _Application_User.Parameters.CreationDate);
						_clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter Modified
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(_Application_User.ColumnNames.Modified, _Application_User.Parameters.Modified);
						_clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter ModifiedBy
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter param = new MyGeneration.dOOdads.AggregateParameter(_Application_User.ColumnNames.ModifiedBy, _Application_User.Parameters.ModifiedBy);
						_clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				private AggregateClause _clause;
			}
			#endregion		
		
			/// <summary>
			/// The first read adds the parameter through the tear-off; later reads return the same
			/// object without adding to the query.
			/// </summary>
			public MyGeneration.dOOdads.AggregateParameter UserID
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
		
			public MyGeneration.dOOdads.AggregateParameter ApplicationID
			{
				get 
				{ 
					if(_ApplicationID_W == null)
					{
						_ApplicationID_W = TearOff.ApplicationID;
					}
					return _ApplicationID_W;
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
		
			/// <summary>
			/// The entity whose Query collects the aggregates, and the tear-off built lazily from
			/// this clause.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
			private MyGeneration.dOOdads.AggregateParameter _UserID_W = null;
			private MyGeneration.dOOdads.AggregateParameter _ApplicationID_W = null;
			private MyGeneration.dOOdads.AggregateParameter _Active_W = null;
			private MyGeneration.dOOdads.AggregateParameter _CreationDate_W = null;
			private MyGeneration.dOOdads.AggregateParameter _Modified_W = null;
			private MyGeneration.dOOdads.AggregateParameter _ModifiedBy_W = null;
			
			/// <summary>
			/// Resets all caches and then flushes the query's aggregate parameters, keeping the
			/// caches and the query in step as WhereClauseReset does.
			/// </summary>
			public void AggregateClauseReset()
			{
				_UserID_W = null;
				_ApplicationID_W = null;
				_Active_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
		}
		#endregion
	
		/// <summary>
		/// Stays null until Where is first read, and again after FlushData, so a new WhereClause is
		/// bound to this entity each time.
		/// </summary>
		private WhereClause _whereClause = null;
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

		/// <summary>
		/// Same lazy life cycle as _whereClause, also reset by FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;		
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

		/// <summary>
		/// Insert and update share CreateParameters, so both procedures receive the same six
		/// parameters in the same order; only the procedure name differs.
		/// </summary>
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_Application_UserInsert]";
			CreateParameters(cmd);
			
			return cmd;
		}
		
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_Application_UserUpdate]";
			CreateParameters(cmd);
			
			return cmd;	
		}
		
		/// <summary>
		/// Delete binds only the two key columns, ApplicationID then UserID, rather than all six.
		/// </summary>
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_Application_UserDelete]";
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ApplicationID);
			p.SourceColumn = ColumnNames.ApplicationID;
			// With the Current row version, an edited key sends the edited value rather than the
			// value first loaded.
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.UserID);
			p.SourceColumn = ColumnNames.UserID;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			return cmd;
		}
		
	    /// <summary>
	    /// Adds one parameter per column, bound through SourceColumn and the Current row version,
	    /// so a data adapter fills each value from the row being saved. The command is returned,
	    /// but the callers here ignore it and use their own reference.
	    /// </summary>
	    private System.Data.IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(Parameters.UserID);
			p.SourceColumn = ColumnNames.UserID;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.ApplicationID);
			p.SourceColumn = ColumnNames.ApplicationID;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Active);
			p.SourceColumn = ColumnNames.Active;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.CreationDate);
			p.SourceColumn = ColumnNames.CreationDate;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Modified);
			p.SourceColumn = ColumnNames.Modified;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.ModifiedBy);
			p.SourceColumn = ColumnNames.ModifiedBy;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			return cmd;
		}
	
		#region System.Data.SqlClient.SqlParameter Table Struct
		/// <summary>
		/// Each getter builds a new SqlParameter on every call. This matters because an
		/// SqlParameter can belong to only one parameter collection, and sharing one instance
		/// across commands would throw. Size 0 is given for the fixed-size types, while ModifiedBy
		/// is NVarChar with size 250.
		/// </summary>
		protected class Parameters 
		{  
			public static System.Data.SqlClient.SqlParameter UserID
			{
				get
				{
					System.Data.SqlClient.SqlParameter parameter= new System.Data.SqlClient.SqlParameter("@UserID", System.Data.SqlDbType.BigInt, 0);
					return parameter;				
				}
			}
		
			public static System.Data.SqlClient.SqlParameter ApplicationID
			{
				get
				{
					System.Data.SqlClient.SqlParameter parameter= new System.Data.SqlClient.SqlParameter("@ApplicationID", System.Data.SqlDbType.BigInt, 0);
					return parameter;				
				}
			}
		
			public static System.Data.SqlClient.SqlParameter Active
			{
				get
				{
					System.Data.SqlClient.SqlParameter parameter= new System.Data.SqlClient.SqlParameter("@Active", System.Data.SqlDbType.Bit, 0);
					return parameter;				
				}
			}
		
			public static System.Data.SqlClient.SqlParameter CreationDate
			{
				get
				{
					System.Data.SqlClient.SqlParameter parameter= new System.Data.SqlClient.SqlParameter("@CreationDate", System.Data.SqlDbType.DateTime, 0);
					return parameter;				
				}
			}
		
			public static System.Data.SqlClient.SqlParameter Modified
			{
				get
				{
					System.Data.SqlClient.SqlParameter parameter= new System.Data.SqlClient.SqlParameter("@Modified", System.Data.SqlDbType.DateTime, 0);
					return parameter;				
				}
			}
		
			public static System.Data.SqlClient.SqlParameter ModifiedBy
			{
				get
				{
					System.Data.SqlClient.SqlParameter parameter= new System.Data.SqlClient.SqlParameter("@ModifiedBy", System.Data.SqlDbType.NVarChar, 250);
					return parameter;				
				}
			}
		
		} // end protected class Parameters
		#endregion
		#region ColumnNames
		/// <summary>
		/// Column names used for every Get/Set call, every SourceColumn binding and every query
		/// parameter.
		/// </summary>
		public class ColumnNames
		{  
			public const string UserID = "UserID";
			public const string ApplicationID = "ApplicationID";
			public const string Active = "Active";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
	
			/// <summary>
			/// Builds the lookup on the first call and reuses it afterward. An unknown name returns
			/// null because a Hashtable indexer yields null for a missing key. Since the names
			/// match, each known column maps to the same text, for example "Active" to "Active".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[UserID] = _Application_User.PropertyNames.UserID;
					ht[ApplicationID] = _Application_User.PropertyNames.ApplicationID;
					ht[Active] = _Application_User.PropertyNames.Active;
					ht[CreationDate] = _Application_User.PropertyNames.CreationDate;
					ht[Modified] = _Application_User.PropertyNames.Modified;
					ht[ModifiedBy] = _Application_User.PropertyNames.ModifiedBy;
				}
				return (string)ht[columnName];
			}

			static private System.Collections.Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names matching the typed properties, with the reverse lookup to column names.
		/// </summary>
		public class PropertyNames
		{  
			public const string UserID = "UserID";
			public const string ApplicationID = "ApplicationID";
			public const string Active = "Active";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
	
			/// <summary>
			/// Lazy map in the opposite direction; any name outside the six returns null instead of
			/// throwing.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[UserID] = _Application_User.ColumnNames.UserID;
					ht[ApplicationID] = _Application_User.ColumnNames.ApplicationID;
					ht[Active] = _Application_User.ColumnNames.Active;
					ht[CreationDate] = _Application_User.ColumnNames.CreationDate;
					ht[Modified] = _Application_User.ColumnNames.Modified;
					ht[ModifiedBy] = _Application_User.ColumnNames.ModifiedBy;
				}
				return (string)ht[propertyName];
			}

			static private System.Collections.Hashtable ht = null; 
		}
		#endregion		
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the string twin properties, for code that refers to them by name; each is the
		/// typed name with the s_ prefix.
		/// </summary>
		public class StringPropertyNames
		{  
			public const string UserID = "s_UserID";
			public const string ApplicationID = "s_ApplicationID";
			public const string Active = "s_Active";
			public const string CreationDate = "s_CreationDate";
			public const string Modified = "s_Modified";
			public const string ModifiedBy = "s_ModifiedBy";
		}
		#endregion		
	}
	#endregion
}
