/*
 * Maps the ClinicPlan table onto an abstract entity built on the dOOdads BaseEntityClass: it loads
 * rows through stored procedures, exposes each of the 22 columns as a typed property and as a
 * string property, and builds the insert, update and delete commands that the base class asks for.
 * The nested name classes tie column names, property names and SqlParameter definitions together,
 * and the command builders and query clauses all look columns up through them. Query conditions
 * and aggregates go through the Where and Aggregate clause objects, which register parameters on
 * the entity's Query. Those clause objects are cached per entity and dropped again by FlushData.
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
	/// The class is abstract, so a concrete subclass is needed before any of these loaders or
	/// properties can be used. Every column appears in several places here: Parameters,
	/// ColumnNames, PropertyNames, StringPropertyNames, the typed and string properties, both
	/// clause classes and CreateParameters. Adding or renaming a column means changing each of them
	/// in step.
	/// </summary>
	abstract public class _ClinicPlan : BaseEntityClass
	{
		/// <summary>
		/// Cached WhereClause, built on the first read of Where and cleared by FlushData, so
		/// conditions added before a flush are not carried over through this object.
		/// </summary>
		private _ClinicPlan.WhereClause _whereClause = null;

		/// <summary>
		/// Cached AggregateClause. It follows the same lazy pattern as _whereClause and is reset at
		/// the same point in FlushData.
		/// </summary>
		private _ClinicPlan.AggregateClause _aggregateClause = null;
									
		/// <summary>
		/// Sets QuerySource and MappingName to the table name "ClinicPlan" before any load or query
		/// runs, so the base class has a source to work against from the first call.
		/// </summary>
		public _ClinicPlan()
		{
			this.QuerySource = "ClinicPlan";
			this.MappingName = "ClinicPlan";
		}
				
		/// <summary>
		/// Defers entirely to the base. No column defaults are assigned here, so a caller that
		/// needs values on a new row must set them itself.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
									
		}

		/// <summary>
		/// Drops both cached clause objects before the base flushes its data. The next read of
		/// Where or Aggregate then creates a new clause bound to this entity, and no stale cached
		/// parameters are handed out.
		/// </summary>
		public override void FlushData()
		{
			// Nulling the fields is what forces the lazy getters on Where and Aggregate to build
			// fresh clause objects, because they only construct one when the field is null.
			_whereClause = null;
			_aggregateClause = null;		
			base.FlushData();
		}
		
		/// <summary>
		/// Loads the table through the LoadAll stored procedure and returns whatever bool
		/// base.LoadFromSql reports. No filter is applied here; the Where clause is not consulted
		/// by this path.
		/// </summary>
		public bool LoadAll() 
		{

			// The LoadAll procedure takes no arguments, so a null dictionary is passed rather than
			// an empty one.
			ListDictionary parameters = null;
 
			// SchemaStoredProcedure is placed inside the square brackets, so the prefix and the
			// procedure name together form the one bracketed name sent to the server.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicPlanLoadAll]", parameters);
			
		}

		
		/// <summary>
		/// Loads one row by its key through the LoadByPrimaryKey procedure. It is virtual so a
		/// subclass can change how a single plan is fetched, and the result is the bool from
		/// base.LoadFromSql.
		/// </summary>
		public virtual bool LoadByPrimaryKey(long ID) 
		{
			ListDictionary parameters = new ListDictionary();
			
			// The key of the dictionary is a new "@ID" BigInt SqlParameter, and the value is the
			// long passed in. An ID of 0 is sent as is, and nothing here checks that a row exists
			// before the call.
			parameters.Add(_ClinicPlan.Parameters.ID, ID);
			 
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicPlanLoadByPrimaryKey]", parameters);
		}
	
		#region Parameters
			
		/// <summary>
		/// Each property returns a new SqlParameter on every read and never a shared one. ADO.NET
		/// allows a SqlParameter in only one parameter collection at a time, so a fresh instance
		/// can be added to any command or used as a dictionary key without conflicts.
		/// </summary>
		protected class Parameters 
		{
			
			 
			/// <summary>
			/// The key column is BigInt, which matches the long type of the ID property and of the
			/// LoadByPrimaryKey argument.
			/// </summary>
			public static SqlParameter ID
			{
				get
				{
					// A size of 0 is passed for fixed-width types. Only the NVarChar parameters
					// below carry a real length.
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
			 
			 
			/// <summary>
			/// PlanID is Int while ID and ClinicID are BigInt. The typed properties follow the same
			/// split, so PlanID is handled as int and the two ID columns as long.
			/// </summary>
			public static SqlParameter PlanID
			{
				get
				{
					return new SqlParameter("@PlanID", SqlDbType.Int, 0);
				}
			}
			 
			 
			/// <summary>
			/// Bit maps to the bool Active property. The string form goes through GetboolAsString
			/// and SetboolAsString.
			/// </summary>
			public static SqlParameter Active
			{
				get
				{
					return new SqlParameter("@Active", SqlDbType.Bit, 0);
				}
			}
			 
			 
			/// <summary>
			/// ValidFrom and ValidTo are both DateTime. Nothing here enforces any order between
			/// them.
			/// </summary>
			public static SqlParameter ValidFrom
			{
				get
				{
					return new SqlParameter("@ValidFrom", SqlDbType.DateTime, 0);
				}
			}
			 
			 
			public static SqlParameter ValidTo
			{
				get
				{
					return new SqlParameter("@ValidTo", SqlDbType.DateTime, 0);
				}
			}
			 
			 
			public static SqlParameter MaxNoDevices
			{
				get
				{
					return new SqlParameter("@MaxNoDevices", SqlDbType.Int, 0);
				}
			}
			 
			 
			public static SqlParameter CurrentNoDevices
			{
				get
				{
					return new SqlParameter("@CurrentNoDevices", SqlDbType.Int, 0);
				}
			}
			 
			 
			/// <summary>
			/// Coast is Decimal with size 0, and the same holds for PlanCost. Both surface as
			/// decimal properties.
			/// </summary>
			public static SqlParameter Coast
			{
				get
				{
					return new SqlParameter("@Coast", SqlDbType.Decimal, 0);
				}
			}
			 
			 
			public static SqlParameter CurrencyID
			{
				get
				{
					return new SqlParameter("@CurrencyID", SqlDbType.Int, 0);
				}
			}
			 
			 
			public static SqlParameter PaymentMethodID
			{
				get
				{
					return new SqlParameter("@PaymentMethodID", SqlDbType.Int, 0);
				}
			}
			 
			 
			public static SqlParameter PlanNo
			{
				get
				{
					return new SqlParameter("@PlanNo", SqlDbType.Int, 0);
				}
			}
			 
			 
			/// <summary>
			/// NVarChar with a length of 250. PlanName, CreatedBy and ModifiedBy share this length,
			/// and no property setter checks it.
			/// </summary>
			public static SqlParameter PlanName
			{
				get
				{
					return new SqlParameter("@PlanName", SqlDbType.NVarChar, 250);
				}
			}
			 
			 
			public static SqlParameter PlanDescription
			{
				get
				{
					// PlanDescription is the only column given 1000 as its length.
					return new SqlParameter("@PlanDescription", SqlDbType.NVarChar, 1000);
				}
			}
			 
			 
			public static SqlParameter PlanNoOfMonths
			{
				get
				{
					// SQL Float maps to the double PlanNoOfMonths property, so a fractional month
					// count such as 1.5 can be carried.
					return new SqlParameter("@PlanNoOfMonths", SqlDbType.Float, 0);
				}
			}
			 
			 
			public static SqlParameter PlanNoOfDevices
			{
				get
				{
					return new SqlParameter("@PlanNoOfDevices", SqlDbType.Int, 0);
				}
			}
			 
			 
			public static SqlParameter PlanCost
			{
				get
				{
					// PlanCost uses the same Decimal definition as Coast.
					return new SqlParameter("@PlanCost", SqlDbType.Decimal, 0);
				}
			}
			 
			 
			public static SqlParameter PlanCurrencyID
			{
				get
				{
					return new SqlParameter("@PlanCurrencyID", SqlDbType.Int, 0);
				}
			}
			 
			 
			public static SqlParameter CreatedBy
			{
				get
				{
					// Same NVarChar 250 definition as PlanName and ModifiedBy.
					return new SqlParameter("@CreatedBy", SqlDbType.NVarChar, 250);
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
			 
			 
			public static SqlParameter ModifiedDate
			{
				get
				{
					// The last of the 22 parameter definitions. CreateParameters adds them in this
					// same order.
					return new SqlParameter("@ModifiedDate", SqlDbType.DateTime, 0);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Holds the database column names. These are the keys used by the typed properties,
		/// SourceColumn in CreateParameters, and the Where and Aggregate parameter builders.
		/// </summary>
		public class ColumnNames 
		{ 
			
			/// <summary>
			/// Each column name equals its property name here, so the two lookup tables below map
			/// every name onto itself.
			/// </summary>
			public const string ID = "ID";
			public const string ClinicID = "ClinicID";
			public const string PlanID = "PlanID";
			public const string Active = "Active";
			public const string ValidFrom = "ValidFrom";
			public const string ValidTo = "ValidTo";
			public const string MaxNoDevices = "MaxNoDevices";
			public const string CurrentNoDevices = "CurrentNoDevices";
			public const string Coast = "Coast";
			public const string CurrencyID = "CurrencyID";
			public const string PaymentMethodID = "PaymentMethodID";
			public const string PlanNo = "PlanNo";
			public const string PlanName = "PlanName";
			public const string PlanDescription = "PlanDescription";
			public const string PlanNoOfMonths = "PlanNoOfMonths";
			public const string PlanNoOfDevices = "PlanNoOfDevices";
			public const string PlanCost = "PlanCost";
			public const string PlanCurrencyID = "PlanCurrencyID";
			public const string CreatedBy = "CreatedBy";
			public const string CreationDate = "CreationDate";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedDate = "ModifiedDate";
		 
			/// <summary>
			/// Returns the property name for a column name from a lazily built table. Example:
			/// ToPropertyName("ValidTo") returns "ValidTo". ToPropertyName("validto") returns null,
			/// because Hashtable compares string keys case-sensitively and only the exact spellings
			/// are stored.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call only. Later calls reuse the static instance
				// for the lifetime of the AppDomain.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys come from ColumnNames and values from PropertyNames, which is the
					// reverse of the table in PropertyNames.ToColumnName.
					ht[ID] = _ClinicPlan.PropertyNames.ID;
					ht[ClinicID] = _ClinicPlan.PropertyNames.ClinicID;
					ht[PlanID] = _ClinicPlan.PropertyNames.PlanID;
					ht[Active] = _ClinicPlan.PropertyNames.Active;
					ht[ValidFrom] = _ClinicPlan.PropertyNames.ValidFrom;
					ht[ValidTo] = _ClinicPlan.PropertyNames.ValidTo;
					ht[MaxNoDevices] = _ClinicPlan.PropertyNames.MaxNoDevices;
					ht[CurrentNoDevices] = _ClinicPlan.PropertyNames.CurrentNoDevices;
					ht[Coast] = _ClinicPlan.PropertyNames.Coast;
					ht[CurrencyID] = _ClinicPlan.PropertyNames.CurrencyID;
					ht[PaymentMethodID] = _ClinicPlan.PropertyNames.PaymentMethodID;
					ht[PlanNo] = _ClinicPlan.PropertyNames.PlanNo;
					ht[PlanName] = _ClinicPlan.PropertyNames.PlanName;
					ht[PlanDescription] = _ClinicPlan.PropertyNames.PlanDescription;
					ht[PlanNoOfMonths] = _ClinicPlan.PropertyNames.PlanNoOfMonths;
					ht[PlanNoOfDevices] = _ClinicPlan.PropertyNames.PlanNoOfDevices;
					ht[PlanCost] = _ClinicPlan.PropertyNames.PlanCost;
					ht[PlanCurrencyID] = _ClinicPlan.PropertyNames.PlanCurrencyID;
					ht[CreatedBy] = _ClinicPlan.PropertyNames.CreatedBy;
					ht[CreationDate] = _ClinicPlan.PropertyNames.CreationDate;
					ht[ModifiedBy] = _ClinicPlan.PropertyNames.ModifiedBy;
					ht[ModifiedDate] = _ClinicPlan.PropertyNames.ModifiedDate;
				}
				// The Hashtable indexer yields null for a key it does not hold, so an unknown
				// column name comes back as null rather than throwing.
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Static and shared across all instances. This table belongs to ColumnNames and is
			/// separate from the one in PropertyNames.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Property names as exposed on the entity. They are currently identical to ColumnNames but
		/// kept separate so the two could diverge.
		/// </summary>
		public class PropertyNames 
		{ 
			
			public const string ID = "ID";
			public const string ClinicID = "ClinicID";
			public const string PlanID = "PlanID";
			public const string Active = "Active";
			public const string ValidFrom = "ValidFrom";
			public const string ValidTo = "ValidTo";
			public const string MaxNoDevices = "MaxNoDevices";
			public const string CurrentNoDevices = "CurrentNoDevices";
			public const string Coast = "Coast";
			public const string CurrencyID = "CurrencyID";
			public const string PaymentMethodID = "PaymentMethodID";
			public const string PlanNo = "PlanNo";
			public const string PlanName = "PlanName";
			public const string PlanDescription = "PlanDescription";
			public const string PlanNoOfMonths = "PlanNoOfMonths";
			public const string PlanNoOfDevices = "PlanNoOfDevices";
			public const string PlanCost = "PlanCost";
			public const string PlanCurrencyID = "PlanCurrencyID";
			public const string CreatedBy = "CreatedBy";
			public const string CreationDate = "CreationDate";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedDate = "ModifiedDate";
		 
			/// <summary>
			/// Inverse of ToColumnName's counterpart in ColumnNames. Example:
			/// ToColumnName("PlanNoOfDevices") returns "PlanNoOfDevices", and any name that is not
			/// stored returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// The table is built lazily on the first call and kept in the static field below.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicPlan.ColumnNames.ID;
					ht[ClinicID] = _ClinicPlan.ColumnNames.ClinicID;
					ht[PlanID] = _ClinicPlan.ColumnNames.PlanID;
					ht[Active] = _ClinicPlan.ColumnNames.Active;
					ht[ValidFrom] = _ClinicPlan.ColumnNames.ValidFrom;
					ht[ValidTo] = _ClinicPlan.ColumnNames.ValidTo;
					ht[MaxNoDevices] = _ClinicPlan.ColumnNames.MaxNoDevices;
					ht[CurrentNoDevices] = _ClinicPlan.ColumnNames.CurrentNoDevices;
					ht[Coast] = _ClinicPlan.ColumnNames.Coast;
					ht[CurrencyID] = _ClinicPlan.ColumnNames.CurrencyID;
					ht[PaymentMethodID] = _ClinicPlan.ColumnNames.PaymentMethodID;
					ht[PlanNo] = _ClinicPlan.ColumnNames.PlanNo;
					ht[PlanName] = _ClinicPlan.ColumnNames.PlanName;
					ht[PlanDescription] = _ClinicPlan.ColumnNames.PlanDescription;
					ht[PlanNoOfMonths] = _ClinicPlan.ColumnNames.PlanNoOfMonths;
					ht[PlanNoOfDevices] = _ClinicPlan.ColumnNames.PlanNoOfDevices;
					ht[PlanCost] = _ClinicPlan.ColumnNames.PlanCost;
					ht[PlanCurrencyID] = _ClinicPlan.ColumnNames.PlanCurrencyID;
					ht[CreatedBy] = _ClinicPlan.ColumnNames.CreatedBy;
					ht[CreationDate] = _ClinicPlan.ColumnNames.CreationDate;
					ht[ModifiedBy] = _ClinicPlan.ColumnNames.ModifiedBy;
					ht[ModifiedDate] = _ClinicPlan.ColumnNames.ModifiedDate;
				}
				// An unknown or wrongly cased property name gives null, and the cast to string
				// accepts that null.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Its own static table, separate from the one in ColumnNames.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion	

		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string accessors. Each one is the property name with an "s_" prefix, for
		/// example "s_PlanCost".
		/// </summary>
		public class StringPropertyNames 
		{ 
			
			/// <summary>
			/// These constants must match the s_ property names declared further down. A rename on
			/// one side needs the same rename on the other.
			/// </summary>
			public const string ID = "s_ID";
			public const string ClinicID = "s_ClinicID";
			public const string PlanID = "s_PlanID";
			public const string Active = "s_Active";
			public const string ValidFrom = "s_ValidFrom";
			public const string ValidTo = "s_ValidTo";
			public const string MaxNoDevices = "s_MaxNoDevices";
			public const string CurrentNoDevices = "s_CurrentNoDevices";
			public const string Coast = "s_Coast";
			public const string CurrencyID = "s_CurrencyID";
			public const string PaymentMethodID = "s_PaymentMethodID";
			public const string PlanNo = "s_PlanNo";
			public const string PlanName = "s_PlanName";
			public const string PlanDescription = "s_PlanDescription";
			public const string PlanNoOfMonths = "s_PlanNoOfMonths";
			public const string PlanNoOfDevices = "s_PlanNoOfDevices";
			public const string PlanCost = "s_PlanCost";
			public const string PlanCurrencyID = "s_PlanCurrencyID";
			public const string CreatedBy = "s_CreatedBy";
			public const string CreationDate = "s_CreationDate";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string ModifiedDate = "s_ModifiedDate";
		}
		#endregion


		#region Properties

		/// <summary>
		/// Every typed property reads and writes through the base class using the ColumnNames
		/// constant, so the column name string is the only link to the underlying row. The
		/// properties are virtual so a subclass can intercept them.
		/// </summary>
		public virtual long ID
		{
			get
			{
				 // Getlong is given the column name rather than an index, so column order in the
				 // row does not matter here.
				 return base.Getlong(ColumnNames.ID); 
			}
			set
			{
				 // Setlong receives the column name and the new value. What happens to a null
				 // column is left to the base class.
				 base.Setlong(ColumnNames.ID, value); 
			}
		}

		public virtual long ClinicID
		{
			get
			{
				 return base.Getlong(ColumnNames.ClinicID); 
			}
			set
			{
				 base.Setlong(ColumnNames.ClinicID, value); 
			}
		}

		/// <summary>
		/// The base is called with the int accessors here, matching the SqlDbType.Int parameter for
		/// PlanID.
		/// </summary>
		public virtual int PlanID
		{
			get
			{
				 return base.Getint(ColumnNames.PlanID); 
			}
			set
			{
				 base.Setint(ColumnNames.PlanID, value); 
			}
		}

		/// <summary>
		/// Uses Getbool and Setbool, matching the Bit parameter.
		/// </summary>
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

		/// <summary>
		/// ValidFrom and ValidTo are independent DateTime columns. No check here keeps ValidTo
		/// after ValidFrom.
		/// </summary>
		public virtual DateTime ValidFrom
		{
			get
			{
				 return base.GetDateTime(ColumnNames.ValidFrom); 
			}
			set
			{
				 base.SetDateTime(ColumnNames.ValidFrom, value); 
			}
		}

		public virtual DateTime ValidTo
		{
			get
			{
				 return base.GetDateTime(ColumnNames.ValidTo); 
			}
			set
			{
				 base.SetDateTime(ColumnNames.ValidTo, value); 
			}
		}

		public virtual int MaxNoDevices
		{
			get
			{
				 return base.Getint(ColumnNames.MaxNoDevices); 
			}
			set
			{
				 base.Setint(ColumnNames.MaxNoDevices, value); 
			}
		}

		public virtual int CurrentNoDevices
		{
			get
			{
				 return base.Getint(ColumnNames.CurrentNoDevices); 
			}
			set
			{
				 base.Setint(ColumnNames.CurrentNoDevices, value); 
			}
		}

		/// <summary>
		/// Decimal accessor for Coast. The string form goes through GetdecimalAsString and
		/// SetdecimalAsString.
		/// </summary>
		public virtual decimal Coast
		{
			get
			{
				 return base.Getdecimal(ColumnNames.Coast); 
			}
			set
			{
				 base.Setdecimal(ColumnNames.Coast, value); 
			}
		}

		public virtual int CurrencyID
		{
			get
			{
				 return base.Getint(ColumnNames.CurrencyID); 
			}
			set
			{
				 base.Setint(ColumnNames.CurrencyID, value); 
			}
		}

		public virtual int PaymentMethodID
		{
			get
			{
				 return base.Getint(ColumnNames.PaymentMethodID); 
			}
			set
			{
				 base.Setint(ColumnNames.PaymentMethodID, value); 
			}
		}

		public virtual int PlanNo
		{
			get
			{
				 return base.Getint(ColumnNames.PlanNo); 
			}
			set
			{
				 base.Setint(ColumnNames.PlanNo, value); 
			}
		}

		/// <summary>
		/// PlanName passes the string straight through. Its length is only bounded by the 250 set
		/// on the SqlParameter, not here.
		/// </summary>
		public virtual string PlanName
		{
			get
			{
				 return base.Getstring(ColumnNames.PlanName); 
			}
			set
			{
				 base.Setstring(ColumnNames.PlanName, value); 
			}
		}

		public virtual string PlanDescription
		{
			get
			{
				 return base.Getstring(ColumnNames.PlanDescription); 
			}
			set
			{
				 base.Setstring(ColumnNames.PlanDescription, value); 
			}
		}

		/// <summary>
		/// Stored as double to match the Float parameter, so fractional values survive a round
		/// trip.
		/// </summary>
		public virtual double PlanNoOfMonths
		{
			get
			{
				 return base.Getdouble(ColumnNames.PlanNoOfMonths); 
			}
			set
			{
				 base.Setdouble(ColumnNames.PlanNoOfMonths, value); 
			}
		}

		public virtual int PlanNoOfDevices
		{
			get
			{
				 return base.Getint(ColumnNames.PlanNoOfDevices); 
			}
			set
			{
				 base.Setint(ColumnNames.PlanNoOfDevices, value); 
			}
		}

		/// <summary>
		/// PlanCost uses the same decimal accessors as Coast but a separate column.
		/// </summary>
		public virtual decimal PlanCost
		{
			get
			{
				 return base.Getdecimal(ColumnNames.PlanCost); 
			}
			set
			{
				 base.Setdecimal(ColumnNames.PlanCost, value); 
			}
		}

		public virtual int PlanCurrencyID
		{
			get
			{
				 return base.Getint(ColumnNames.PlanCurrencyID); 
			}
			set
			{
				 base.Setint(ColumnNames.PlanCurrencyID, value); 
			}
		}

		public virtual string CreatedBy
		{
			get
			{
				 return base.Getstring(ColumnNames.CreatedBy); 
			}
			set
			{
				 base.Setstring(ColumnNames.CreatedBy, value); 
			}
		}

		/// <summary>
		/// CreationDate and ModifiedDate are plain DateTime columns. No code here fills them
		/// automatically on insert or update.
		/// </summary>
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
		/// Last typed property. The string accessors that follow wrap each typed property in the
		/// same column order.
		/// </summary>
		public virtual DateTime ModifiedDate
		{
			get
			{
				 return base.GetDateTime(ColumnNames.ModifiedDate); 
			}
			set
			{
				 base.SetDateTime(ColumnNames.ModifiedDate, value); 
			}
		}

		//. s_ means String Properties (accessors)
		
		public virtual string s_ID
		{
			// Each s_ getter returns string.Empty for a null column and otherwise the base's text
			// form of the value, so callers such as text-bound fields never see a null.
			get
			{
				// IsColumnNull is checked first so the typed getter is not reached for a null
				// column. The empty string then stands for null.
				return base.IsColumnNull(ColumnNames.ID) ? 
					string.Empty : base.GetlongAsString(ColumnNames.ID);
			}
			// Each s_ setter treats string.Empty as "make the column null". Any other text is
			// handed to the base's Set...AsString, and the value it returns is assigned through
			// the typed property. Example: s_MaxNoDevices = "" nulls MaxNoDevices, and reading
			// s_MaxNoDevices afterwards gives "".
			set
			{
				// The comparison is with string.Empty only. A null value is not equal to it and
				// goes to the conversion branch instead of nulling the column.
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.ID);
				else						 
					this.ID = base.SetlongAsString(ColumnNames.ID, value); 
			}
		}
		
		/// <summary>
		/// Same pattern as s_ID: long text through GetlongAsString and SetlongAsString.
		/// </summary>
		public virtual string s_ClinicID
		{
			get
			{
				return base.IsColumnNull(ColumnNames.ClinicID) ? 
					string.Empty : base.GetlongAsString(ColumnNames.ClinicID);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.ClinicID);
				else						 
					this.ClinicID = base.SetlongAsString(ColumnNames.ClinicID, value); 
			}
		}
		
		public virtual string s_PlanID
		{
			get
			{
				return base.IsColumnNull(ColumnNames.PlanID) ? 
					string.Empty : base.GetintAsString(ColumnNames.PlanID);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.PlanID);
				else						 
					this.PlanID = base.SetintAsString(ColumnNames.PlanID, value); 
			}
		}
		
		/// <summary>
		/// Active's text form comes from GetboolAsString. Assigning "" nulls the Bit column instead
		/// of setting it to false.
		/// </summary>
		public virtual string s_Active
		{
			get
			{
				return base.IsColumnNull(ColumnNames.Active) ? 
					string.Empty : base.GetboolAsString(ColumnNames.Active);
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
		/// Dates travel as text through GetDateTimeAsString and SetDateTimeAsString. How the text
		/// is formatted and parsed is decided by the base.
		/// </summary>
		public virtual string s_ValidFrom
		{
			get
			{
				return base.IsColumnNull(ColumnNames.ValidFrom) ? 
					string.Empty : base.GetDateTimeAsString(ColumnNames.ValidFrom);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.ValidFrom);
				else						 
					this.ValidFrom = base.SetDateTimeAsString(ColumnNames.ValidFrom, value); 
			}
		}
		
		public virtual string s_ValidTo
		{
			get
			{
				return base.IsColumnNull(ColumnNames.ValidTo) ? 
					string.Empty : base.GetDateTimeAsString(ColumnNames.ValidTo);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.ValidTo);
				else						 
					this.ValidTo = base.SetDateTimeAsString(ColumnNames.ValidTo, value); 
			}
		}
		
		public virtual string s_MaxNoDevices
		{
			get
			{
				return base.IsColumnNull(ColumnNames.MaxNoDevices) ? 
					string.Empty : base.GetintAsString(ColumnNames.MaxNoDevices);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.MaxNoDevices);
				else						 
					this.MaxNoDevices = base.SetintAsString(ColumnNames.MaxNoDevices, value); 
			}
		}
		
		public virtual string s_CurrentNoDevices
		{
			get
			{
				return base.IsColumnNull(ColumnNames.CurrentNoDevices) ? 
					string.Empty : base.GetintAsString(ColumnNames.CurrentNoDevices);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.CurrentNoDevices);
				else						 
					this.CurrentNoDevices = base.SetintAsString(ColumnNames.CurrentNoDevices, value); 
			}
		}
		
		/// <summary>
		/// Decimal text for Coast. An empty string clears the column rather than storing zero.
		/// </summary>
		public virtual string s_Coast
		{
			get
			{
				return base.IsColumnNull(ColumnNames.Coast) ? 
					string.Empty : base.GetdecimalAsString(ColumnNames.Coast);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.Coast);
				else						 
					this.Coast = base.SetdecimalAsString(ColumnNames.Coast, value); 
			}
		}
		
		public virtual string s_CurrencyID
		{
			get
			{
				return base.IsColumnNull(ColumnNames.CurrencyID) ? 
					string.Empty : base.GetintAsString(ColumnNames.CurrencyID);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.CurrencyID);
				else						 
					this.CurrencyID = base.SetintAsString(ColumnNames.CurrencyID, value); 
			}
		}
		
		public virtual string s_PaymentMethodID
		{
			get
			{
				return base.IsColumnNull(ColumnNames.PaymentMethodID) ? 
					string.Empty : base.GetintAsString(ColumnNames.PaymentMethodID);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.PaymentMethodID);
				else						 
					this.PaymentMethodID = base.SetintAsString(ColumnNames.PaymentMethodID, value); 
			}
		}
		
		public virtual string s_PlanNo
		{
			get
			{
				return base.IsColumnNull(ColumnNames.PlanNo) ? 
					string.Empty : base.GetintAsString(ColumnNames.PlanNo);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.PlanNo);
				else						 
					this.PlanNo = base.SetintAsString(ColumnNames.PlanNo, value); 
			}
		}
		
		/// <summary>
		/// Because the empty string means null, a PlanName of "" can't be stored through this
		/// accessor. Use the typed PlanName property for that.
		/// </summary>
		public virtual string s_PlanName
		{
			get
			{
				return base.IsColumnNull(ColumnNames.PlanName) ? 
					string.Empty : base.GetstringAsString(ColumnNames.PlanName);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.PlanName);
				else						 
					this.PlanName = base.SetstringAsString(ColumnNames.PlanName, value); 
			}
		}
		
		public virtual string s_PlanDescription
		{
			get
			{
				return base.IsColumnNull(ColumnNames.PlanDescription) ? 
					string.Empty : base.GetstringAsString(ColumnNames.PlanDescription);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.PlanDescription);
				else						 
					this.PlanDescription = base.SetstringAsString(ColumnNames.PlanDescription, value); 
			}
		}
		
		/// <summary>
		/// Double text for PlanNoOfMonths, with the same empty-string-means-null rule.
		/// </summary>
		public virtual string s_PlanNoOfMonths
		{
			get
			{
				return base.IsColumnNull(ColumnNames.PlanNoOfMonths) ? 
					string.Empty : base.GetdoubleAsString(ColumnNames.PlanNoOfMonths);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.PlanNoOfMonths);
				else						 
					this.PlanNoOfMonths = base.SetdoubleAsString(ColumnNames.PlanNoOfMonths, value); 
			}
		}
		
		public virtual string s_PlanNoOfDevices
		{
			get
			{
				return base.IsColumnNull(ColumnNames.PlanNoOfDevices) ? 
					string.Empty : base.GetintAsString(ColumnNames.PlanNoOfDevices);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.PlanNoOfDevices);
				else						 
					this.PlanNoOfDevices = base.SetintAsString(ColumnNames.PlanNoOfDevices, value); 
			}
		}
		
		public virtual string s_PlanCost
		{
			get
			{
				return base.IsColumnNull(ColumnNames.PlanCost) ? 
					string.Empty : base.GetdecimalAsString(ColumnNames.PlanCost);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.PlanCost);
				else						 
					this.PlanCost = base.SetdecimalAsString(ColumnNames.PlanCost, value); 
			}
		}
		
		public virtual string s_PlanCurrencyID
		{
			get
			{
				return base.IsColumnNull(ColumnNames.PlanCurrencyID) ? 
					string.Empty : base.GetintAsString(ColumnNames.PlanCurrencyID);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.PlanCurrencyID);
				else						 
					this.PlanCurrencyID = base.SetintAsString(ColumnNames.PlanCurrencyID, value); 
			}
		}
		
		public virtual string s_CreatedBy
		{
			get
			{
				return base.IsColumnNull(ColumnNames.CreatedBy) ? 
					string.Empty : base.GetstringAsString(ColumnNames.CreatedBy);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.CreatedBy);
				else						 
					this.CreatedBy = base.SetstringAsString(ColumnNames.CreatedBy, value); 
			}
		}
		
		/// <summary>
		/// Same DateTime string handling as s_ValidFrom, applied to CreationDate.
		/// </summary>
		public virtual string s_CreationDate
		{
			get
			{
				return base.IsColumnNull(ColumnNames.CreationDate) ? 
					string.Empty : base.GetDateTimeAsString(ColumnNames.CreationDate);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.CreationDate);
				else						 
					this.CreationDate = base.SetDateTimeAsString(ColumnNames.CreationDate, value); 
			}
		}
		
		public virtual string s_ModifiedBy
		{
			get
			{
				return base.IsColumnNull(ColumnNames.ModifiedBy) ? 
					string.Empty : base.GetstringAsString(ColumnNames.ModifiedBy);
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
		/// Last string accessor. Every s_ property above follows the identical null and
		/// empty-string rule.
		/// </summary>
		public virtual string s_ModifiedDate
		{
			get
			{
				return base.IsColumnNull(ColumnNames.ModifiedDate) ? 
					string.Empty : base.GetDateTimeAsString(ColumnNames.ModifiedDate);
			}
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull(ColumnNames.ModifiedDate);
				else						 
					this.ModifiedDate = base.SetDateTimeAsString(ColumnNames.ModifiedDate, value); 
			}
		}
		#endregion
		
		#region WhereClause

		/// <summary>
		/// Returns one WhereClause per entity, created on the first read and kept until FlushData
		/// clears it. Conditions built through it are registered on this entity's Query.
		/// </summary>
		public _ClinicPlan.WhereClause Where
		{
			get
			{
				// Lazy creation. Repeated reads of Where return the same object, so the per-column
				// caches inside it persist between reads.
				if(_whereClause == null)
				{
					_whereClause = new _ClinicPlan.WhereClause(this);
				}
				
				return _whereClause;
			}
		}

		/// <summary>
		/// Builds query conditions column by column. The plain properties return one cached
		/// WhereParameter per column, while TearOff creates a new one on every access, for example
		/// when the same column needs two conditions.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Holds the entity whose Query receives every parameter this clause creates.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}

			/// <summary>
			/// The TearOffWhereParameter helper is lazily created once per clause. Its properties,
			/// unlike the cached ones below, add a new parameter on each read.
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
			/// Each property creates a WhereParameter for one column and adds it to the entity's
			/// Query before returning it. Reading the same property twice therefore adds two
			/// separate conditions.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				
				/// <summary>
				/// Example: reading TearOff.ID twice registers two ID conditions, while reading
				/// Where.ID twice registers only one, because that property caches the first
				/// result.
				/// </summary>
				public WhereParameter ID
				{
					get
					{
						// Pairs the ColumnNames constant with a fresh SqlParameter from
						// Parameters, so the condition carries the column's SQL type and, for text
						// columns, its length.
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.ID, _ClinicPlan.Parameters.ID);
						// The parameter is registered before it is returned, so it is already part
						// of the query even if the caller never sets anything on it.
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter ClinicID
				{
					get
					{
						// Same steps as ID, using the ClinicID column and its BigInt parameter.
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.ClinicID, _ClinicPlan.Parameters.ClinicID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter PlanID
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.PlanID, _ClinicPlan.Parameters.PlanID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter Active
				{
					get
					{
						// Same steps for the Bit column Active.
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.Active, _ClinicPlan.Parameters.Active);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter ValidFrom
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.ValidFrom, _ClinicPlan.Parameters.ValidFrom);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter ValidTo
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.ValidTo, _ClinicPlan.Parameters.ValidTo);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter MaxNoDevices
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.MaxNoDevices, _ClinicPlan.Parameters.MaxNoDevices);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter CurrentNoDevices
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.CurrentNoDevices, _ClinicPlan.Parameters.CurrentNoDevices);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Coast
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.Coast, _ClinicPlan.Parameters.Coast);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter CurrencyID
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.CurrencyID, _ClinicPlan.Parameters.CurrencyID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter PaymentMethodID
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.PaymentMethodID, _ClinicPlan.Parameters.PaymentMethodID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter PlanNo
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.PlanNo, _ClinicPlan.Parameters.PlanNo);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter PlanName
				{
					get
					{
						// The PlanName condition carries the NVarChar 250 parameter definition.
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.PlanName, _ClinicPlan.Parameters.PlanName);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter PlanDescription
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.PlanDescription, _ClinicPlan.Parameters.PlanDescription);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter PlanNoOfMonths
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.PlanNoOfMonths, _ClinicPlan.Parameters.PlanNoOfMonths);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter PlanNoOfDevices
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.PlanNoOfDevices, _ClinicPlan.Parameters.PlanNoOfDevices);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter PlanCost
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.PlanCost, _ClinicPlan.Parameters.PlanCost);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter PlanCurrencyID
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.PlanCurrencyID, _ClinicPlan.Parameters.PlanCurrencyID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter CreatedBy
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.CreatedBy, _ClinicPlan.Parameters.CreatedBy);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.CreationDate, _ClinicPlan.Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.ModifiedBy, _ClinicPlan.Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter ModifiedDate
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicPlan.ColumnNames.ModifiedDate, _ClinicPlan.Parameters.ModifiedDate);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}	
				
				/// <summary>
				/// Back-reference used to reach the clause's private _entity field, which C# allows
				/// because this class is nested inside WhereClause.
				/// </summary>
				private _ClinicPlan.WhereClause _clause;
			}
			#endregion	
		
			#region WhereParameters
			
			/// <summary>
			/// Cached accessor. The first read calls TearOff.ID, which creates and registers the
			/// parameter, and later reads return that same instance without adding another
			/// condition.
			/// </summary>
			public WhereParameter ID
			{
				get
				{
					// The null check is what prevents duplicate registration. Once
					// WhereClauseReset clears the field, the next read registers a new parameter.
					if(_ID_W == null)
					{
						// Going through TearOff keeps the creation and registration logic in one
						// place for both access styles.
						_ID_W = TearOff.ID;
					}
					return _ID_W;
				}
			}

			/// <summary>
			/// Same caching pattern as ID, for ClinicID.
			/// </summary>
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

			public WhereParameter PlanID
			{
				get
				{
					if(_PlanID_W == null)
					{
						_PlanID_W = TearOff.PlanID;
					}
					return _PlanID_W;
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

			public WhereParameter ValidFrom
			{
				get
				{
					if(_ValidFrom_W == null)
					{
						_ValidFrom_W = TearOff.ValidFrom;
					}
					return _ValidFrom_W;
				}
			}

			public WhereParameter ValidTo
			{
				get
				{
					if(_ValidTo_W == null)
					{
						_ValidTo_W = TearOff.ValidTo;
					}
					return _ValidTo_W;
				}
			}

			public WhereParameter MaxNoDevices
			{
				get
				{
					if(_MaxNoDevices_W == null)
					{
						_MaxNoDevices_W = TearOff.MaxNoDevices;
					}
					return _MaxNoDevices_W;
				}
			}

			public WhereParameter CurrentNoDevices
			{
				get
				{
					if(_CurrentNoDevices_W == null)
					{
						_CurrentNoDevices_W = TearOff.CurrentNoDevices;
					}
					return _CurrentNoDevices_W;
				}
			}

			public WhereParameter Coast
			{
				get
				{
					if(_Coast_W == null)
					{
						_Coast_W = TearOff.Coast;
					}
					return _Coast_W;
				}
			}

			public WhereParameter CurrencyID
			{
				get
				{
					if(_CurrencyID_W == null)
					{
						_CurrencyID_W = TearOff.CurrencyID;
					}
					return _CurrencyID_W;
				}
			}

			public WhereParameter PaymentMethodID
			{
				get
				{
					if(_PaymentMethodID_W == null)
					{
						_PaymentMethodID_W = TearOff.PaymentMethodID;
					}
					return _PaymentMethodID_W;
				}
			}

			public WhereParameter PlanNo
			{
				get
				{
					if(_PlanNo_W == null)
					{
						_PlanNo_W = TearOff.PlanNo;
					}
					return _PlanNo_W;
				}
			}

			/// <summary>
			/// Cached PlanName condition, created through TearOff on the first read only.
			/// </summary>
			public WhereParameter PlanName
			{
				get
				{
					if(_PlanName_W == null)
					{
						_PlanName_W = TearOff.PlanName;
					}
					return _PlanName_W;
				}
			}

			public WhereParameter PlanDescription
			{
				get
				{
					if(_PlanDescription_W == null)
					{
						_PlanDescription_W = TearOff.PlanDescription;
					}
					return _PlanDescription_W;
				}
			}

			public WhereParameter PlanNoOfMonths
			{
				get
				{
					if(_PlanNoOfMonths_W == null)
					{
						_PlanNoOfMonths_W = TearOff.PlanNoOfMonths;
					}
					return _PlanNoOfMonths_W;
				}
			}

			public WhereParameter PlanNoOfDevices
			{
				get
				{
					if(_PlanNoOfDevices_W == null)
					{
						_PlanNoOfDevices_W = TearOff.PlanNoOfDevices;
					}
					return _PlanNoOfDevices_W;
				}
			}

			public WhereParameter PlanCost
			{
				get
				{
					if(_PlanCost_W == null)
					{
						_PlanCost_W = TearOff.PlanCost;
					}
					return _PlanCost_W;
				}
			}

			public WhereParameter PlanCurrencyID
			{
				get
				{
					if(_PlanCurrencyID_W == null)
					{
						_PlanCurrencyID_W = TearOff.PlanCurrencyID;
					}
					return _PlanCurrencyID_W;
				}
			}

			public WhereParameter CreatedBy
			{
				get
				{
					if(_CreatedBy_W == null)
					{
						_CreatedBy_W = TearOff.CreatedBy;
					}
					return _CreatedBy_W;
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

			public WhereParameter ModifiedDate
			{
				get
				{
					if(_ModifiedDate_W == null)
					{
						_ModifiedDate_W = TearOff.ModifiedDate;
					}
					return _ModifiedDate_W;
				}
			}				
		
			/// <summary>
			/// Clears all 22 cached parameters and then asks the entity's Query to flush its where
			/// parameters. Without clearing the caches, later reads would hand back parameters that
			/// were flushed from the query.
			/// </summary>
			public void WhereClauseReset()
			{
				// The fields are nulled first so that the next read of each property goes through
				// TearOff and registers again.
				_ID_W = null;
				_ClinicID_W = null;
				_PlanID_W = null;
				_Active_W = null;
				_ValidFrom_W = null;
				_ValidTo_W = null;
				_MaxNoDevices_W = null;
				_CurrentNoDevices_W = null;
				_Coast_W = null;
				_CurrencyID_W = null;
				_PaymentMethodID_W = null;
				_PlanNo_W = null;
				_PlanName_W = null;
				_PlanDescription_W = null;
				_PlanNoOfMonths_W = null;
				_PlanNoOfDevices_W = null;
				_PlanCost_W = null;
				_PlanCurrencyID_W = null;
				_CreatedBy_W = null;
				_CreationDate_W = null;
				_ModifiedBy_W = null;
				_ModifiedDate_W = null;

				// This is the only place in the clause that removes conditions from the Query.
				// Parameters added through TearOff are not tracked here and are removed only by
				// this flush.
				this._entity.Query.FlushWhereParameters();
			}
		
			#endregion
			
			#region Members
			
			/// <summary>
			/// Lazily created helper shared by all the cached properties of this clause.
			/// </summary>
			private _ClinicPlan.WhereClause.TearOffWhereParameter _tearOff;
		
			#endregion
					/// <summary>
					/// The entity passed in by the Where getter. Both this clause and its TearOff
					/// helper reach Query through it.
					/// </summary>
					private BusinessEntity _entity;
			
					#region WhereParameter Members
			        			    
			    /// <summary>
			    /// One cache field per column, each starting as null. A non-null field means that
			    /// column's condition is already registered.
			    /// </summary>
			    private WhereParameter _ID_W = null;
			    private WhereParameter _ClinicID_W = null;
			    private WhereParameter _PlanID_W = null;
			    private WhereParameter _Active_W = null;
			    private WhereParameter _ValidFrom_W = null;
			    private WhereParameter _ValidTo_W = null;
			    private WhereParameter _MaxNoDevices_W = null;
			    private WhereParameter _CurrentNoDevices_W = null;
			    private WhereParameter _Coast_W = null;
			    private WhereParameter _CurrencyID_W = null;
			    private WhereParameter _PaymentMethodID_W = null;
			    private WhereParameter _PlanNo_W = null;
			    private WhereParameter _PlanName_W = null;
			    private WhereParameter _PlanDescription_W = null;
			    private WhereParameter _PlanNoOfMonths_W = null;
			    private WhereParameter _PlanNoOfDevices_W = null;
			    private WhereParameter _PlanCost_W = null;
			    private WhereParameter _PlanCurrencyID_W = null;
			    private WhereParameter _CreatedBy_W = null;
			    private WhereParameter _CreationDate_W = null;
			    private WhereParameter _ModifiedBy_W = null;
			    private WhereParameter _ModifiedDate_W = null;

			#endregion

		}
		#endregion

		#region AggregateClause
		/// <summary>
		/// One AggregateClause per entity, created on the first read and dropped by FlushData,
		/// mirroring Where.
		/// </summary>
		public _ClinicPlan.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _ClinicPlan.AggregateClause(this);
				}
				
				return _aggregateClause;
			}
		}

		/// <summary>
		/// Same structure as WhereClause, but it creates AggregateParameter objects and registers
		/// them with AddAggregateParameter instead of AddWhereParameter.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				_entity = entity;
			}

			/// <summary>
			/// Created once per clause. Each of its properties registers a new aggregate parameter
			/// on every read.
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

			/// <summary>
			/// Uncached builders. Each read creates an AggregateParameter for one column and adds
			/// it to the entity's Query before returning it.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					_clause = clause;
				}
				
				
				/// <summary>
				/// Example: reading TearOff.ID twice adds two ID aggregates, while reading
				/// Aggregate.ID twice adds one.
				/// </summary>
				public AggregateParameter ID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.ID, _ClinicPlan.Parameters.ID);
						// Registered immediately, so the aggregate is part of the query as soon as
						// the property is read.
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter ClinicID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.ClinicID, _ClinicPlan.Parameters.ClinicID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter PlanID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.PlanID, _ClinicPlan.Parameters.PlanID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter Active
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.Active, _ClinicPlan.Parameters.Active);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter ValidFrom
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.ValidFrom, _ClinicPlan.Parameters.ValidFrom);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter ValidTo
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.ValidTo, _ClinicPlan.Parameters.ValidTo);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter MaxNoDevices
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.MaxNoDevices, _ClinicPlan.Parameters.MaxNoDevices);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter CurrentNoDevices
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.CurrentNoDevices, _ClinicPlan.Parameters.CurrentNoDevices);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter Coast
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.Coast, _ClinicPlan.Parameters.Coast);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter CurrencyID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.CurrencyID, _ClinicPlan.Parameters.CurrencyID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter PaymentMethodID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.PaymentMethodID, _ClinicPlan.Parameters.PaymentMethodID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter PlanNo
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.PlanNo, _ClinicPlan.Parameters.PlanNo);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter PlanName
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.PlanName, _ClinicPlan.Parameters.PlanName);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter PlanDescription
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.PlanDescription, _ClinicPlan.Parameters.PlanDescription);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter PlanNoOfMonths
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.PlanNoOfMonths, _ClinicPlan.Parameters.PlanNoOfMonths);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter PlanNoOfDevices
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.PlanNoOfDevices, _ClinicPlan.Parameters.PlanNoOfDevices);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter PlanCost
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.PlanCost, _ClinicPlan.Parameters.PlanCost);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter PlanCurrencyID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.PlanCurrencyID, _ClinicPlan.Parameters.PlanCurrencyID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter CreatedBy
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.CreatedBy, _ClinicPlan.Parameters.CreatedBy);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter CreationDate
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.CreationDate, _ClinicPlan.Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.ModifiedBy, _ClinicPlan.Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter ModifiedDate
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_ClinicPlan.ColumnNames.ModifiedDate, _ClinicPlan.Parameters.ModifiedDate);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}	
				
				/// <summary>
				/// Back-reference to the owning clause, used to reach its _entity.
				/// </summary>
				private _ClinicPlan.AggregateClause _clause;
			}
			#endregion	
		
			#region AggregateParameters
			
			/// <summary>
			/// Cached aggregate for ID. The first read creates and registers it through TearOff,
			/// and later reads return the same instance.
			/// </summary>
			public AggregateParameter ID
			{
				get
				{
					// The cache field keeps its _W suffix even though it holds an
					// AggregateParameter here.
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

			public AggregateParameter PlanID
			{
				get
				{
					if(_PlanID_W == null)
					{
						_PlanID_W = TearOff.PlanID;
					}
					return _PlanID_W;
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

			public AggregateParameter ValidFrom
			{
				get
				{
					if(_ValidFrom_W == null)
					{
						_ValidFrom_W = TearOff.ValidFrom;
					}
					return _ValidFrom_W;
				}
			}

			public AggregateParameter ValidTo
			{
				get
				{
					if(_ValidTo_W == null)
					{
						_ValidTo_W = TearOff.ValidTo;
					}
					return _ValidTo_W;
				}
			}

			public AggregateParameter MaxNoDevices
			{
				get
				{
					if(_MaxNoDevices_W == null)
					{
						_MaxNoDevices_W = TearOff.MaxNoDevices;
					}
					return _MaxNoDevices_W;
				}
			}

			public AggregateParameter CurrentNoDevices
			{
				get
				{
					if(_CurrentNoDevices_W == null)
					{
						_CurrentNoDevices_W = TearOff.CurrentNoDevices;
					}
					return _CurrentNoDevices_W;
				}
			}

			public AggregateParameter Coast
			{
				get
				{
					if(_Coast_W == null)
					{
						_Coast_W = TearOff.Coast;
					}
					return _Coast_W;
				}
			}

			public AggregateParameter CurrencyID
			{
				get
				{
					if(_CurrencyID_W == null)
					{
						_CurrencyID_W = TearOff.CurrencyID;
					}
					return _CurrencyID_W;
				}
			}

			public AggregateParameter PaymentMethodID
			{
				get
				{
					if(_PaymentMethodID_W == null)
					{
						_PaymentMethodID_W = TearOff.PaymentMethodID;
					}
					return _PaymentMethodID_W;
				}
			}

			public AggregateParameter PlanNo
			{
				get
				{
					if(_PlanNo_W == null)
					{
						_PlanNo_W = TearOff.PlanNo;
					}
					return _PlanNo_W;
				}
			}

			public AggregateParameter PlanName
			{
				get
				{
					if(_PlanName_W == null)
					{
						_PlanName_W = TearOff.PlanName;
					}
					return _PlanName_W;
				}
			}

			public AggregateParameter PlanDescription
			{
				get
				{
					if(_PlanDescription_W == null)
					{
						_PlanDescription_W = TearOff.PlanDescription;
					}
					return _PlanDescription_W;
				}
			}

			public AggregateParameter PlanNoOfMonths
			{
				get
				{
					if(_PlanNoOfMonths_W == null)
					{
						_PlanNoOfMonths_W = TearOff.PlanNoOfMonths;
					}
					return _PlanNoOfMonths_W;
				}
			}

			public AggregateParameter PlanNoOfDevices
			{
				get
				{
					if(_PlanNoOfDevices_W == null)
					{
						_PlanNoOfDevices_W = TearOff.PlanNoOfDevices;
					}
					return _PlanNoOfDevices_W;
				}
			}

			public AggregateParameter PlanCost
			{
				get
				{
					if(_PlanCost_W == null)
					{
						_PlanCost_W = TearOff.PlanCost;
					}
					return _PlanCost_W;
				}
			}

			public AggregateParameter PlanCurrencyID
			{
				get
				{
					if(_PlanCurrencyID_W == null)
					{
						_PlanCurrencyID_W = TearOff.PlanCurrencyID;
					}
					return _PlanCurrencyID_W;
				}
			}

			public AggregateParameter CreatedBy
			{
				get
				{
					if(_CreatedBy_W == null)
					{
						_CreatedBy_W = TearOff.CreatedBy;
					}
					return _CreatedBy_W;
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

			public AggregateParameter ModifiedDate
			{
				get
				{
					if(_ModifiedDate_W == null)
					{
						_ModifiedDate_W = TearOff.ModifiedDate;
					}
					return _ModifiedDate_W;
				}
			}				
		
			/// <summary>
			/// Nulls all 22 aggregate caches and calls FlushAggregateParameters on the entity's
			/// Query, so the next reads register new aggregates.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ID_W = null;
				_ClinicID_W = null;
				_PlanID_W = null;
				_Active_W = null;
				_ValidFrom_W = null;
				_ValidTo_W = null;
				_MaxNoDevices_W = null;
				_CurrentNoDevices_W = null;
				_Coast_W = null;
				_CurrencyID_W = null;
				_PaymentMethodID_W = null;
				_PlanNo_W = null;
				_PlanName_W = null;
				_PlanDescription_W = null;
				_PlanNoOfMonths_W = null;
				_PlanNoOfDevices_W = null;
				_PlanCost_W = null;
				_PlanCurrencyID_W = null;
				_CreatedBy_W = null;
				_CreationDate_W = null;
				_ModifiedBy_W = null;
				_ModifiedDate_W = null;

				// Only aggregate parameters are flushed here. Where conditions are left alone and
				// need WhereClauseReset.
				this._entity.Query.FlushAggregateParameters();
			}
		
			#endregion
			
			#region Members
			
			/// <summary>
			/// Lazily created helper for this aggregate clause.
			/// </summary>
			private _ClinicPlan.AggregateClause.TearOffAggregateParameter _tearOff;
		
			#endregion
					/// <summary>
					/// Entity whose Query receives the aggregate parameters.
					/// </summary>
					private BusinessEntity _entity;
			
					#region AggregateParameter Members
			        			    
			    /// <summary>
			    /// One cache per column, null until first read and again after
			    /// AggregateClauseReset.
			    /// </summary>
			    private AggregateParameter _ID_W = null;
			    private AggregateParameter _ClinicID_W = null;
			    private AggregateParameter _PlanID_W = null;
			    private AggregateParameter _Active_W = null;
			    private AggregateParameter _ValidFrom_W = null;
			    private AggregateParameter _ValidTo_W = null;
			    private AggregateParameter _MaxNoDevices_W = null;
			    private AggregateParameter _CurrentNoDevices_W = null;
			    private AggregateParameter _Coast_W = null;
			    private AggregateParameter _CurrencyID_W = null;
			    private AggregateParameter _PaymentMethodID_W = null;
			    private AggregateParameter _PlanNo_W = null;
			    private AggregateParameter _PlanName_W = null;
			    private AggregateParameter _PlanDescription_W = null;
			    private AggregateParameter _PlanNoOfMonths_W = null;
			    private AggregateParameter _PlanNoOfDevices_W = null;
			    private AggregateParameter _PlanCost_W = null;
			    private AggregateParameter _PlanCurrencyID_W = null;
			    private AggregateParameter _CreatedBy_W = null;
			    private AggregateParameter _CreationDate_W = null;
			    private AggregateParameter _ModifiedBy_W = null;
			    private AggregateParameter _ModifiedDate_W = null;

			#endregion

		}
		#endregion	
		
		#region ApplyParameters
		/// <summary>
		/// Builds the insert command for the base class. All 22 column parameters are added, and
		/// then ID is switched to output so the procedure can return the key it assigns.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
		 	SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The schema prefix goes inside the brackets, the same way as in the load methods.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicPlanInsert]";
			// Fills the command with one parameter per column, each bound to its row column
			// through SourceColumn.
			CreateParameters(cmd);
			
			SqlParameter p;
			// Parameters.ID creates a throwaway SqlParameter only to read its name "@ID", which is
			// then used to find the parameter that CreateParameters already added.
			p = cmd.Parameters[Parameters.ID.ParameterName];
			// Output direction is set on this command only. In the update command ID stays an
			// input and identifies the row.
			p.Direction = ParameterDirection.Output;

			return cmd;			
		}

		/// <summary>
		/// Builds the update command with the same full parameter set as insert. Parameters default
		/// to input direction, so every current column value, ID included, is sent to the
		/// procedure.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
		 	SqlCommand cmd = new SqlCommand();
		 	cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicPlanUpdate]";
			// No output parameter is set, so no values are read back from the update procedure.
			CreateParameters(cmd);
			return cmd;			
		}

		/// <summary>
		/// Builds the delete command with a single parameter. Only the key is needed to identify
		/// the row to remove.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
		 	SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicPlanDelete]";
			SqlParameter p;
			
			
			// Parameters.ID returns a new instance, so adding it here does not clash with an "@ID"
			// parameter in any other command.
			p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = ColumnNames.ID;
			// Current is used for the ID column, so the key is taken from the row's current
			// version.
			p.SourceVersion = DataRowVersion.Current;
	
	
			return cmd;			
		}

		/// <summary>
		/// Adds all 22 parameters in column order, each with SourceColumn set to its column name so
		/// ADO.NET can copy values between the parameter and the row. It returns the same command
		/// it was given.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			
			// Each Add receives a fresh SqlParameter from Parameters, which carries the SQL type
			// and, for text columns, the length.
			p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = ColumnNames.ID;
			// DataRowVersion.Current makes each parameter take the row's current values, that is,
			// the edited values rather than the original ones.
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ClinicID);
			p.SourceColumn = ColumnNames.ClinicID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.PlanID);
			p.SourceColumn = ColumnNames.PlanID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Active);
			p.SourceColumn = ColumnNames.Active;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ValidFrom);
			p.SourceColumn = ColumnNames.ValidFrom;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ValidTo);
			p.SourceColumn = ColumnNames.ValidTo;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.MaxNoDevices);
			p.SourceColumn = ColumnNames.MaxNoDevices;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.CurrentNoDevices);
			p.SourceColumn = ColumnNames.CurrentNoDevices;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Coast);
			p.SourceColumn = ColumnNames.Coast;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.CurrencyID);
			p.SourceColumn = ColumnNames.CurrencyID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.PaymentMethodID);
			p.SourceColumn = ColumnNames.PaymentMethodID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.PlanNo);
			p.SourceColumn = ColumnNames.PlanNo;
			p.SourceVersion = DataRowVersion.Current;

			// PlanName is added with its 250 length, and PlanDescription with 1000 in the next
			// block.
			p = cmd.Parameters.Add(Parameters.PlanName);
			p.SourceColumn = ColumnNames.PlanName;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.PlanDescription);
			p.SourceColumn = ColumnNames.PlanDescription;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.PlanNoOfMonths);
			p.SourceColumn = ColumnNames.PlanNoOfMonths;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.PlanNoOfDevices);
			p.SourceColumn = ColumnNames.PlanNoOfDevices;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.PlanCost);
			p.SourceColumn = ColumnNames.PlanCost;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.PlanCurrencyID);
			p.SourceColumn = ColumnNames.PlanCurrencyID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.CreatedBy);
			p.SourceColumn = ColumnNames.CreatedBy;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.CreationDate);
			p.SourceColumn = ColumnNames.CreationDate;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ModifiedBy);
			p.SourceColumn = ColumnNames.ModifiedBy;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ModifiedDate);
			p.SourceColumn = ColumnNames.ModifiedDate;
			p.SourceVersion = DataRowVersion.Current;

	
	
			// The same command instance is returned to allow chaining. The insert and update
			// builders ignore this return value and keep their own reference.
			return cmd;
		}
				
		#endregion
		
	}


}
