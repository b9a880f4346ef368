/*
 * Maps rows of the Doctor table to a typed entity built on the dOOdads base class, loading rows
 * through stored procedures and exposing nine columns both as typed properties and as string
 * properties. The ColumnNames constants key every property accessor, and the Parameters factories
 * supply the SQL type and size for each column. The same factories feed the lazily built Where and
 * Aggregate clauses, which register parameter objects with the entity's Query. They also feed the
 * insert, update and delete command builders, which tie each SqlParameter to its column through
 * SourceColumn. FlushData drops both clause objects so later filters start from new ones.
 */
using FenroDor;
using System;
using MyGeneration.dOOdads;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;

namespace FenroDor
{
	/// <summary>
	/// Abstract, so it is used through a subclass; the typed and string properties are virtual, so
	/// a subclass can replace any of them.
	/// </summary>
	public abstract class _Doctor : BaseEntityClass
	{
		public _Doctor()
		{
			// Both the query source and the mapping name are set to the same table name before any
			// load or command is built, since every procedure call and mapping below relies on
			// them.
			this.QuerySource = "Doctor";
			this.MappingName = "Doctor";
		}

		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		public override void FlushData()
		{
			// Dropping the cached clause objects before the base flush makes the next read of
			// Where or Aggregate build new ones, instead of returning parameter objects cached
			// against the earlier data.
			this._whereClause = null;
			this._aggregateClause = null;			
			base.FlushData();
		}
		
		//=================================================================
		//  	public Function LoadAll() As Boolean
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// A null dictionary is passed rather than an empty one, because the load-all procedure
			// takes no arguments.
			ListDictionary parameters = null;
			// The procedure name is the SchemaStoredProcedure prefix followed by the fixed name,
			// all inside one pair of square brackets; whatever LoadFromSql returns is passed back
			// unchanged.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_DoctorLoadAll]", parameters);
		}

