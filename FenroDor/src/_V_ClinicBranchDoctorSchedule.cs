/*
 * Wraps the rows of the V_ClinicBranchDoctorSchedule query source in a typed entity over
 * BaseEntityClass, which the where and aggregate clauses accept as a MyGeneration.dOOdads
 * BusinessEntity. It covers 17 columns, and each column name appears in several places: the
 * Parameters factories, the ColumnNames and PropertyNames tables, the s_ names, and the string
 * literals passed to the base getters and setters. A caller first gets column parameters through
 * Where or Aggregate, which registers them on the entity's Query. The caller then calls LoadAll
 * and reads each row through the typed properties or their string forms. FlushData,
 * WhereClauseReset and AggregateClauseReset drop the cached clause objects so the next query
 * starts from new parameters.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;

namespace FenroDor
{
	/// <summary>
	/// Each instance holds its own lazily created where and aggregate clauses; the base class
	/// supplies Query, the column getters and setters, and the null tests used below.
	/// </summary>
	public class _V_ClinicBranchDoctorSchedule : BaseEntityClass
	{
		/// <summary>
		/// Created on the first read of Where and set back to null by FlushData, so every entity
		/// instance keeps at most one live WhereClause at a time.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Created on the first read of Aggregate and cleared by FlushData in the same way as
		/// _whereClause.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		
		/// <summary>
		/// Both the query source and the mapping name get the same string, so queries and row
		/// mapping refer to one object name; a rename must update both values.
		/// </summary>
		public _V_ClinicBranchDoctorSchedule()
		{
			this.QuerySource = "V_ClinicBranchDoctorSchedule";
			this.MappingName = "V_ClinicBranchDoctorSchedule";
		}

		/// <summary>
		/// Returns whatever bool Query.Load reports. This method clears no where or aggregate
		/// parameters before calling Load, so anything already added through Where or Aggregate is
		/// still on the Query when Load runs.
		/// </summary>
		public bool LoadAll() 
		{
			return base.Query.Load();
		}
		
		/// <summary>
		/// Discards the cached clause objects before the base class clears its own data. After this
		/// call, the next read of Where or Aggregate builds a new clause whose per-column caches
		/// are all empty.
		/// </summary>
		public override void FlushData() 
		{
			// Without this reset, Where would keep returning parameter objects cached before the
			// flush.
			_whereClause = null;
			_aggregateClause = null;
			
			// Runs last, so base cleanup happens after this class's own references are gone.
			base.FlushData();
		}

		#region Parameters
		/// <summary>
		/// Each getter builds a new SqlParameter on every read, so two callers never share one
		/// parameter object, and setting a value on one leaves later reads unaffected. Names carry
		/// the @ prefix and match the column names in ColumnNames.
		/// </summary>
		protected class Parameters 
		{
			public static SqlParameter ID
			{
				get
				{
					// Size 0 is passed for fixed-width types such as BigInt, Int, DateTime and
					// Decimal; only the NVarChar parameters give a nonzero length.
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
			
			public static SqlParameter Day
			{
				get
				{
					// Day is sent as NVarChar with length 20, so the column holds text, not a
					// number.
					return new SqlParameter("@Day", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter FromHour
			{
				get
				{
					return new SqlParameter("@FromHour", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter ToHour
			{
				get
				{
					return new SqlParameter("@ToHour", SqlDbType.Int, 0);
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
					// ModifiedBy is NVarChar with length 250; FirstName and LastName below use
					// length 50.
					return new SqlParameter("@ModifiedBy", SqlDbType.NVarChar, 250);
				}
			}
			
			public static SqlParameter FirstIntervalFromMin
			{
				get
				{
					return new SqlParameter("@FirstIntervalFromMin", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter FirstIntervalToMin
			{
				get
				{
					return new SqlParameter("@FirstIntervalToMin", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter DoctorID
			{
				get
				{
					return new SqlParameter("@DoctorID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter UserID
			{
				get
				{
					return new SqlParameter("@UserID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter Amount
			{
				get
				{
					// Decimal is created with only a size of 0; no precision or scale is set here.
					return new SqlParameter("@Amount", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Shift
			{
				get
				{
					return new SqlParameter("@Shift", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter FirstName
			{
				get
				{
					return new SqlParameter("@FirstName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter LastName
			{
				get
				{
					return new SqlParameter("@LastName", SqlDbType.NVarChar, 50);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
		/// <summary>
		/// Database column names, used as keys by the where and aggregate tear-offs. Each constant
		/// has the same text as the matching PropertyNames constant, so the two translation tables
		/// below map every name to itself.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ID = "ID";
			public const string ClinicID = "ClinicID";
			public const string ClinicBranchID = "ClinicBranchID";
			public const string Day = "Day";
			public const string FromHour = "FromHour";
			public const string ToHour = "ToHour";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string FirstIntervalFromMin = "FirstIntervalFromMin";
			public const string FirstIntervalToMin = "FirstIntervalToMin";
			public const string DoctorID = "DoctorID";
			public const string UserID = "UserID";
			public const string Amount = "Amount";
			public const string Shift = "Shift";
			public const string FirstName = "FirstName";
			public const string LastName = "LastName";

			/// <summary>
			/// Translates a column name to a property name through a static Hashtable built on the
			/// first call. For example, ToPropertyName("DoctorID") returns "DoctorID". An unknown
			/// name finds no entry, so the method returns null. A null argument makes the Hashtable
			/// indexer throw ArgumentNullException.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled only once per process and then reused by every later call;
				// there is no lock around this check.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _V_ClinicBranchDoctorSchedule.PropertyNames.ID;
					ht[ClinicID] = _V_ClinicBranchDoctorSchedule.PropertyNames.ClinicID;
					ht[ClinicBranchID] = _V_ClinicBranchDoctorSchedule.PropertyNames.ClinicBranchID;
					ht[Day] = _V_ClinicBranchDoctorSchedule.PropertyNames.Day;
					ht[FromHour] = _V_ClinicBranchDoctorSchedule.PropertyNames.FromHour;
					ht[ToHour] = _V_ClinicBranchDoctorSchedule.PropertyNames.ToHour;
					ht[CreationDate] = _V_ClinicBranchDoctorSchedule.PropertyNames.CreationDate;
					ht[Modified] = _V_ClinicBranchDoctorSchedule.PropertyNames.Modified;
					ht[ModifiedBy] = _V_ClinicBranchDoctorSchedule.PropertyNames.ModifiedBy;
					ht[FirstIntervalFromMin] = _V_ClinicBranchDoctorSchedule.PropertyNames.FirstIntervalFromMin;
					ht[FirstIntervalToMin] = _V_ClinicBranchDoctorSchedule.PropertyNames.FirstIntervalToMin;
					ht[DoctorID] = _V_ClinicBranchDoctorSchedule.PropertyNames.DoctorID;
					ht[UserID] = _V_ClinicBranchDoctorSchedule.PropertyNames.UserID;
					ht[Amount] = _V_ClinicBranchDoctorSchedule.PropertyNames.Amount;
					ht[Shift] = _V_ClinicBranchDoctorSchedule.PropertyNames.Shift;
					ht[FirstName] = _V_ClinicBranchDoctorSchedule.PropertyNames.FirstName;
					ht[LastName] = _V_ClinicBranchDoctorSchedule.PropertyNames.LastName;

				}
				// The cast is needed because Hashtable stores object values; a missing key yields
				// null, and casting null to string succeeds.
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Shared by all instances and separate from the table of the same name inside
			/// PropertyNames.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names of this entity, with the same text as ColumnNames. Keep both lists in
		/// step when a column is added, or one of the two lookups will return null for it.
		/// </summary>
		public class PropertyNames
		{ 
			public const string ID = "ID";
			public const string ClinicID = "ClinicID";
			public const string ClinicBranchID = "ClinicBranchID";
			public const string Day = "Day";
			public const string FromHour = "FromHour";
			public const string ToHour = "ToHour";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string FirstIntervalFromMin = "FirstIntervalFromMin";
			public const string FirstIntervalToMin = "FirstIntervalToMin";
			public const string DoctorID = "DoctorID";
			public const string UserID = "UserID";
			public const string Amount = "Amount";
			public const string Shift = "Shift";
			public const string FirstName = "FirstName";
			public const string LastName = "LastName";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, with its own lazily built static Hashtable.
			/// ToColumnName("Shift") returns "Shift", and a name not in the table returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _V_ClinicBranchDoctorSchedule.ColumnNames.ID;
					ht[ClinicID] = _V_ClinicBranchDoctorSchedule.ColumnNames.ClinicID;
					ht[ClinicBranchID] = _V_ClinicBranchDoctorSchedule.ColumnNames.ClinicBranchID;
					ht[Day] = _V_ClinicBranchDoctorSchedule.ColumnNames.Day;
					ht[FromHour] = _V_ClinicBranchDoctorSchedule.ColumnNames.FromHour;
					ht[ToHour] = _V_ClinicBranchDoctorSchedule.ColumnNames.ToHour;
					ht[CreationDate] = _V_ClinicBranchDoctorSchedule.ColumnNames.CreationDate;
					ht[Modified] = _V_ClinicBranchDoctorSchedule.ColumnNames.Modified;
					ht[ModifiedBy] = _V_ClinicBranchDoctorSchedule.ColumnNames.ModifiedBy;
					ht[FirstIntervalFromMin] = _V_ClinicBranchDoctorSchedule.ColumnNames.FirstIntervalFromMin;
					ht[FirstIntervalToMin] = _V_ClinicBranchDoctorSchedule.ColumnNames.FirstIntervalToMin;
					ht[DoctorID] = _V_ClinicBranchDoctorSchedule.ColumnNames.DoctorID;
					ht[UserID] = _V_ClinicBranchDoctorSchedule.ColumnNames.UserID;
					ht[Amount] = _V_ClinicBranchDoctorSchedule.ColumnNames.Amount;
					ht[Shift] = _V_ClinicBranchDoctorSchedule.ColumnNames.Shift;
					ht[FirstName] = _V_ClinicBranchDoctorSchedule.ColumnNames.FirstName;
					ht[LastName] = _V_ClinicBranchDoctorSchedule.ColumnNames.LastName;

				}
				// Same cast rule as ToPropertyName: a missing entry becomes null, not an
				// exception.
				return (string)ht[propertyName];
			}
			
			static private Hashtable ht = null; 
		}
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// Names of the string-typed s_ properties; each is the property name with an "s_" prefix,
		/// for example "s_Amount" for Amount.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string ID = "s_ID";
			public const string ClinicID = "s_ClinicID";
			public const string ClinicBranchID = "s_ClinicBranchID";
			public const string Day = "s_Day";
			public const string FromHour = "s_FromHour";
			public const string ToHour = "s_ToHour";
			public const string CreationDate = "s_CreationDate";
			public const string Modified = "s_Modified";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string FirstIntervalFromMin = "s_FirstIntervalFromMin";
			public const string FirstIntervalToMin = "s_FirstIntervalToMin";
			public const string DoctorID = "s_DoctorID";
			public const string UserID = "s_UserID";
			public const string Amount = "s_Amount";
			public const string Shift = "s_Shift";
			public const string FirstName = "s_FirstName";
			public const string LastName = "s_LastName";
		}
		#endregion
		
		#region Properties
		
			/// <summary>
			/// Typed accessors pass the column name as a literal to the base class helpers, so each
			/// literal must match a ColumnNames constant exactly.
			/// </summary>
			public virtual long ID 
			{
				get
				{
					// Reads the ID column of the current row through the base class as a long.
					return base.Getlong("ID");
				}
				set
				{
					base.Setlong("ID", value);
				}
			}
			
			public virtual long ClinicID 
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
			
			public virtual long ClinicBranchID 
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
			
			/// <summary>
			/// Day is kept as a string, matching its NVarChar parameter.
			/// </summary>
			public virtual string Day 
			{
				get
				{
					return base.Getstring("Day");
				}
				set
				{
					base.Setstring("Day", value);
				}
			}
			
			public virtual int FromHour 
			{
				get
				{
					return base.Getint("FromHour");
				}
				set
				{
					base.Setint("FromHour", value);
				}
			}
			
			public virtual int ToHour 
			{
				get
				{
					return base.Getint("ToHour");
				}
				set
				{
					base.Setint("ToHour", value);
				}
			}
			
			/// <summary>
			/// CreationDate and Modified are read and written as DateTime through the base helpers.
			/// </summary>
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
			
			public virtual int FirstIntervalFromMin 
			{
				get
				{
					return base.Getint("FirstIntervalFromMin");
				}
				set
				{
					base.Setint("FirstIntervalFromMin", value);
				}
			}
			
			public virtual int FirstIntervalToMin 
			{
				get
				{
					return base.Getint("FirstIntervalToMin");
				}
				set
				{
					base.Setint("FirstIntervalToMin", value);
				}
			}
			
			public virtual long DoctorID 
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
			
			/// <summary>
			/// Amount goes through the decimal helpers, matching its Decimal parameter.
			/// </summary>
			public virtual decimal Amount 
			{
				get
				{
					return base.Getdecimal("Amount");
				}
				set
				{
					base.Setdecimal("Amount", value);
				}
			}
			
			public virtual int Shift 
			{
				get
				{
					return base.Getint("Shift");
				}
				set
				{
					base.Setint("Shift", value);
				}
			}
			
			public virtual string FirstName 
			{
				get
				{
					return base.Getstring("FirstName");
				}
				set
				{
					base.Setstring("FirstName", value);
				}
			}
			
			public virtual string LastName 
			{
				get
				{
					return base.Getstring("LastName");
				}
				set
				{
					base.Setstring("LastName", value);
				}
			}
			
			/// <summary>
			/// The s_ properties give every column a string view. A null column reads as
			/// string.Empty, and assigning string.Empty stores a null. Any other text is converted
			/// by the matching SetXAsString helper, and the result is written back through the
			/// typed property.
			/// </summary>
			public virtual string s_ID
			{
				get
				{
					// Null test comes first, so GetlongAsString is only called when the column
					// holds a value.
					return IsColumnNull("ID") ? string.Empty : GetlongAsString("ID");
				}
				set
				{
					// Only the exact empty string takes the null branch. Example: s_ID = "" calls
					// SetColumnNull("ID"). s_ID = "42" passes "42" to SetlongAsString("ID", "42"),
					// and its long result is assigned to ID. A null value is not equal to
					// string.Empty, so it goes to the conversion branch.
					if(string.Empty == value)
						this.SetColumnNull("ID");
					else
						this.ID = SetlongAsString("ID", value);
				}
			}
			
			public virtual string s_ClinicID
			{
				get
				{
					return IsColumnNull("ClinicID") ? string.Empty : GetlongAsString("ClinicID");
				}
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("ClinicID");
					else
						this.ClinicID = SetlongAsString("ClinicID", value);
				}
			}
			
			public virtual string s_ClinicBranchID
			{
				get
				{
					return IsColumnNull("ClinicBranchID") ? string.Empty : GetlongAsString("ClinicBranchID");
				}
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("ClinicBranchID");
					else
						this.ClinicBranchID = SetlongAsString("ClinicBranchID", value);
				}
			}
			
			/// <summary>
			/// For string columns the round trip still distinguishes nothing between null and
			/// empty: an empty value read back from a null column becomes string.Empty, and writing
			/// string.Empty stores null.
			/// </summary>
			public virtual string s_Day
			{
				get
				{
					return IsColumnNull("Day") ? string.Empty : GetstringAsString("Day");
				}
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("Day");
					else
						this.Day = SetstringAsString("Day", value);
				}
			}
			
			public virtual string s_FromHour
			{
				get
				{
					return IsColumnNull("FromHour") ? string.Empty : GetintAsString("FromHour");
				}
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("FromHour");
					else
						this.FromHour = SetintAsString("FromHour", value);
				}
			}
			
			public virtual string s_ToHour
			{
				get
				{
					return IsColumnNull("ToHour") ? string.Empty : GetintAsString("ToHour");
				}
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("ToHour");
					else
						this.ToHour = SetintAsString("ToHour", value);
				}
			}
			
			/// <summary>
			/// Text assigned here is turned into a DateTime by SetDateTimeAsString before it
			/// reaches CreationDate; its format rules come from that base helper.
			/// </summary>
			public virtual string s_CreationDate
			{
				get
				{
					return IsColumnNull("CreationDate") ? string.Empty : GetDateTimeAsString("CreationDate");
				}
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("CreationDate");
					else
						this.CreationDate = SetDateTimeAsString("CreationDate", value);
				}
			}
			
			public virtual string s_Modified
			{
				get
				{
					return IsColumnNull("Modified") ? string.Empty : GetDateTimeAsString("Modified");
				}
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("Modified");
					else
						this.Modified = SetDateTimeAsString("Modified", value);
				}
			}
			
			public virtual string s_ModifiedBy
			{
				get
				{
					return IsColumnNull("ModifiedBy") ? string.Empty : GetstringAsString("ModifiedBy");
				}
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("ModifiedBy");
					else
						this.ModifiedBy = SetstringAsString("ModifiedBy", value);
				}
			}
			
			public virtual string s_FirstIntervalFromMin
			{
				get
				{
					return IsColumnNull("FirstIntervalFromMin") ? string.Empty : GetintAsString("FirstIntervalFromMin");
				}
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("FirstIntervalFromMin");
					else
						this.FirstIntervalFromMin = SetintAsString("FirstIntervalFromMin", value);
				}
			}
			
			public virtual string s_FirstIntervalToMin
			{
				get
				{
					return IsColumnNull("FirstIntervalToMin") ? string.Empty : GetintAsString("FirstIntervalToMin");
				}
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("FirstIntervalToMin");
					else
						this.FirstIntervalToMin = SetintAsString("FirstIntervalToMin", value);
				}
			}
			
			public virtual string s_DoctorID
			{
				get
				{
					return IsColumnNull("DoctorID") ? string.Empty : GetlongAsString("DoctorID");
				}
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("DoctorID");
					else
						this.DoctorID = SetlongAsString("DoctorID", value);
				}
			}
			
			public virtual string s_UserID
			{
				get
				{
					return IsColumnNull("UserID") ? string.Empty : GetlongAsString("UserID");
				}
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("UserID");
					else
						this.UserID = SetlongAsString("UserID", value);
				}
			}
			
			/// <summary>
			/// Amount text is converted by SetdecimalAsString and then stored through the decimal
			/// Amount property.
			/// </summary>
			public virtual string s_Amount
			{
				get
				{
					return IsColumnNull("Amount") ? string.Empty : GetdecimalAsString("Amount");
				}
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("Amount");
					else
						this.Amount = SetdecimalAsString("Amount", value);
				}
			}
			
			public virtual string s_Shift
			{
				get
				{
					return IsColumnNull("Shift") ? string.Empty : GetintAsString("Shift");
				}
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("Shift");
					else
						this.Shift = SetintAsString("Shift", value);
				}
			}
			
			public virtual string s_FirstName
			{
				get
				{
					return IsColumnNull("FirstName") ? string.Empty : GetstringAsString("FirstName");
				}
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("FirstName");
					else
						this.FirstName = SetstringAsString("FirstName", value);
				}
			}
			
			public virtual string s_LastName
			{
				get
				{
					return IsColumnNull("LastName") ? string.Empty : GetstringAsString("LastName");
				}
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("LastName");
					else
						this.LastName = SetstringAsString("LastName", value);
				}
			}
			
		#endregion
		
		#region WhereParameter TearOff's
		/// <summary>
		/// Creates the WhereClause on first use and then returns the same one until FlushData
		/// clears it, so per-column caches persist across reads.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				// The clause is bound to this entity, so parameters it creates are added to this
				// entity's Query.
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Same lazy pattern as Where, for aggregate parameters; FlushData also resets this one.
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
		/// Per-column properties here return one cached WhereParameter per column. Each is created
		/// through the TearOff on first access, and only that creation step registers the parameter
		/// with the entity's Query. Reading Where.DoctorID twice adds one condition; reading
		/// TearOff.DoctorID twice adds two, which is the way to put two conditions on one column.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity so both this clause and its tear-off, a nested class that can read
			/// this private field, reach the same Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Built once per clause; the tear-off itself keeps no per-column state, so sharing it
			/// is harmless.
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
			/// The first read registers a new parameter through TearOff.ID; every later read
			/// returns that same object without adding another one to the Query.
			/// </summary>
			public WhereParameter ID
			{
				get
				{
					// Only this branch calls the tear-off, so exactly one ID condition is added
					// per cache lifetime.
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
			
			public WhereParameter Day
			{
				get
				{
					if(_Day_W == null)
					{
						_Day_W = TearOff.Day;
					}
					
					return _Day_W;
				}
			}
			
			public WhereParameter FromHour
			{
				get
				{
					if(_FromHour_W == null)
					{
						_FromHour_W = TearOff.FromHour;
					}
					
					return _FromHour_W;
				}
			}
			
			public WhereParameter ToHour
			{
				get
				{
					if(_ToHour_W == null)
					{
						_ToHour_W = TearOff.ToHour;
					}
					
					return _ToHour_W;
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
			
			public WhereParameter FirstIntervalFromMin
			{
				get
				{
					if(_FirstIntervalFromMin_W == null)
					{
						_FirstIntervalFromMin_W = TearOff.FirstIntervalFromMin;
					}
					
					return _FirstIntervalFromMin_W;
				}
			}
			
			public WhereParameter FirstIntervalToMin
			{
				get
				{
					if(_FirstIntervalToMin_W == null)
					{
						_FirstIntervalToMin_W = TearOff.FirstIntervalToMin;
					}
					
					return _FirstIntervalToMin_W;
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
			
			public WhereParameter Amount
			{
				get
				{
					if(_Amount_W == null)
					{
						_Amount_W = TearOff.Amount;
					}
					
					return _Amount_W;
				}
			}
			
			public WhereParameter Shift
			{
				get
				{
					if(_Shift_W == null)
					{
						_Shift_W = TearOff.Shift;
					}
					
					return _Shift_W;
				}
			}
			
			public WhereParameter FirstName
			{
				get
				{
					if(_FirstName_W == null)
					{
						_FirstName_W = TearOff.FirstName;
					}
					
					return _FirstName_W;
				}
			}
			
			/// <summary>
			/// Last of the cached accessors; all 17 follow the same create-once-then-reuse rule.
			/// </summary>
			public WhereParameter LastName
			{
				get
				{
					if(_LastName_W == null)
					{
						_LastName_W = TearOff.LastName;
					}
					
					return _LastName_W;
				}
			}
			#endregion
		
			/// <summary>
			/// Nulls every cached parameter and then asks the Query to drop its where parameters.
			/// Both steps are needed: clearing only the caches would leave old conditions on the
			/// Query, and flushing only the Query would make the cached accessors return objects
			/// that are no longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
				
				#region ClearWhereParameters
				
				// After this, the next read of any column property goes through the tear-off again
				// and registers a new parameter.
				_ID_W = null;
				_ClinicID_W = null;
				_ClinicBranchID_W = null;
				_Day_W = null;
				_FromHour_W = null;
				_ToHour_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_FirstIntervalFromMin_W = null;
				_FirstIntervalToMin_W = null;
				_DoctorID_W = null;
				_UserID_W = null;
				_Amount_W = null;
				_Shift_W = null;
				_FirstName_W = null;
				_LastName_W = null;
				#endregion
			
				// Flushes every where parameter on the Query, including ones added directly
				// through TearOff, which the cached fields never held.
				_entity.Query.FlushWhereParameters();
			}
			
			#region TearOff's
			/// <summary>
			/// Each getter builds a new WhereParameter from the column name and a new SqlParameter,
			/// and adds it to the Query on every read. Unlike WhereClause, it caches nothing.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
						
				#region WhereParameter TearOff's
				
				public WhereParameter ID
				{
					get
					{
						// The column name and the @ parameter come from the two lists that must
						// stay aligned; for ID they are "ID" and "@ID" with type BigInt.
						WhereParameter where = new WhereParameter(ColumnNames.ID, _V_ClinicBranchDoctorSchedule.Parameters.ID);
						// Registration happens before the caller gets the object, so a parameter
						// read here is on the Query even if the caller never configures it.
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ClinicID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ClinicID, _V_ClinicBranchDoctorSchedule.Parameters.ClinicID);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ClinicBranchID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ClinicBranchID, _V_ClinicBranchDoctorSchedule.Parameters.ClinicBranchID);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Day
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Day, _V_ClinicBranchDoctorSchedule.Parameters.Day);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter FromHour
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.FromHour, _V_ClinicBranchDoctorSchedule.Parameters.FromHour);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ToHour
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ToHour, _V_ClinicBranchDoctorSchedule.Parameters.ToHour);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.CreationDate, _V_ClinicBranchDoctorSchedule.Parameters.CreationDate);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Modified
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Modified, _V_ClinicBranchDoctorSchedule.Parameters.Modified);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ModifiedBy, _V_ClinicBranchDoctorSchedule.Parameters.ModifiedBy);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter FirstIntervalFromMin
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.FirstIntervalFromMin, _V_ClinicBranchDoctorSchedule.Parameters.FirstIntervalFromMin);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter FirstIntervalToMin
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.FirstIntervalToMin, _V_ClinicBranchDoctorSchedule.Parameters.FirstIntervalToMin);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter DoctorID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DoctorID, _V_ClinicBranchDoctorSchedule.Parameters.DoctorID);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter UserID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.UserID, _V_ClinicBranchDoctorSchedule.Parameters.UserID);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Amount
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Amount, _V_ClinicBranchDoctorSchedule.Parameters.Amount);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Shift
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Shift, _V_ClinicBranchDoctorSchedule.Parameters.Shift);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter FirstName
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.FirstName, _V_ClinicBranchDoctorSchedule.Parameters.FirstName);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter LastName
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.LastName, _V_ClinicBranchDoctorSchedule.Parameters.LastName);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion
			
				/// <summary>
				/// The owning clause, used only to reach its entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			#region Where Members
			
			/// <summary>
			/// Set once in the constructor; both reset methods and the tear-off use it to reach the
			/// Query.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Stays null until TearOff is first read.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
			#region WhereParameter Members
			
			/// <summary>
			/// Cache slots for the per-column properties above, one per column; null means the next
			/// read will create and register a new parameter.
			/// </summary>
			private WhereParameter _ID_W = null;
			private WhereParameter _ClinicID_W = null;
			private WhereParameter _ClinicBranchID_W = null;
			private WhereParameter _Day_W = null;
			private WhereParameter _FromHour_W = null;
			private WhereParameter _ToHour_W = null;
			private WhereParameter _CreationDate_W = null;
			private WhereParameter _Modified_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _FirstIntervalFromMin_W = null;
			private WhereParameter _FirstIntervalToMin_W = null;
			private WhereParameter _DoctorID_W = null;
			private WhereParameter _UserID_W = null;
			private WhereParameter _Amount_W = null;
			private WhereParameter _Shift_W = null;
			private WhereParameter _FirstName_W = null;
			private WhereParameter _LastName_W = null;
			#endregion
			#endregion
			
		}
		
		/// <summary>
		/// Counterpart of WhereClause for aggregate parameters: each column property caches one
		/// AggregateParameter, created and added to the Query through the tear-off on first read.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Built once per clause; every read of a column on it adds a new aggregate parameter,
			/// so a repeated read adds a second entry for the same column.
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
			/// The first read adds an ID aggregate to the Query through the tear-off; later reads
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
			
			public AggregateParameter Day
			{
				get
				{
					if(_Day_W == null)
					{
						_Day_W = TearOff.Day;
					}
					
					return _Day_W;
				}
			}
			
			public AggregateParameter FromHour
			{
				get
				{
					if(_FromHour_W == null)
					{
						_FromHour_W = TearOff.FromHour;
					}
					
					return _FromHour_W;
				}
			}
			
			public AggregateParameter ToHour
			{
				get
				{
					if(_ToHour_W == null)
					{
						_ToHour_W = TearOff.ToHour;
					}
					
					return _ToHour_W;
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
			
			public AggregateParameter FirstIntervalFromMin
			{
				get
				{
					if(_FirstIntervalFromMin_W == null)
					{
						_FirstIntervalFromMin_W = TearOff.FirstIntervalFromMin;
					}
					
					return _FirstIntervalFromMin_W;
				}
			}
			
			public AggregateParameter FirstIntervalToMin
			{
				get
				{
					if(_FirstIntervalToMin_W == null)
					{
						_FirstIntervalToMin_W = TearOff.FirstIntervalToMin;
					}
					
					return _FirstIntervalToMin_W;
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
			
			public AggregateParameter Amount
			{
				get
				{
					if(_Amount_W == null)
					{
						_Amount_W = TearOff.Amount;
					}
					
					return _Amount_W;
				}
			}
			
			public AggregateParameter Shift
			{
				get
				{
					if(_Shift_W == null)
					{
						_Shift_W = TearOff.Shift;
					}
					
					return _Shift_W;
				}
			}
			
			public AggregateParameter FirstName
			{
				get
				{
					if(_FirstName_W == null)
					{
						_FirstName_W = TearOff.FirstName;
					}
					
					return _FirstName_W;
				}
			}
			
			public AggregateParameter LastName
			{
				get
				{
					if(_LastName_W == null)
					{
						_LastName_W = TearOff.LastName;
					}
					
					return _LastName_W;
				}
			}
			#endregion
		
			/// <summary>
			/// Clears every cached aggregate and then flushes the Query's aggregate parameters, for
			/// the same reason as WhereClauseReset. It leaves where parameters in place.
			/// </summary>
			public void AggregateClauseReset()
			{
				
				#region ClearWhereParameters
				
				_ID_W = null;
				_ClinicID_W = null;
				_ClinicBranchID_W = null;
				_Day_W = null;
				_FromHour_W = null;
				_ToHour_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_FirstIntervalFromMin_W = null;
				_FirstIntervalToMin_W = null;
				_DoctorID_W = null;
				_UserID_W = null;
				_Amount_W = null;
				_Shift_W = null;
				_FirstName_W = null;
				_LastName_W = null;
				#endregion
			
				// Flushes aggregate entries added directly through the tear-off as well as the
				// cached ones.
				_entity.Query.FlushAggregateParameters();
			}
			
			#region TearOff's
			/// <summary>
			/// Creates a new AggregateParameter for a column on each read and registers it at once;
			/// it keeps no cache of its own.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					_clause = clause;
				}
						
				#region AggregateParameter TearOff's
				
				public AggregateParameter ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ID, _V_ClinicBranchDoctorSchedule.Parameters.ID);
						// Added before returning, so merely reading this property changes the
						// Query's aggregate list.
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ClinicID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ClinicID, _V_ClinicBranchDoctorSchedule.Parameters.ClinicID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ClinicBranchID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ClinicBranchID, _V_ClinicBranchDoctorSchedule.Parameters.ClinicBranchID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Day
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Day, _V_ClinicBranchDoctorSchedule.Parameters.Day);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter FromHour
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.FromHour, _V_ClinicBranchDoctorSchedule.Parameters.FromHour);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ToHour
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ToHour, _V_ClinicBranchDoctorSchedule.Parameters.ToHour);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter CreationDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.CreationDate, _V_ClinicBranchDoctorSchedule.Parameters.CreationDate);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Modified, _V_ClinicBranchDoctorSchedule.Parameters.Modified);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ModifiedBy, _V_ClinicBranchDoctorSchedule.Parameters.ModifiedBy);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter FirstIntervalFromMin
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.FirstIntervalFromMin, _V_ClinicBranchDoctorSchedule.Parameters.FirstIntervalFromMin);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter FirstIntervalToMin
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.FirstIntervalToMin, _V_ClinicBranchDoctorSchedule.Parameters.FirstIntervalToMin);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter DoctorID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DoctorID, _V_ClinicBranchDoctorSchedule.Parameters.DoctorID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter UserID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.UserID, _V_ClinicBranchDoctorSchedule.Parameters.UserID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Amount
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Amount, _V_ClinicBranchDoctorSchedule.Parameters.Amount);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Shift
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Shift, _V_ClinicBranchDoctorSchedule.Parameters.Shift);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter FirstName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.FirstName, _V_ClinicBranchDoctorSchedule.Parameters.FirstName);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter LastName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.LastName, _V_ClinicBranchDoctorSchedule.Parameters.LastName);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				#endregion
			
				/// <summary>
				/// The owning aggregate clause, used to reach its entity's Query.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion
		
			#region Aggregate Members
			
			/// <summary>
			/// The entity passed at construction; its Query receives every aggregate parameter this
			/// clause creates.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
			#region AggregateParameter Members
			
			/// <summary>
			/// Per-column aggregate cache slots. Despite the _W suffix they hold AggregateParameter
			/// objects, and AggregateClauseReset returns each to null.
			/// </summary>
			private AggregateParameter _ID_W = null;
			private AggregateParameter _ClinicID_W = null;
			private AggregateParameter _ClinicBranchID_W = null;
			private AggregateParameter _Day_W = null;
			private AggregateParameter _FromHour_W = null;
			private AggregateParameter _ToHour_W = null;
			private AggregateParameter _CreationDate_W = null;
			private AggregateParameter _Modified_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _FirstIntervalFromMin_W = null;
			private AggregateParameter _FirstIntervalToMin_W = null;
			private AggregateParameter _DoctorID_W = null;
			private AggregateParameter _UserID_W = null;
			private AggregateParameter _Amount_W = null;
			private AggregateParameter _Shift_W = null;
			private AggregateParameter _FirstName_W = null;
			private AggregateParameter _LastName_W = null;
			#endregion
			#endregion
		}
		#endregion
	
		#region Data Properties
	
		/// <summary>
		/// Returns null, so this class supplies no insert command object.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{	
			return null;
		}
		
		/// <summary>
		/// Returns null, so this class supplies no update command object.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Returns null as well, so none of the three write commands is built by this class.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}		
		#endregion		
	}
}
