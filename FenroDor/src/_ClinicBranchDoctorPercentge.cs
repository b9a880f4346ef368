/*
 * Maps one database row set of doctor percentages per clinic branch onto a dOOdads business
 * entity, so callers read and write typed columns while the base class keeps the data in its
 * table. Loading goes through named stored procedures, and filtered or aggregate queries are built
 * through the Where and Aggregate clause objects, which add parameters to the base entity's Query.
 * Saving asks this class for insert, update and delete commands whose parameters are bound to row
 * columns rather than to fixed values. The nested name classes translate between column names,
 * property names and the string-property names.
 */
using System;
   using System.Data;
   using System.Data.SqlClient;
   using System.Data.SqlTypes;
   using MyGeneration.dOOdads;
   using FenroDor;
   using System.Collections;
   namespace FenroDor
   {
   	/// <summary>
   	/// Abstract base for the entity; the concrete subclass adds its own logic, and everything here
   	/// routes through the inherited column accessors and Query object.
   	/// </summary>
   	public abstract class _ClinicBranchDoctorPercentge : BaseEntityClass
   	{ 
   		/// <summary>
   		/// Both clauses are created on first access and cleared by FlushData, so each entity owns
   		/// at most one of each at a time.
   		/// </summary>
   		private WhereClause _whereClause = null;
   		private AggregateClause _aggregateClause = null;
   		
   		/// <summary>
   		/// The table name is set before any load so the base class can build dynamic queries and
   		/// map results.
   		/// </summary>
   		public _ClinicBranchDoctorPercentge() : base() 
   		{ 
   			// QuerySource and MappingName are given the same string here.
   			this.QuerySource = "ClinicBranchDoctorPercentge";
   			this.MappingName = "ClinicBranchDoctorPercentge";
   		}
   		
   		/// <summary>
   		/// Adds nothing beyond the base call; the override is a place where a subclass could set
   		/// defaults on a new row.
   		/// </summary>
   		public override void AddNew()
   		{
   			base.AddNew();
   			
   		}
   		
   		/// <summary>
   		/// The clause caches are dropped before the base flush, so the next Where or Aggregate
   		/// access starts with empty per-column caches.
   		/// </summary>
   		public override void FlushData()
   		{
   			_whereClause = null;
   			_aggregateClause = null;
   			base.FlushData();
   		}
   
       #region Custom Load By Methods
   		/// <summary>
   		/// The procedure takes no parameters, so a null parameter list is passed; the call's result
   		/// is whatever LoadFromSql reports for the load.
   		/// </summary>
   		public bool LoadAll()
      {
        System.Collections.Specialized.ListDictionary parameters = null;
return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchDoctorPercentgeLoadAll]", parameters);
      }
      
   		public virtual bool LoadByPrimaryKey(Int64 ID)
   		{
   			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
   			// Parameters.ID yields a fresh SqlParameter, so this list owns its own instance and
   			// the value is keyed by that parameter.
   			parameters.Add(Parameters.ID, ID);
   			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchDoctorPercentgeLoadByPrimaryKey]", parameters);
   		}
      
       #endregion
   
       #region Properties
   	
   		/// <summary>
   		/// Each typed property reads and writes its column through the base class accessor for its
   		/// type, using the column name as the key.
   		/// </summary>
   		public virtual Int64 ID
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
   		public virtual Int64 ClinicID
   		{
   			get 
   			{
   				return base.Getlong("ClinicID");
   			}
   			set 
   			{
   				base.Setlong("ClinicID", value);
   			}
   		}
   		public virtual Int64 ClinicBranchID
   		{
   			get 
   			{
   				return base.Getlong("ClinicBranchID");
   			}
   			set 
   			{
   				base.Setlong("ClinicBranchID", value);
   			}
   		}
   		public virtual Int64 DoctorID
   		{
   			get 
   			{
   				return base.Getlong("DoctorID");
   			}
   			set 
   			{
   				base.Setlong("DoctorID", value);
   			}
   		}
   		public virtual Decimal Percentage
   		{
   			get 
   			{
   				return base.Getdecimal("Percentage");
   			}
   			set 
   			{
   				base.Setdecimal("Percentage", value);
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
   		/// String view of ID: a null column reads as an empty string, otherwise the base helper
   		/// formats the stored long.
   		/// </summary>
   		public virtual string s_ID
   		{
   			get
   			{
   				return this.IsColumnNull("ID") ? string.Empty : base.GetlongAsString("ID");
   			}
   			set
   			{
   				// An empty string stores a database null rather than a value; any other string is
   				// converted by SetlongAsString and written back through the typed ID property.
   				if(string.Empty == value)
   					this.SetColumnNull("ID");
   				else
   					this.ID = base.SetlongAsString("ID", value);
   			}
   		}
   		
   		/// <summary>
   		/// Same pattern as s_ID: setting "" makes ClinicID null, while setting a numeric text
   		/// stores the converted long through ClinicID.
   		/// </summary>
   		public virtual string s_ClinicID
   		{
   			get
   			{
   				return this.IsColumnNull("ClinicID") ? string.Empty : base.GetlongAsString("ClinicID");
   			}
   			set
   			{
   				if(string.Empty == value)
   					this.SetColumnNull("ClinicID");
   				else
   					this.ClinicID = base.SetlongAsString("ClinicID", value);
   			}
   		}
   		
   		public virtual string s_ClinicBranchID
   		{
   			get
   			{
   				return this.IsColumnNull("ClinicBranchID") ? string.Empty : base.GetlongAsString("ClinicBranchID");
   			}
   			set
   			{
   				if(string.Empty == value)
   					this.SetColumnNull("ClinicBranchID");
   				else
   					this.ClinicBranchID = base.SetlongAsString("ClinicBranchID", value);
   			}
   		}
   		
   		public virtual string s_DoctorID
   		{
   			get
   			{
   				return this.IsColumnNull("DoctorID") ? string.Empty : base.GetlongAsString("DoctorID");
   			}
   			set
   			{
   				if(string.Empty == value)
   					this.SetColumnNull("DoctorID");
   				else
   					this.DoctorID = base.SetlongAsString("DoctorID", value);
   			}
   		}
   		
   		/// <summary>
   		/// Decimal variant of the pattern; GetdecimalAsString and SetdecimalAsString do the
   		/// formatting and parsing for Percentage.
   		/// </summary>
   		public virtual string s_Percentage
   		{
   			get
   			{
   				return this.IsColumnNull("Percentage") ? string.Empty : base.GetdecimalAsString("Percentage");
   			}
   			set
   			{
   				if(string.Empty == value)
   					this.SetColumnNull("Percentage");
   				else
   					this.Percentage = base.SetdecimalAsString("Percentage", value);
   			}
   		}
   		
   		/// <summary>
   		/// For a string column, the string form only differs from ModifiedBy in that "" is stored
   		/// as null instead of as an empty string.
   		/// </summary>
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
   		/// DateTime variant; a null Modified reads as "" and writing "" clears it.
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
   		/// Created once per entity and reused, so per-column parameters cached inside it persist
   		/// across accesses until reset or flush.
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
   		
       /// <summary>
       /// Holds a cached WhereParameter per column, each already registered with the entity's Query
       /// the first time it is read.
       /// </summary>
       public class WhereClause
       {
          public WhereClause(BusinessEntity entity)
          {
          	this._entity = entity;
          }
          
          /// <summary>
          /// The tear-off object is itself cached, but every property read on it creates and
          /// registers a new parameter.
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
   			/// Use the tear-off when one column must appear more than once in a filter, because
   			/// each read adds a separate WhereParameter to the query.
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
   					    WhereParameter parm = new WhereParameter("ID", Parameters.ID);
   						this._clause._entity.Query.AddWhereParameter(parm);
   						return parm;
   					}
   				}
   			
   				public WhereParameter ClinicID
   				{
   					get
   					{
   					    WhereParameter parm = new WhereParameter("ClinicID", Parameters.ClinicID);
   						this._clause._entity.Query.AddWhereParameter(parm);
   						return parm;
   					}
   				}
   			
   				public WhereParameter ClinicBranchID
   				{
   					get
   					{
   					    WhereParameter parm = new WhereParameter("ClinicBranchID", Parameters.ClinicBranchID);
   						this._clause._entity.Query.AddWhereParameter(parm);
   						return parm;
   					}
   				}
   			
   				public WhereParameter DoctorID
   				{
   					get
   					{
   					    WhereParameter parm = new WhereParameter("DoctorID", Parameters.DoctorID);
   						this._clause._entity.Query.AddWhereParameter(parm);
   						return parm;
   					}
   				}
   			
   				public WhereParameter Percentage
   				{
   					get
   					{
   					    WhereParameter parm = new WhereParameter("Percentage", Parameters.Percentage);
   						this._clause._entity.Query.AddWhereParameter(parm);
   						return parm;
   					}
   				}
   			
   				public WhereParameter ModifiedBy
   				{
   					get
   					{
   					    WhereParameter parm = new WhereParameter("ModifiedBy", Parameters.ModifiedBy);
   						this._clause._entity.Query.AddWhereParameter(parm);
   						return parm;
   					}
   				}
   			
   				public WhereParameter Modified
   				{
   					get
   					{
   					    WhereParameter parm = new WhereParameter("Modified", Parameters.Modified);
   						this._clause._entity.Query.AddWhereParameter(parm);
   						return parm;
   					}
   				}
   			
   				private WhereClause _clause;
   			}
   			#endregion
   		
   			/// <summary>
   			/// The first read goes through TearOff.ID, which adds the parameter to the query; later
   			/// reads return the same cached object, so repeated access never adds a second ID
   			/// condition.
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
   		
   			public WhereParameter ClinicID
   			{
   				get
   				{
   					if(_ClinicID_W == null)
   					{
   						_ClinicID_W = TearOff.ClinicID;
   					}
   					
   					return _ClinicID_W;
   				}
   			}
   		
   			public WhereParameter ClinicBranchID
   			{
   				get
   				{
   					if(_ClinicBranchID_W == null)
   					{
   						_ClinicBranchID_W = TearOff.ClinicBranchID;
   					}
   					
   					return _ClinicBranchID_W;
   				}
   			}
   		
   			public WhereParameter DoctorID
   			{
   				get
   				{
   					if(_DoctorID_W == null)
   					{
   						_DoctorID_W = TearOff.DoctorID;
   					}
   					
   					return _DoctorID_W;
   				}
   			}
   		
   			public WhereParameter Percentage
   			{
   				get
   				{
   					if(_Percentage_W == null)
   					{
   						_Percentage_W = TearOff.Percentage;
   					}
   					
   					return _Percentage_W;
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
   			/// Clears every cached parameter and empties the query's where list; both steps are
   			/// needed, because keeping the caches would hand back parameters the query no longer
   			/// contains.
   			/// </summary>
   			public void WhereClauseReset()
   			{
   				_ID_W = null;
   				_ClinicID_W = null;
   				_ClinicBranchID_W = null;
   				_DoctorID_W = null;
   				_Percentage_W = null;
   				_ModifiedBy_W = null;
   				_Modified_W = null;
   				_entity.Query.FlushWhereParameters();
   			}
   			
   			/// <summary>
   			/// One cache field per column, each null until first read and set back to null by
   			/// WhereClauseReset.
   			/// </summary>
   			private TearOffWhereParameter _tearOff;
   			private BusinessEntity _entity;
   			private WhereParameter _ID_W = null;
   			private WhereParameter _ClinicID_W = null;
   			private WhereParameter _ClinicBranchID_W = null;
   			private WhereParameter _DoctorID_W = null;
   			private WhereParameter _Percentage_W = null;
   			private WhereParameter _ModifiedBy_W = null;
   			private WhereParameter _Modified_W = null;
       }
       #endregion		
   		
   		#region Aggregate Clause
   		/// <summary>
   		/// Built lazily like Where and bound to this entity, so its parameters land in the same
   		/// Query.
   		/// </summary>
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
       /// Mirrors WhereClause but registers AggregateParameter objects through
       /// AddAggregateParameter.
       /// </summary>
       public class AggregateClause
       { 
          public AggregateClause(BusinessEntity entity)
          {
          	this._entity = entity;
          }
          
          /// <summary>
          /// Cached tear-off; each property read on it adds a new aggregate parameter, allowing one
          /// column to be aggregated more than once.
          /// </summary>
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
   				
   			
   				/// <summary>
   				/// A fresh AggregateParameter for ID is added to the query on every read of this
   				/// getter.
   				/// </summary>
   				public AggregateParameter ID
   				{
   					get
   					{
   					    AggregateParameter parm = new AggregateParameter("ID", Parameters.ID);
   						this._clause._entity.Query.AddAggregateParameter(parm);
   						return parm;
   					}
   				}
   			
   				public AggregateParameter ClinicID
   				{
   					get
   					{
   					    AggregateParameter parm = new AggregateParameter("ClinicID", Parameters.ClinicID);
   						this._clause._entity.Query.AddAggregateParameter(parm);
   						return parm;
   					}
   				}
   			
   				public AggregateParameter ClinicBranchID
   				{
   					get
   					{
   					    AggregateParameter parm = new AggregateParameter("ClinicBranchID", Parameters.ClinicBranchID);
   						this._clause._entity.Query.AddAggregateParameter(parm);
   						return parm;
   					}
   				}
   			
   				public AggregateParameter DoctorID
   				{
   					get
   					{
   					    AggregateParameter parm = new AggregateParameter("DoctorID", Parameters.DoctorID);
   						this._clause._entity.Query.AddAggregateParameter(parm);
   						return parm;
   					}
   				}
   			
   				public AggregateParameter Percentage
   				{
   					get
   					{
   					    AggregateParameter parm = new AggregateParameter("Percentage", Parameters.Percentage);
   						this._clause._entity.Query.AddAggregateParameter(parm);
   						return parm;
   					}
   				}
   			
   				public AggregateParameter ModifiedBy
   				{
   					get
   					{
   					    AggregateParameter parm = new AggregateParameter("ModifiedBy", Parameters.ModifiedBy);
   						this._clause._entity.Query.AddAggregateParameter(parm);
   						return parm;
   					}
   				}
   			
   				public AggregateParameter Modified
   				{
   					get
   					{
   					    AggregateParameter parm = new AggregateParameter("Modified", Parameters.Modified);
   						this._clause._entity.Query.AddAggregateParameter(parm);
   						return parm;
   					}
   				}
   			
   				private AggregateClause _clause;
   			}
   			#endregion
   		
   			/// <summary>
   			/// The cached path: the first read adds one ID aggregate through TearOff, later reads
   			/// return that same object.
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
   		
   			public AggregateParameter ClinicID
   			{
   				get
   				{
   					if(_ClinicID_W == null)
   					{
   						_ClinicID_W = TearOff.ClinicID;
   					}
   					
   					return _ClinicID_W;
   				}
   			}
   		
   			public AggregateParameter ClinicBranchID
   			{
   				get
   				{
   					if(_ClinicBranchID_W == null)
   					{
   						_ClinicBranchID_W = TearOff.ClinicBranchID;
   					}
   					
   					return _ClinicBranchID_W;
   				}
   			}
   		
   			public AggregateParameter DoctorID
   			{
   				get
   				{
   					if(_DoctorID_W == null)
   					{
   						_DoctorID_W = TearOff.DoctorID;
   					}
   					
   					return _DoctorID_W;
   				}
   			}
   		
   			public AggregateParameter Percentage
   			{
   				get
   				{
   					if(_Percentage_W == null)
   					{
   						_Percentage_W = TearOff.Percentage;
   					}
   					
   					return _Percentage_W;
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
   			/// Empties the caches and the query's aggregate list together, for the same reason as
   			/// WhereClauseReset.
   			/// </summary>
   			public void AggregateClauseReset()
   			{
   				_ID_W = null;
   				_ClinicID_W = null;
   				_ClinicBranchID_W = null;
   				_DoctorID_W = null;
   				_Percentage_W = null;
   				_ModifiedBy_W = null;
   				_Modified_W = null;
   				_entity.Query.FlushAggregateParameters();
   			}
   			
   			private TearOffAggregateParameter _tearOff;
   			private BusinessEntity _entity;
   			/// <summary>
   			/// These fields keep the _W suffix used in WhereClause but hold aggregate parameters.
   			/// </summary>
   			private AggregateParameter _ID_W = null;
   			private AggregateParameter _ClinicID_W = null;
   			private AggregateParameter _ClinicBranchID_W = null;
   			private AggregateParameter _DoctorID_W = null;
   			private AggregateParameter _Percentage_W = null;
   			private AggregateParameter _ModifiedBy_W = null;
   			private AggregateParameter _Modified_W = null;
       }
       #endregion
       
   		
   		#region Parameters
   		
   		/// <summary>
   		/// Each getter returns a new SqlParameter on every call; an ADO.NET SqlParameter can belong
   		/// to only one parameter collection, so sharing one instance between commands would fail.
   		/// </summary>
   		protected class Parameters 
   		{
   			public static SqlParameter ID
   			{
   				get
   				{
   					// BigInt matches the Int64 ID property; a size of 0 is passed for fixed-size
   					// types.
   					return new SqlParameter("@ID", SqlDbType.BigInt, 0);
   				}
   			}
   			 
   			public static SqlParameter ClinicID
   			{
   				get
   				{
   					return new SqlParameter("@ClinicID", SqlDbType.BigInt, 0);
   				}
   			}
   			 
   			public static SqlParameter ClinicBranchID
   			{
   				get
   				{
   					return new SqlParameter("@ClinicBranchID", SqlDbType.BigInt, 0);
   				}
   			}
   			 
   			public static SqlParameter DoctorID
   			{
   				get
   				{
   					return new SqlParameter("@DoctorID", SqlDbType.BigInt, 0);
   				}
   			}
   			 
   			public static SqlParameter Percentage
   			{
   				get
   				{
   					// Percentage is sent as Decimal with size 0; no precision or scale is set on
   					// the parameter here.
   					return new SqlParameter("@Percentage", SqlDbType.Decimal, 0);
   				}
   			}
   			 
   			public static SqlParameter ModifiedBy
   			{
   				get
   				{
   					// ModifiedBy is sent as NVarChar with a size of 250.
   					return new SqlParameter("@ModifiedBy", SqlDbType.NVarChar, 250);
   				}
   			}
   			 
   			public static SqlParameter Modified
   			{
   				get
   				{
   					// Modified is sent as DateTime, matching the DateTime property.
   					return new SqlParameter("@Modified", SqlDbType.DateTime, 0);
   				}
   			}
   			 
   		}
   		#endregion	
   		
   		#region ColumnNames
   		
   		/// <summary>
   		/// Column-name constants; these strings are used as DataRow column keys by the property
   		/// accessors and as SourceColumn values in the save commands.
   		/// </summary>
   		public class ColumnNames
   		{ 
   			public const string ID = "ID";
   			public const string ClinicID = "ClinicID";
   			public const string ClinicBranchID = "ClinicBranchID";
   			public const string DoctorID = "DoctorID";
   			public const string Percentage = "Percentage";
   			public const string ModifiedBy = "ModifiedBy";
   			public const string Modified = "Modified";
   		
   			/// <summary>
   			/// Builds the column-to-property map on first call and reuses it; a name not in the map
   			/// returns null, since a missing Hashtable key yields null and casting null to string
   			/// keeps it null.
   			/// </summary>
   			static public string ToPropertyName(string columnName)
   			{
   				if(ht == null)
   				{
   					ht = new Hashtable();
   					
   					// Every column and property name here is the same text, so each entry maps a
   					// name to itself, e.g. "ClinicID" maps to "ClinicID".
   					ht[ID] = _ClinicBranchDoctorPercentge.PropertyNames.ID;
   					ht[ClinicID] = _ClinicBranchDoctorPercentge.PropertyNames.ClinicID;
   					ht[ClinicBranchID] = _ClinicBranchDoctorPercentge.PropertyNames.ClinicBranchID;
   					ht[DoctorID] = _ClinicBranchDoctorPercentge.PropertyNames.DoctorID;
   					ht[Percentage] = _ClinicBranchDoctorPercentge.PropertyNames.Percentage;
   					ht[ModifiedBy] = _ClinicBranchDoctorPercentge.PropertyNames.ModifiedBy;
   					ht[Modified] = _ClinicBranchDoctorPercentge.PropertyNames.Modified;
   				}
   				return (string)ht[columnName];
   			}
   
   			/// <summary>
   			/// Static, so one map is shared by all instances after the first call fills it.
   			/// </summary>
   			static private Hashtable ht = null; 			 
   		}
   		#endregion		
   		
   		#region PropertyNames
   		
   		/// <summary>
   		/// Property-name constants, paired one to one with ColumnNames.
   		/// </summary>
   		public class PropertyNames
   		{ 
   			public const string ID = "ID";
   			public const string ClinicID = "ClinicID";
   			public const string ClinicBranchID = "ClinicBranchID";
   			public const string DoctorID = "DoctorID";
   			public const string Percentage = "Percentage";
   			public const string ModifiedBy = "ModifiedBy";
   			public const string Modified = "Modified";
   		
   			/// <summary>
   			/// Reverse lookup of ToPropertyName, built lazily the same way; an unknown property
   			/// name returns null.
   			/// </summary>
   			static public string ToColumnName(string propertyName)
   			{
   				if(ht == null)
   				{
   					ht = new Hashtable();
   					
   					ht[ID] = _ClinicBranchDoctorPercentge.ColumnNames.ID;
   					ht[ClinicID] = _ClinicBranchDoctorPercentge.ColumnNames.ClinicID;
   					ht[ClinicBranchID] = _ClinicBranchDoctorPercentge.ColumnNames.ClinicBranchID;
   					ht[DoctorID] = _ClinicBranchDoctorPercentge.ColumnNames.DoctorID;
   					ht[Percentage] = _ClinicBranchDoctorPercentge.ColumnNames.Percentage;
   					ht[ModifiedBy] = _ClinicBranchDoctorPercentge.ColumnNames.ModifiedBy;
   					ht[Modified] = _ClinicBranchDoctorPercentge.ColumnNames.Modified;
   				}
   				return (string)ht[propertyName];
   			}
   
   			static private Hashtable ht = null; 			 
   		}
   		#endregion	
   		
   		#region StringPropertyNames
   		
   		/// <summary>
   		/// Names of the s_ string properties, e.g. StringPropertyNames.ClinicID is "s_ClinicID",
   		/// for code that addresses properties by name.
   		/// </summary>
   		public class StringPropertyNames
   		{ 
   			public const string ID = "s_ID";
   			public const string ClinicID = "s_ClinicID";
   			public const string ClinicBranchID = "s_ClinicBranchID";
   			public const string DoctorID = "s_DoctorID";
   			public const string Percentage = "s_Percentage";
   			public const string ModifiedBy = "s_ModifiedBy";
   			public const string Modified = "s_Modified";		
   		}
   		#endregion		
   		
   		#region Query BaseClass Overrides
   		/// <summary>
   		/// Returns an unexecuted stored-procedure command; the command text concatenates
   		/// SchemaStoredProcedure with the procedure name inside square brackets.
   		/// </summary>
   		protected override IDbCommand GetInsertCommand() 
   		{
   			SqlCommand cmd = new SqlCommand();
   			cmd.CommandType = CommandType.StoredProcedure;
   			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchDoctorPercentgeInsert]"; 
   			// Binds all seven columns, so the insert procedure is expected to accept every column
   			// as a parameter.
   			this.CreateParameters(cmd);
   			return cmd;
   		}
   		
   		/// <summary>
   		/// Built exactly like the insert command apart from the procedure name, so the update
   		/// procedure takes all seven columns too.
   		/// </summary>
   		protected override IDbCommand GetUpdateCommand() 	
   		{	
   			SqlCommand cmd = new SqlCommand();
   			cmd.CommandType = CommandType.StoredProcedure;
   			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchDoctorPercentgeUpdate]"; 
   			this.CreateParameters(cmd);
   			return cmd;
   		}
   		
   		/// <summary>
   		/// Only ID is bound, so the delete procedure locates the row by key alone.
   		/// </summary>
   		protected override IDbCommand GetDeleteCommand() 
   		{
   			SqlCommand cmd = new SqlCommand();
   			cmd.CommandType = CommandType.StoredProcedure;
   			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchDoctorPercentgeDelete]"; 
   			SqlParameter p;
   			// The parameter added is the one Add returns, which then gets its column binding.
   			p = cmd.Parameters.Add(Parameters.ID);
   			p.SourceColumn = ColumnNames.ID;
   			// The Current row version is used, so the command reads the ID as the row holds it at
   			// save time.
   			p.SourceVersion = DataRowVersion.Current;
   			return cmd;
   		}
   
   		/// <summary>
   		/// Adds one parameter per column, each bound by SourceColumn and DataRowVersion.Current so
   		/// that ADO.NET fills it from the row being saved rather than from a fixed value.
   		/// </summary>
   		private IDbCommand CreateParameters(SqlCommand cmd) 
   		{
   			SqlParameter p;
   			// The order here is the order the parameters are added to the command, from ID through
   			// Modified.
   			p = cmd.Parameters.Add(Parameters.ID);
   			p.SourceColumn = ColumnNames.ID;
   			p.SourceVersion = DataRowVersion.Current;
   			
   			p = cmd.Parameters.Add(Parameters.ClinicID);
   			p.SourceColumn = ColumnNames.ClinicID;
   			p.SourceVersion = DataRowVersion.Current;
   			
   			p = cmd.Parameters.Add(Parameters.ClinicBranchID);
   			p.SourceColumn = ColumnNames.ClinicBranchID;
   			p.SourceVersion = DataRowVersion.Current;
   			
   			p = cmd.Parameters.Add(Parameters.DoctorID);
   			p.SourceColumn = ColumnNames.DoctorID;
   			p.SourceVersion = DataRowVersion.Current;
   			
   			p = cmd.Parameters.Add(Parameters.Percentage);
   			p.SourceColumn = ColumnNames.Percentage;
   			p.SourceVersion = DataRowVersion.Current;
   			
   			p = cmd.Parameters.Add(Parameters.ModifiedBy);
   			p.SourceColumn = ColumnNames.ModifiedBy;
   			p.SourceVersion = DataRowVersion.Current;
   			
   			p = cmd.Parameters.Add(Parameters.Modified);
   			p.SourceColumn = ColumnNames.Modified;
   			p.SourceVersion = DataRowVersion.Current;
   			
   			// Returns the same command it was given, now holding seven parameters; callers ignore
   			// the return value and keep using their own reference.
   			return cmd;
   		}
   		#endregion
   	}
   }