		//=================================================================
		// 	public Overridable Function LoadByPrimaryKey()  As Boolean
		//=================================================================
		//  Loads a single row of via the primary key
		//=================================================================
		public virtual bool LoadByPrimaryKey(long ID)
		{
			ListDictionary parameters = new ListDictionary();
			// The key travels in the same @ID BigInt definition that the commands and where
			// clauses use, carrying the long value given by the caller.
			parameters.Add(_Doctor.Parameters.ID, ID);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_DoctorLoadByPrimaryKey]", parameters);
		}

		#region Parameters

		/// <summary>
		/// Builds one SqlParameter definition per column. Each getter creates a new object on every
		/// call, because ADO.NET lets a SqlParameter belong to only one parameter collection. This
		/// way the insert, update and delete commands, and every where or aggregate parameter, each
		/// get their own instance.
		/// </summary>
		protected class Parameters 
		{
			public static SqlParameter ID
			{
				get
				{
					// Size 0 is given for fixed-width types such as BigInt, Bit, Int and DateTime,
					// where the width follows from the type itself.
					return new SqlParameter("@ID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter UserID
			{
				get
				{
					return new SqlParameter("@UserID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter Active
			{
				get
				{
					return new SqlParameter("@Active", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Rate
			{
				get
				{
					// Only the type is given here; precision and scale are not set on this
					// definition.
					return new SqlParameter("@Rate", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter GaduationYear
			{
				get
				{
					return new SqlParameter("@GaduationYear", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter CreationDate
			{
				get
				{
					return new SqlParameter("@CreationDate", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Modified
			{
				get
				{
					return new SqlParameter("@Modified", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter ModifiedBy
			{
				get
				{
					// For NVarChar the size counts characters, so ModifiedBy holds up to 250 and
					// Speciality up to 1000.
					return new SqlParameter("@ModifiedBy", SqlDbType.NVarChar, 250);
				}
			}
			
			public static SqlParameter Speciality
			{
				get
				{
					return new SqlParameter("@Speciality", SqlDbType.NVarChar, 1000);
				}
			}
			
		}
		#endregion	
		
		#region ColumnNames
		
		/// <summary>
		/// Column names used as keys into the row; every typed property, SourceColumn binding and
		/// where or aggregate parameter refers to a column by these constants.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ID = "ID";
			public const string UserID = "UserID";
			public const string Active = "Active";
			public const string Rate = "Rate";
			public const string GaduationYear = "GaduationYear";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string Speciality = "Speciality";

			/// <summary>
			/// Fills the lookup table on first call and reuses it after that. Every key maps to an
			/// equal value here, so ToPropertyName("Rate") returns "Rate". A name that is not in
			/// the table, such as "rate" in a different case, returns null: the Hashtable compares
			/// keys case-sensitively by default, and casting a missing entry gives null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _Doctor.PropertyNames.ID;
					ht[UserID] = _Doctor.PropertyNames.UserID;
					ht[Active] = _Doctor.PropertyNames.Active;
					ht[Rate] = _Doctor.PropertyNames.Rate;
					ht[GaduationYear] = _Doctor.PropertyNames.GaduationYear;
					ht[CreationDate] = _Doctor.PropertyNames.CreationDate;
					ht[Modified] = _Doctor.PropertyNames.Modified;
					ht[ModifiedBy] = _Doctor.PropertyNames.ModifiedBy;
					ht[Speciality] = _Doctor.PropertyNames.Speciality;

				}
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so all instances share one table, filled by whichever call comes first.
			/// </summary>
			private static Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
			public const string ID = "ID";
			public const string UserID = "UserID";
			public const string Active = "Active";
			public const string Rate = "Rate";
			public const string GaduationYear = "GaduationYear";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string Speciality = "Speciality";

			/// <summary>
			/// Reverse of ToPropertyName, with the same lazy fill and the same null result for a
			/// name it does not hold.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _Doctor.ColumnNames.ID;
					ht[UserID] = _Doctor.ColumnNames.UserID;
					ht[Active] = _Doctor.ColumnNames.Active;
					ht[Rate] = _Doctor.ColumnNames.Rate;
					ht[GaduationYear] = _Doctor.ColumnNames.GaduationYear;
					ht[CreationDate] = _Doctor.ColumnNames.CreationDate;
					ht[Modified] = _Doctor.ColumnNames.Modified;
					ht[ModifiedBy] = _Doctor.ColumnNames.ModifiedBy;
					ht[Speciality] = _Doctor.ColumnNames.Speciality;

				}
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Separate static table from the one in ColumnNames, filled on the first ToColumnName
			/// call.
			/// </summary>
			private static Hashtable ht = null; 
		}
		#endregion	
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, so binding code can refer to them by constant instead
		/// of literal text.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string ID = "s_ID";
			public const string UserID = "s_UserID";
			public const string Active = "s_Active";
			public const string Rate = "s_Rate";
			public const string GaduationYear = "s_GaduationYear";
			public const string CreationDate = "s_CreationDate";
			public const string Modified = "s_Modified";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string Speciality = "s_Speciality";

		}
		#endregion		

		#region Properties
	
		/// <summary>
		/// Each typed property reads and writes the current row through a base accessor keyed by
		/// its column constant. The accessor type (long, bool, decimal, int, DateTime or string)
		/// matches the SQL type given for that column in Parameters, for example BigInt to long.
		/// </summary>
		public virtual long ID
		{
			get
			{
				return base.Getlong(ColumnNames.ID);
			}
			
			set
			{
				base.Setlong(ColumnNames.ID, value);
			}
		}
		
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
		
		public virtual decimal Rate
		{
			get
			{
				return base.Getdecimal(ColumnNames.Rate);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Rate, value);
			}
		}
		
		public virtual int GaduationYear
		{
			get
			{
				return base.Getint(ColumnNames.GaduationYear);
			}
			
			set
			{
				base.Setint(ColumnNames.GaduationYear, value);
			}
		}
		
		public virtual DateTime CreationDate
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
		
		public virtual DateTime Modified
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
		
		public virtual string Speciality
		{
			get
			{
				return base.Getstring(ColumnNames.Speciality);
			}
			
			set
			{
				base.Setstring(ColumnNames.Speciality, value);
			}
		}
		
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// The getter returns an empty string for a null column without calling the converter. The
		/// setter treats exactly the empty string as a request to store null. Any other value, null
		/// included since it does not equal string.Empty, goes to SetlongAsString, and the result
		/// is assigned through the virtual ID property so a subclass override of ID also runs.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ID) ? string.Empty : base.GetlongAsString(ColumnNames.ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ID);
				else
					this.ID = base.SetlongAsString(ColumnNames.ID, value);
			}
		}
		
		/// <summary>
		/// Same null and empty-string rules as s_ID, applied to UserID with the long converters.
		/// </summary>
		public virtual string s_UserID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.UserID) ? string.Empty : base.GetlongAsString(ColumnNames.UserID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UserID);
				else
					this.UserID = base.SetlongAsString(ColumnNames.UserID, value);
			}
		}
		
		/// <summary>
		/// The text passes through the bool converters, and the result is assigned through the
		/// virtual Active property.
		/// </summary>
		public virtual string s_Active
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Active) ? string.Empty : base.GetboolAsString(ColumnNames.Active);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Active);
				else
					this.Active = base.SetboolAsString(ColumnNames.Active, value);
			}
		}
		
		/// <summary>
		/// The decimal converters turn the text into the value assigned to Rate; an empty string
		/// stores null rather than zero.
		/// </summary>
		public virtual string s_Rate
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Rate) ? string.Empty : base.GetdecimalAsString(ColumnNames.Rate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Rate);
				else
					this.Rate = base.SetdecimalAsString(ColumnNames.Rate, value);
			}
		}
		
		/// <summary>
		/// An empty string stores null, so a missing GaduationYear stays distinct from an entered
		/// 0.
		/// </summary>
		public virtual string s_GaduationYear
		{
			get
			{
				return this.IsColumnNull(ColumnNames.GaduationYear) ? string.Empty : base.GetintAsString(ColumnNames.GaduationYear);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.GaduationYear);
				else
					this.GaduationYear = base.SetintAsString(ColumnNames.GaduationYear, value);
			}
		}
		
		/// <summary>
		/// Date text goes through the DateTime converters; an empty string stores null instead of
		/// any default date.
		/// </summary>
		public virtual string s_CreationDate
		{
			get
			{
				return this.IsColumnNull(ColumnNames.CreationDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.CreationDate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CreationDate);
				else
					this.CreationDate = base.SetDateTimeAsString(ColumnNames.CreationDate, value);
			}
		}
		
		public virtual string s_Modified
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Modified) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Modified);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Modified);
				else
					this.Modified = base.SetDateTimeAsString(ColumnNames.Modified, value);
			}
		}
		
		/// <summary>
		/// For string columns the empty string still means null, so an empty ModifiedBy cannot be
		/// stored through this property.
		/// </summary>
		public virtual string s_ModifiedBy
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ModifiedBy) ? string.Empty : base.GetstringAsString(ColumnNames.ModifiedBy);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ModifiedBy);
				else
					this.ModifiedBy = base.SetstringAsString(ColumnNames.ModifiedBy, value);
			}
		}
		
		/// <summary>
		/// Same rule as s_ModifiedBy: assigning an empty Speciality through this property stores
		/// null.
		/// </summary>
		public virtual string s_Speciality
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Speciality) ? string.Empty : base.GetstringAsString(ColumnNames.Speciality);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Speciality);
				else
					this.Speciality = base.SetstringAsString(ColumnNames.Speciality, value);
			}
		}
		

		#endregion	
				
		#region Where Clause
		/// <summary>
		/// Builds filter parameters for one entity, holding that entity so every parameter it
		/// creates is added to the entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and then kept, so all tear-off reads on this clause share one
			/// instance.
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
			/// Each getter builds a new WhereParameter and registers it with the Query on every
			/// read. Reading TearOff.Rate twice therefore adds two Rate conditions, which is how
			/// one column can carry more than one test, such as a lower and an upper bound.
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
						WhereParameter parameter = new WhereParameter(_Doctor.ColumnNames.ID, _Doctor.Parameters.ID);
						// The parameter is registered before it is returned, so whatever the
						// caller then sets on the returned object acts on the registered one.
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter UserID
				{
					get 
					{
						WhereParameter parameter = new WhereParameter(_Doctor.ColumnNames.UserID, _Doctor.Parameters.UserID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter Active
				{
					get 
					{
						WhereParameter parameter = new WhereParameter(_Doctor.ColumnNames.Active, _Doctor.Parameters.Active);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter Rate
				{
					get 
					{
						WhereParameter parameter = new WhereParameter(_Doctor.ColumnNames.Rate, _Doctor.Parameters.Rate);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter GaduationYear
				{
					get 
					{
						WhereParameter parameter = new WhereParameter(_Doctor.ColumnNames.GaduationYear, _Doctor.Parameters.GaduationYear);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter CreationDate
				{
					get 
					{
						WhereParameter parameter = new WhereParameter(_Doctor.ColumnNames.CreationDate, _Doctor.Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter Modified
				{
					get 
					{
						WhereParameter parameter = new WhereParameter(_Doctor.ColumnNames.Modified, _Doctor.Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter ModifiedBy
				{
					get 
					{
						WhereParameter parameter = new WhereParameter(_Doctor.ColumnNames.ModifiedBy, _Doctor.Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter Speciality
				{
					get 
					{
						WhereParameter parameter = new WhereParameter(_Doctor.ColumnNames.Speciality, _Doctor.Parameters.Speciality);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Back-reference used only to reach the entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read tears off a parameter and caches it; later reads return the same
			/// object. So Where.ID used twice sets one condition, not two, until WhereClauseReset
			/// clears the cache.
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

			public WhereParameter Rate
			{
				get
				{
					if(_Rate_W == null)
					{
						_Rate_W = TearOff.Rate;
					}
					return _Rate_W;
				}
			}

			public WhereParameter GaduationYear
			{
				get
				{
					if(_GaduationYear_W == null)
					{
						_GaduationYear_W = TearOff.GaduationYear;
					}
					return _GaduationYear_W;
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

			public WhereParameter Speciality
			{
				get
				{
					if(_Speciality_W == null)
					{
						_Speciality_W = TearOff.Speciality;
					}
					return _Speciality_W;
				}
			}

			/// <summary>
			/// Both halves are needed. Clearing only the fields would leave earlier conditions in
			/// the Query. Flushing only the Query would leave cached objects that these properties
			/// keep returning even though they are no longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
				_ID_W = null;
				_UserID_W = null;
				_Active_W = null;
				_Rate_W = null;
				_GaduationYear_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_Speciality_W = null;
				this._entity.Query.FlushWhereParameters();
			}
	
			/// <summary>
			/// Typed as BusinessEntity and used only for its Query, so the clause reaches nothing
			/// Doctor-specific through it.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// One cache slot per column; null means that column has not been torn off since the
			/// last reset.
			/// </summary>
			private WhereParameter _ID_W = null;
			private WhereParameter _UserID_W = null;
			private WhereParameter _Active_W = null;
			private WhereParameter _Rate_W = null;
			private WhereParameter _GaduationYear_W = null;
			private WhereParameter _CreationDate_W = null;
			private WhereParameter _Modified_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _Speciality_W = null;
			
		}

		/// <summary>
		/// Created on first read and kept until FlushData sets the field back to null.
		/// </summary>
		public _Doctor.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _Doctor.WhereClause(this);
				}
		
				return _whereClause;
			}
		}

		private _Doctor.WhereClause _whereClause = null;
		#endregion

		
		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause, but builds AggregateParameter objects and registers them through
		/// AddAggregateParameter.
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
			/// As with the where tear-offs, every read adds another parameter, so reading
			/// TearOff.Rate twice lets Rate appear in two aggregates.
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
						AggregateParameter parameter = new AggregateParameter(_Doctor.ColumnNames.ID, _Doctor.Parameters.ID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter UserID
				{
					get 
					{
						AggregateParameter parameter = new AggregateParameter(_Doctor.ColumnNames.UserID, _Doctor.Parameters.UserID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter Active
				{
					get 
					{
						AggregateParameter parameter = new AggregateParameter(_Doctor.ColumnNames.Active, _Doctor.Parameters.Active);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter Rate
				{
					get 
					{
						AggregateParameter parameter = new AggregateParameter(_Doctor.ColumnNames.Rate, _Doctor.Parameters.Rate);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter GaduationYear
				{
					get 
					{
						AggregateParameter parameter = new AggregateParameter(_Doctor.ColumnNames.GaduationYear, _Doctor.Parameters.GaduationYear);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter CreationDate
				{
					get 
					{
						AggregateParameter parameter = new AggregateParameter(_Doctor.ColumnNames.CreationDate, _Doctor.Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter Modified
				{
					get 
					{
						AggregateParameter parameter = new AggregateParameter(_Doctor.ColumnNames.Modified, _Doctor.Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter ModifiedBy
				{
					get 
					{
						AggregateParameter parameter = new AggregateParameter(_Doctor.ColumnNames.ModifiedBy, _Doctor.Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter Speciality
				{
					get 
					{
						AggregateParameter parameter = new AggregateParameter(_Doctor.ColumnNames.Speciality, _Doctor.Parameters.Speciality);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Back-reference used only to reach the entity's Query.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read tears off and caches the parameter; later reads return it, so
			/// Aggregate.ID always names the same single aggregate until AggregateClauseReset.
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

			public AggregateParameter Rate
			{
				get
				{
					if(_Rate_W == null)
					{
						_Rate_W = TearOff.Rate;
					}
					return _Rate_W;
				}
			}

			public AggregateParameter GaduationYear
			{
				get
				{
					if(_GaduationYear_W == null)
					{
						_GaduationYear_W = TearOff.GaduationYear;
					}
					return _GaduationYear_W;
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

			public AggregateParameter Speciality
			{
				get
				{
					if(_Speciality_W == null)
					{
						_Speciality_W = TearOff.Speciality;
					}
					return _Speciality_W;
				}
			}

			/// <summary>
			/// Clears the cached slots and the Query's aggregate parameters together, for the same
			/// reason as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ID_W = null;
				_UserID_W = null;
				_Active_W = null;
				_Rate_W = null;
				_GaduationYear_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_Speciality_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
	
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
			/// <summary>
			/// Cache slots for the aggregate parameters; null means that column has not been torn
			/// off yet.
			/// </summary>
			private AggregateParameter _ID_W = null;
			private AggregateParameter _UserID_W = null;
			private AggregateParameter _Active_W = null;
			private AggregateParameter _Rate_W = null;
			private AggregateParameter _GaduationYear_W = null;
			private AggregateParameter _CreationDate_W = null;
			private AggregateParameter _Modified_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _Speciality_W = null;
			
		}

		/// <summary>
		/// Created on first read; FlushData discards it together with the where clause.
		/// </summary>
		public _Doctor.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _Doctor.AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}

		private _Doctor.AggregateClause _aggregateClause = null;
		#endregion

		/// <summary>
		/// Insert procedure command carrying all nine column parameters, with ID switched to
		/// output.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DoctorInsert]";
			CreateParameters(cmd);
			SqlParameter p;
			// The lookup by name finds the @ID parameter that CreateParameters added.
			// Parameters.ID returns a new object each time, so changing the direction on that new
			// object would not affect the command.
			p = cmd.Parameters[_Doctor.Parameters.ID.ParameterName];
			// As output, ID returns the key set by the procedure, and its SourceColumn binding
			// lets ADO.NET row updating copy that value back into the row's ID column.
			p.Direction = ParameterDirection.Output;
			return cmd;
		}
	
		/// <summary>
		/// Update sends all nine columns, with ID as an ordinary input parameter.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DoctorUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Delete binds only ID, so no other column value is sent to the procedure.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DoctorDelete]";
			SqlParameter p;
			
			p = cmd.Parameters.Add(_Doctor.Parameters.ID);
			p.SourceColumn = ColumnNames.ID;
			// The Current version of the row supplies the value.
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}	
	
		/// <summary>
		/// Adds the nine column parameters in declaration order, binding each to the column of the
		/// same name and to the row's Current version. It returns the same command it was given,
		/// and its callers do not use that return value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_Doctor.Parameters.ID);
			p.SourceColumn = ColumnNames.ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Doctor.Parameters.UserID);
			p.SourceColumn = ColumnNames.UserID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Doctor.Parameters.Active);
			p.SourceColumn = ColumnNames.Active;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Doctor.Parameters.Rate);
			p.SourceColumn = ColumnNames.Rate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Doctor.Parameters.GaduationYear);
			p.SourceColumn = ColumnNames.GaduationYear;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Doctor.Parameters.CreationDate);
			p.SourceColumn = ColumnNames.CreationDate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Doctor.Parameters.Modified);
			p.SourceColumn = ColumnNames.Modified;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Doctor.Parameters.ModifiedBy);
			p.SourceColumn = ColumnNames.ModifiedBy;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Doctor.Parameters.Speciality);
			p.SourceColumn = ColumnNames.Speciality;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	}
}
