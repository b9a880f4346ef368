/*
 * Gives the UserSession table a dOOdads data-access base: typed properties read and write columns
 * of the entity's current row through base helpers, and the s_ properties do the same as text,
 * turning an empty string into a database null. Loads run named stored procedures. Inserts,
 * updates and deletes get SqlCommands whose parameters are tied to row columns by SourceColumn.
 * Where and Aggregate lazily create clause objects whose per-column properties register a
 * parameter on the entity's Query and cache it until reset, and FlushData drops both clause
 * objects so later queries start fresh. ColumnNames and PropertyNames translate between the two
 * naming schemes through lazily built hashtables.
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
	/// Abstract, so a concrete subclass is what gets instantiated; the constructor sets QuerySource
	/// and MappingName to the same table name.
	/// </summary>
	public abstract class _UserSession : BaseEntityClass
	{
        public _UserSession()
		{
			this.QuerySource = "UserSession";
			this.MappingName = "UserSession";
		}

		//=================================================================
		//  public override void AddNew()
		//=================================================================
		public override void AddNew()
		{
			// Overridden only to call the base; the shown body adds no defaults to the new row.
			base.AddNew();
		}
		
		//=================================================================
		//  public Void FlushData()
		//=================================================================
		//  Flush the data from _whereClause and _aggregateClause
		//=================================================================
		public override void FlushData()
		{
			// The clause objects hold WhereParameter and AggregateParameter references that were
			// registered on the Query. Dropping them here makes the next access to Where or
			// Aggregate build new clause objects, instead of handing back cached parameters from
			// before the flush.
			this._whereClause = null;
			this._aggregateClause = null;		
			// The base flush runs after the clause references are cleared, so no path can reach
			// the old clauses once the data is flushed.
			base.FlushData();
		}
		
		//=================================================================
		//  	public Boolean LoadAll()
		//=================================================================
		//	Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{			
			// A null parameter list means the load-all procedure is called with no arguments.
			ListDictionary parameters = null;

  			// The procedure name is the SchemaStoredProcedure prefix joined to a fixed name, with
  			// the whole string wrapped in one pair of square brackets.
  			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UserSessionLoadAll]", parameters);
		}
		
		//=================================================================
		// 	public Boolean LoadByPrimaryKey()
		//=================================================================
		//  Loads a single row via the primary key
		//=================================================================
		public virtual bool LoadByPrimaryKey(System.Int64 ID)
		{
			// The dictionary key is a new @ID SqlParameter and its value is the key passed in;
			// LoadFromSql gets the pair as the procedure's only argument.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_UserSession.Parameters.ID, ID);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UserSessionLoadByPrimaryKey]", parameters);
		}
				
		#region Parameters
		
		/// <summary>
		/// Every getter here builds a new SqlParameter on each access. An ADO.NET parameter may
		/// belong to only one command's collection, so each command and WhereParameter gets its own
		/// instance. Size is 0 for fixed-width types and 250 for the NVarChar column.
		/// </summary>
		protected class Parameters 
		{
			public static SqlParameter UserID
			{
				get
				{
					return new SqlParameter("@UserID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter ApplicationID
			{
				get
				{
					return new SqlParameter("@ApplicationID", SqlDbType.BigInt, 0);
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
			
			public static SqlParameter EndDate
			{
				get
				{
					return new SqlParameter("@EndDate", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter ModifiedBy
			{
				get
				{
					// 250 is the size given for @ModifiedBy, the only sized parameter in this set.
					return new SqlParameter("@ModifiedBy", SqlDbType.NVarChar, 250);
				}
			}
			
			public static SqlParameter ID
			{
				get
				{
					return new SqlParameter("@ID", SqlDbType.BigInt, 0);
				}
			}
			
		}		
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Database column names. Each constant has the same text as its PropertyNames counterpart,
		/// so the two lookup tables map every known name to itself.
		/// </summary>
		public class ColumnNames
		{ 		
            public const string UserID = "UserID";
            public const string ApplicationID = "ApplicationID";
            public const string Active = "Active";
            public const string CreationDate = "CreationDate";
            public const string EndDate = "EndDate";
            public const string ModifiedBy = "ModifiedBy";
            public const string ID = "ID";

            /// <summary>
            /// Builds the lookup table on the first call and reuses it afterwards. A name that is
            /// not one of the seven constants returns null, because the Hashtable indexer gives
            /// null for a missing key.
            /// </summary>
            static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[UserID] = _UserSession.PropertyNames.UserID;
					ht[ApplicationID] = _UserSession.PropertyNames.ApplicationID;
					ht[Active] = _UserSession.PropertyNames.Active;
					ht[CreationDate] = _UserSession.PropertyNames.CreationDate;
					ht[EndDate] = _UserSession.PropertyNames.EndDate;
					ht[ModifiedBy] = _UserSession.PropertyNames.ModifiedBy;
					ht[ID] = _UserSession.PropertyNames.ID;
				}
				// Example: ToPropertyName("EndDate") returns "EndDate". Keys are compared
				// case-sensitively with the default comparer, so "enddate" returns null.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table is shared by every caller for the life of the process once
			/// built.
			/// </summary>
			static private Hashtable ht = null; 
	 	}
		#endregion	
		
		#region PropertyNames
		
		/// <summary>
		/// Property names, mirroring ColumnNames, with ToColumnName giving the reverse lookup.
		/// </summary>
		public class PropertyNames
		{ 		
            public const string UserID = "UserID";
            public const string ApplicationID = "ApplicationID";
            public const string Active = "Active";
            public const string CreationDate = "CreationDate";
            public const string EndDate = "EndDate";
            public const string ModifiedBy = "ModifiedBy";
            public const string ID = "ID";

            /// <summary>
            /// Same lazy pattern as ToPropertyName. Unknown or differently cased names return null.
            /// </summary>
            static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[UserID] = _UserSession.ColumnNames.UserID;
					ht[ApplicationID] = _UserSession.ColumnNames.ApplicationID;
					ht[Active] = _UserSession.ColumnNames.Active;
					ht[CreationDate] = _UserSession.ColumnNames.CreationDate;
					ht[EndDate] = _UserSession.ColumnNames.EndDate;
					ht[ModifiedBy] = _UserSession.ColumnNames.ModifiedBy;
					ht[ID] = _UserSession.ColumnNames.ID;
				}
				// Example: ToColumnName("ModifiedBy") returns "ModifiedBy".
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
	 	}		
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the string-valued s_ properties. Each one is the typed property name with an
		/// "s_" prefix, e.g. "s_EndDate".
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string UserID = "s_UserID";
			public const string ApplicationID = "s_ApplicationID";
			public const string Active = "s_Active";
			public const string CreationDate = "s_CreationDate";
			public const string EndDate = "s_EndDate";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string ID = "s_ID";
		}
		#endregion	

		#region Properties
			
		/// <summary>
		/// Typed properties pass the column name to base get and set helpers, so values live in the
		/// entity's current row and not in fields of this class.
		/// </summary>
		public virtual System.Int64 UserID
		{
			get
			{
				return base.Getlong(_UserSession.ColumnNames.UserID);
			}
			
			set
			{
				base.Setlong(_UserSession.ColumnNames.UserID, value);
			}
		}
		
		public virtual System.Int64 ApplicationID
		{
			get
			{
				return base.Getlong(_UserSession.ColumnNames.ApplicationID);
			}
			
			set
			{
				base.Setlong(_UserSession.ColumnNames.ApplicationID, value);
			}
		}
		
		public virtual System.Boolean Active
		{
			get
			{
				return base.Getbool(_UserSession.ColumnNames.Active);
			}
			
			set
			{
				base.Setbool(_UserSession.ColumnNames.Active, value);
			}
		}
		
		public virtual System.DateTime CreationDate
		{
			get
			{
				return base.GetDateTime(_UserSession.ColumnNames.CreationDate);
			}
			
			set
			{
				base.SetDateTime(_UserSession.ColumnNames.CreationDate, value);
			}
		}
		
		public virtual System.DateTime EndDate
		{
			get
			{
				return base.GetDateTime(_UserSession.ColumnNames.EndDate);
			}
			
			set
			{
				base.SetDateTime(_UserSession.ColumnNames.EndDate, value);
			}
		}
		
		public virtual System.String ModifiedBy
		{
			get
			{
				return base.Getstring(_UserSession.ColumnNames.ModifiedBy);
			}
			
			set
			{
				base.Setstring(_UserSession.ColumnNames.ModifiedBy, value);
			}
		}
		
		public virtual System.Int64 ID
		{
			get
			{
				return base.Getlong(_UserSession.ColumnNames.ID);
			}
			
			set
			{
				base.Setlong(_UserSession.ColumnNames.ID, value);
			}
		}
		
		/// <summary>
		/// The getter returns an empty string when the column is null, otherwise the text produced
		/// by GetlongAsString. The setter nulls the column for an empty string. Any other text is
		/// converted by SetlongAsString and stored through the typed UserID property.
		/// </summary>
		public virtual System.String s_UserID
		{
			get
			{
				return base.IsColumnNull(_UserSession.ColumnNames.UserID) ? string.Empty : base.GetlongAsString(_UserSession.ColumnNames.UserID);
			}
			
			set
			{
				// The comparison is ordinary string equality, so only exactly empty text nulls the
				// column. Whitespace such as " " goes to the conversion branch.
				if ( string.Empty == value ) 
					this.SetColumnNull(_UserSession.ColumnNames.UserID);
				else
					this.UserID = base.SetlongAsString(_UserSession.ColumnNames.UserID, value);
			}
		}
		
		/// <summary>
		/// Same pattern as s_UserID. Setting "" nulls ApplicationID, and reading it back then gives
		/// "".
		/// </summary>
		public virtual System.String s_ApplicationID
		{
			get
			{
				return base.IsColumnNull(_UserSession.ColumnNames.ApplicationID) ? string.Empty : base.GetlongAsString(_UserSession.ColumnNames.ApplicationID);
			}
			
			set
			{
				if ( string.Empty == value ) 
					this.SetColumnNull(_UserSession.ColumnNames.ApplicationID);
				else
					this.ApplicationID = base.SetlongAsString(_UserSession.ColumnNames.ApplicationID, value);
			}
		}
		
		/// <summary>
		/// Bool column as text. Both the string format and the parsing come from the base
		/// GetboolAsString and SetboolAsString helpers.
		/// </summary>
		public virtual System.String s_Active
		{
			get
			{
				return base.IsColumnNull(_UserSession.ColumnNames.Active) ? string.Empty : base.GetboolAsString(_UserSession.ColumnNames.Active);
			}
			
			set
			{
				if ( string.Empty == value ) 
					this.SetColumnNull(_UserSession.ColumnNames.Active);
				else
					this.Active = base.SetboolAsString(_UserSession.ColumnNames.Active, value);
			}
		}
		
		/// <summary>
		/// Date column as text. Formatting and parsing depend on the base DateTime string helpers,
		/// not on code here.
		/// </summary>
		public virtual System.String s_CreationDate
		{
			get
			{
				return base.IsColumnNull(_UserSession.ColumnNames.CreationDate) ? string.Empty : base.GetDateTimeAsString(_UserSession.ColumnNames.CreationDate);
			}
			
			set
			{
				if ( string.Empty == value ) 
					this.SetColumnNull(_UserSession.ColumnNames.CreationDate);
				else
					this.CreationDate = base.SetDateTimeAsString(_UserSession.ColumnNames.CreationDate, value);
            
			}
		}
		
		/// <summary>
		/// Same as s_CreationDate for EndDate. An empty string clears the end date to a database
		/// null.
		/// </summary>
		public virtual System.String s_EndDate
		{
			get
			{
				return base.IsColumnNull(_UserSession.ColumnNames.EndDate) ? string.Empty : base.GetDateTimeAsString(_UserSession.ColumnNames.EndDate);
			}
			
			set
			{
				if ( string.Empty == value ) 
					this.SetColumnNull(_UserSession.ColumnNames.EndDate);
				else
					this.EndDate = base.SetDateTimeAsString(_UserSession.ColumnNames.EndDate, value);
            
			}
		}
		
		/// <summary>
		/// For this string column, assigning "" stores a database null rather than empty text. Code
		/// that needs a stored empty string must go another way.
		/// </summary>
		public virtual System.String s_ModifiedBy
		{
			get
			{
				return base.IsColumnNull(_UserSession.ColumnNames.ModifiedBy) ? string.Empty : base.GetstringAsString(_UserSession.ColumnNames.ModifiedBy);
			}
			
			set
			{
				if ( string.Empty == value ) 
					this.SetColumnNull(_UserSession.ColumnNames.ModifiedBy);
				else
					this.ModifiedBy = base.SetstringAsString(_UserSession.ColumnNames.ModifiedBy, value);
			}
		}
		
		/// <summary>
		/// Text form of the key column. Assigning "" nulls ID in the current row.
		/// </summary>
		public virtual System.String s_ID
		{
			get
			{
				return base.IsColumnNull(_UserSession.ColumnNames.ID) ? string.Empty : base.GetlongAsString(_UserSession.ColumnNames.ID);
			}
			
			set
			{
				if ( string.Empty == value ) 
					this.SetColumnNull(_UserSession.ColumnNames.ID);
				else
					this.ID = base.SetlongAsString(_UserSession.ColumnNames.ID, value);
			}
		}

		#endregion
				
		#region WhereClause

		/// <summary>
		/// Creates one WhereClause per entity on first access and returns it until FlushData clears
		/// the field.
		/// </summary>
		public _UserSession.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _UserSession.WhereClause(this);
				}
		
				return _whereClause;
			}
		}

		private _UserSession.WhereClause _whereClause = null;
		#endregion

		#region WhereClause
		
		/// <summary>
		/// Offers two ways to add conditions. The cached properties return the same WhereParameter
		/// on every access, so setting a condition twice on one column changes one registered
		/// parameter. Properties on TearOff create and register a new parameter on each access, so
		/// one column can carry several conditions.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}

			/// <summary>
			/// One TearOffWhereParameter is created lazily and kept for the life of this clause.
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

            /// <summary>
            /// The first access registers a parameter through TearOff; later accesses return the
            /// cached object without adding another to the Query.
            /// </summary>
            public WhereParameter UserID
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
            
            public WhereParameter ApplicationID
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
            
            public WhereParameter EndDate
            {
                get 
                {
                    if(_EndDate_W == null)
                    {
                        _EndDate_W = TearOff.EndDate;
                    }
                    
                    return _EndDate_W;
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
            
			/// <summary>
			/// Both steps are needed. Clearing only the caches would leave the old parameters in
			/// the Query, and flushing only the Query would leave the cached properties returning
			/// parameters that are no longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
				_UserID_W = null;
				_ApplicationID_W = null;
				_Active_W = null;
				_CreationDate_W = null;
				_EndDate_W = null;
				_ModifiedBy_W = null;
				_ID_W = null;

				this._entity.Query.FlushWhereParameters();
			}
            
			#region TearOff's
			/// <summary>
			/// Each property builds a new parameter from a column name and a new SqlParameter, adds
			/// it to the owning entity's Query, and returns it for the caller to set a value or
			/// operator.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
		
            
				public WhereParameter UserID
				{
					get 
					{ 
						// Reading this property twice adds two separate UserID conditions to the
						// Query.
						WhereParameter where = new WhereParameter(_UserSession.ColumnNames.UserID, _UserSession.Parameters.UserID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
            
				public WhereParameter ApplicationID
				{
					get 
					{ 
						WhereParameter where = new WhereParameter(_UserSession.ColumnNames.ApplicationID, _UserSession.Parameters.ApplicationID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
            
				public WhereParameter Active
				{
					get 
					{ 
						WhereParameter where = new WhereParameter(_UserSession.ColumnNames.Active, _UserSession.Parameters.Active);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
            
				public WhereParameter CreationDate
				{
					get 
					{ 
						WhereParameter where = new WhereParameter(_UserSession.ColumnNames.CreationDate, _UserSession.Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
            
				public WhereParameter EndDate
				{
					get 
					{ 
						WhereParameter where = new WhereParameter(_UserSession.ColumnNames.EndDate, _UserSession.Parameters.EndDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
            
				public WhereParameter ModifiedBy
				{
					get 
					{ 
						WhereParameter where = new WhereParameter(_UserSession.ColumnNames.ModifiedBy, _UserSession.Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
            
				public WhereParameter ID
				{
					get 
					{ 
						WhereParameter where = new WhereParameter(_UserSession.ColumnNames.ID, _UserSession.Parameters.ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
            
				/// <summary>
				/// A back-reference used to reach the clause's private _entity field, which this
				/// nested class can see.
				/// </summary>
				private _UserSession.WhereClause _clause;
			}
			#endregion
		
            /// <summary>
            /// A null cache means no parameter for that column has been registered through the
            /// cached property since construction or the last WhereClauseReset.
            /// </summary>
            private WhereParameter _UserID_W = null;
            private WhereParameter _ApplicationID_W = null;
            private WhereParameter _Active_W = null;
            private WhereParameter _CreationDate_W = null;
            private WhereParameter _EndDate_W = null;
            private WhereParameter _ModifiedBy_W = null;
            private WhereParameter _ID_W = null;
            
			private TearOffWhereParameter _tearOff;
			/// <summary>
			/// The entity whose Query receives every parameter that this clause or its TearOff
			/// creates.
			/// </summary>
			private BusinessEntity _entity;
		}

		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Same lazy single-instance pattern as Where. The as-cast acts on a field already of this
		/// type, so it returns the field unchanged.
		/// </summary>
		public _UserSession.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _UserSession.AggregateClause(this);
				}
		
				return _aggregateClause as _UserSession.AggregateClause;
			}
		}

		private _UserSession.AggregateClause _aggregateClause = null;
		
		/// <summary>
		/// Mirrors WhereClause, but registers AggregateParameter objects through
		/// AddAggregateParameter instead of where conditions.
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

            /// <summary>
            /// The first access registers one aggregate on UserID; repeated reads reuse it rather
            /// than adding more.
            /// </summary>
            public AggregateParameter UserID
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
            
            public AggregateParameter ApplicationID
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
            
            public AggregateParameter EndDate
            {
                get 
                {
                    if(_EndDate_W == null)
                    {
                        _EndDate_W = TearOff.EndDate;
                    }
                    
                    return _EndDate_W;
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
            
			/// <summary>
			/// Clears the cached aggregates and also flushes them from the Query, so the next
			/// access registers fresh ones and no old aggregate stays applied.
			/// </summary>
			public void AggregateClauseReset()
			{
				_UserID_W = null;
				_ApplicationID_W = null;
				_Active_W = null;
				_CreationDate_W = null;
				_EndDate_W = null;
				_ModifiedBy_W = null;
				_ID_W = null;

				this._entity.Query.FlushAggregateParameters();
			}
            
			#region TearOff's
			/// <summary>
			/// Each property creates and registers a new AggregateParameter, allowing, for example,
			/// two different aggregates over the same column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
		
            
				public AggregateParameter UserID
				{
					get 
					{ 
						// Reading this twice adds two UserID aggregates to the Query.
						AggregateParameter aggregate = new AggregateParameter(_UserSession.ColumnNames.UserID, _UserSession.Parameters.UserID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}
            
				public AggregateParameter ApplicationID
				{
					get 
					{ 
						AggregateParameter aggregate = new AggregateParameter(_UserSession.ColumnNames.ApplicationID, _UserSession.Parameters.ApplicationID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}
            
				public AggregateParameter Active
				{
					get 
					{ 
						AggregateParameter aggregate = new AggregateParameter(_UserSession.ColumnNames.Active, _UserSession.Parameters.Active);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}
            
				public AggregateParameter CreationDate
				{
					get 
					{ 
						AggregateParameter aggregate = new AggregateParameter(_UserSession.ColumnNames.CreationDate, _UserSession.Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}
            
				public AggregateParameter EndDate
				{
					get 
					{ 
						AggregateParameter aggregate = new AggregateParameter(_UserSession.ColumnNames.EndDate, _UserSession.Parameters.EndDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}
            
				public AggregateParameter ModifiedBy
				{
					get 
					{ 
						AggregateParameter aggregate = new AggregateParameter(_UserSession.ColumnNames.ModifiedBy, _UserSession.Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}
            
				public AggregateParameter ID
				{
					get 
					{ 
						AggregateParameter aggregate = new AggregateParameter(_UserSession.ColumnNames.ID, _UserSession.Parameters.ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}
            
				private _UserSession.AggregateClause _clause;
			}
			#endregion
		
            /// <summary>
            /// These fields have no access modifier, which makes them private by default. Null
            /// means nothing has been registered since construction or the last reset.
            /// </summary>
            AggregateParameter _UserID_W = null;
            AggregateParameter _ApplicationID_W = null;
            AggregateParameter _Active_W = null;
            AggregateParameter _CreationDate_W = null;
            AggregateParameter _EndDate_W = null;
            AggregateParameter _ModifiedBy_W = null;
            AggregateParameter _ID_W = null;
			
			private TearOffAggregateParameter _tearOff;
			/// <summary>
			/// The entity whose Query collects the aggregate parameters.
			/// </summary>
			private BusinessEntity _entity;
		}

		#endregion
				
		#region IDbCommand Objects
		
		//=================================================================
		//	InsertCommand
		//=================================================================
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			// Builds the insert command with all seven parameters bound to the row being saved,
			// then switches @ID to output.
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
	        cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UserSessionInsert]" ;
			
            // CreateParameters must run first, because the lookup below finds @ID by name in the
            // collection it fills.
            CreateParameters(cmd);

            System.Data.SqlClient.SqlParameter p;
            // Looked up by ParameterName ("@ID") from a freshly built SqlParameter. If @ID were
            // missing, the name indexer of SqlParameterCollection would throw.
            p = cmd.Parameters[_UserSession.Parameters.ID.ParameterName];
			// With @ID as output, the procedure supplies the key rather than receiving it. Because
			// the parameter keeps SourceColumn "ID", an adapter-driven insert can copy the
			// returned key into the row.
			p.Direction = System.Data.ParameterDirection.Output;
			
			return cmd;
		}
		
		//=================================================================
		//	UpdateCommand
		//=================================================================
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			// Sends all seven columns as input, including ID, so the procedure gets both the key
			// and the new values from the row's current version.
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
	        cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UserSessionUpdate]" ;

			CreateParameters(cmd);

			return cmd;
		}

		//=================================================================
		//	DeleteCommand
		//=================================================================
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			// Only @ID is sent, taken from the ID column of the row being deleted.
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
	        cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UserSessionDelete]" ;
	
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = System.Data.DataRowVersion.Current;


			return cmd;
		}	
		
		#region PrivateMethods
        
		//=================================================================
		//  				private CreateParameters()
		//=================================================================
		private System.Data.IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{
			// Adds the seven parameters in a fixed order. Each is bound by SourceColumn to the
			// column of the same name and to the Current row version, so an adapter fills them
			// from the row being saved. The SourceColumn strings are literals that match the
			// ColumnNames constants, so renaming a column means changing both. The command
			// returned is the same object that was passed in, and the shown callers ignore it.
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(Parameters.UserID);
			p.SourceColumn = "UserID";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ApplicationID);
			p.SourceColumn = "ApplicationID";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Active);
			p.SourceColumn = "Active";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.CreationDate);
			p.SourceColumn = "CreationDate";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.EndDate);
			p.SourceColumn = "EndDate";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ModifiedBy);
			p.SourceColumn = "ModifiedBy";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			// ID is added last here and later switched to output only by the insert command; the
			// update command sends it as an ordinary input.
			p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = System.Data.DataRowVersion.Current;

			return cmd;
		}
		
		#endregion

		#endregion
	}
}
