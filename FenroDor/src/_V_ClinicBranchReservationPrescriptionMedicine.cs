/*
 * Maps rows of the V_ClinicBranchReservationPrescriptionMedicine view onto a dOOdads entity. Each
 * column has one typed property and one string property, and both read and write the current row
 * through the base class by column name. Queries are built on the entity's single Query object.
 * Where and Aggregate each lazily create one clause object per entity, and that clause adds
 * WhereParameter or AggregateParameter objects to the Query, each carrying a fresh SqlParameter
 * from the nested Parameters class. LoadAll then runs Query.Load, FlushData drops both cached
 * clauses, and the three command builders return null.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using MyGeneration.dOOdads;

namespace FenroDor
{
	/// <summary>
	/// Passing this to the WhereClause and AggregateClause constructors, which take a
	/// BusinessEntity, only compiles because BaseEntityClass derives from BusinessEntity, so the
	/// base Query, FlushData and Get/Set helpers come from that chain.
	/// </summary>
	public class _V_ClinicBranchReservationPrescriptionMedicine : BaseEntityClass 
	{
		 /// <summary>
		 /// Cached clause returned by Where. It is null until the first read, and FlushData sets it
		 /// back to null so that the next read builds a new clause.
		 /// </summary>
		 private _V_ClinicBranchReservationPrescriptionMedicine.WhereClause _whereClause = null;
		 /// <summary>
		 /// Cached clause returned by Aggregate, with the same lifetime rules as _whereClause.
		 /// </summary>
		 private _V_ClinicBranchReservationPrescriptionMedicine.AggregateClause _aggregateClause = null;
		 /// <summary>
		 /// Points both the query source and the mapping name at the same view name, so every load
		 /// through Query reads from V_ClinicBranchReservationPrescriptionMedicine.
		 /// </summary>
		 public _V_ClinicBranchReservationPrescriptionMedicine() 
		 {
		 this.QuerySource = "V_ClinicBranchReservationPrescriptionMedicine";
		 this.MappingName = "V_ClinicBranchReservationPrescriptionMedicine";
		 }
		 /// <summary>
		 /// Delegates to Query.Load and returns its bool. This is the same Query object that Where
		 /// and Aggregate add parameters to, so any parameters added earlier and not yet flushed
		 /// are still on it when Load runs. Call WhereClauseReset first when the aim is every row.
		 /// </summary>
		 public bool LoadAll() 
		 {
		 return base.Query.Load();
		 }

		 /// <summary>
		 /// Clears both cached clause objects before handing off to the base flush, so Where and
		 /// Aggregate build new clauses on their next access. It does not itself call
		 /// WhereClauseReset or AggregateClauseReset.
		 /// </summary>
		 public override void FlushData()
		 {
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		 }

		#region Parameters
		/// <summary>
		/// One SqlParameter per column, used by both tear-off classes. Each getter builds a new
		/// instance on every read, so no two WhereParameter or AggregateParameter objects share a
		/// SqlParameter. Fixed-width types pass size 0 and take their width from the SqlDbType.
		/// </summary>
		protected class Parameters 
		{
			public static SqlParameter ID
			{
				get
				{
					return new SqlParameter("@ID", SqlDbType.BigInt, 0);
				}
			}
			
			/// <summary>
			/// Name is the only NVarChar column sized 1000; the other NVarChar parameters use 250.
			/// </summary>
			public static SqlParameter Name
			{
				get
				{
					return new SqlParameter("@Name", SqlDbType.NVarChar, 1000);
				}
			}
			
			public static SqlParameter NumOfDay
			{
				get
				{
					return new SqlParameter("@NumOfDay", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Dose
			{
				get
				{
					return new SqlParameter("@Dose", SqlDbType.NVarChar, 250);
				}
			}
			
			/// <summary>
			/// Note is NText. The size 1073741823 is 2^30 − 1, the largest ntext length in
			/// characters.
			/// </summary>
			public static SqlParameter Note
			{
				get
				{
					return new SqlParameter("@Note", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// The parameter keeps the column's exact spelling, as do ColumnNames, PropertyNames
			/// and the string literals in the properties. Lookups throughout the class go by this
			/// text, so renaming one copy without the others breaks the match.
			/// </summary>
			public static SqlParameter ClinicBranchReservaionPrescriptionID
			{
				get
				{
					return new SqlParameter("@ClinicBranchReservaionPrescriptionID", SqlDbType.BigInt, 0);
				}
			}
			
			/// <summary>
			/// CreationDate and Modified are DateTime with size 0, like the BigInt and Int
			/// parameters.
			/// </summary>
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
					return new SqlParameter("@ModifiedBy", SqlDbType.NVarChar, 250);
				}
			}
			
			public static SqlParameter UserID
			{
				get
				{
					return new SqlParameter("@UserID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter MedicineID
			{
				get
				{
					return new SqlParameter("@MedicineID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter MedicineConcentration
			{
				get
				{
					return new SqlParameter("@MedicineConcentration", SqlDbType.NVarChar, 250);
				}
			}
			
			public static SqlParameter Time
			{
				get
				{
					return new SqlParameter("@Time", SqlDbType.NVarChar, 250);
				}
			}
			
			public static SqlParameter ClinicBranchReservationID
			{
				get
				{
					return new SqlParameter("@ClinicBranchReservationID", SqlDbType.BigInt, 0);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
		/// <summary>
		/// Database column names of the view, one constant per column. PropertyNames holds the same
		/// strings, so both lookup methods below map each name to itself.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string ID = "ID";
			 public const string Name = "Name";
			 public const string NumOfDay = "NumOfDay";
			 public const string Dose = "Dose";
			 public const string Note = "Note";
			 public const string ClinicBranchReservaionPrescriptionID = "ClinicBranchReservaionPrescriptionID";
			 public const string CreationDate = "CreationDate";
			 public const string Modified = "Modified";
			 public const string ModifiedBy = "ModifiedBy";
			 public const string UserID = "UserID";
			 public const string MedicineID = "MedicineID";
			 public const string MedicineConcentration = "MedicineConcentration";
			 public const string Time = "Time";
			 public const string ClinicBranchReservationID = "ClinicBranchReservationID";

			/// <summary>
			/// Builds the Hashtable on the first call, then looks up columnName. A name not in the
			/// table returns null, because the Hashtable indexer yields null for a missing key and
			/// the cast to string passes that null through. The default comparer is case-sensitive:
			/// ToPropertyName("Dose") gives "Dose", while ToPropertyName("dose") gives null. A null
			/// columnName makes the Hashtable throw ArgumentNullException.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The null check means the table is filled once per process and reused by every
				// later call.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _V_ClinicBranchReservationPrescriptionMedicine.PropertyNames.ID;
					ht[Name] = _V_ClinicBranchReservationPrescriptionMedicine.PropertyNames.Name;
					ht[NumOfDay] = _V_ClinicBranchReservationPrescriptionMedicine.PropertyNames.NumOfDay;
					ht[Dose] = _V_ClinicBranchReservationPrescriptionMedicine.PropertyNames.Dose;
					ht[Note] = _V_ClinicBranchReservationPrescriptionMedicine.PropertyNames.Note;
					ht[ClinicBranchReservaionPrescriptionID] = _V_ClinicBranchReservationPrescriptionMedicine.PropertyNames.ClinicBranchReservaionPrescriptionID;
					ht[CreationDate] = _V_ClinicBranchReservationPrescriptionMedicine.PropertyNames.CreationDate;
					ht[Modified] = _V_ClinicBranchReservationPrescriptionMedicine.PropertyNames.Modified;
					ht[ModifiedBy] = _V_ClinicBranchReservationPrescriptionMedicine.PropertyNames.ModifiedBy;
					ht[UserID] = _V_ClinicBranchReservationPrescriptionMedicine.PropertyNames.UserID;
					ht[MedicineID] = _V_ClinicBranchReservationPrescriptionMedicine.PropertyNames.MedicineID;
					ht[MedicineConcentration] = _V_ClinicBranchReservationPrescriptionMedicine.PropertyNames.MedicineConcentration;
					ht[Time] = _V_ClinicBranchReservationPrescriptionMedicine.PropertyNames.Time;
					ht[ClinicBranchReservationID] = _V_ClinicBranchReservationPrescriptionMedicine.PropertyNames.ClinicBranchReservationID;
				}
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Static, so it is shared by all instances; it is separate from the table of the same
			/// name in PropertyNames.
			/// </summary>
			static Hashtable ht = null;	 
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Names of the typed properties below. They are the same strings as in ColumnNames.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string ID = "ID";
			 public const string Name = "Name";
			 public const string NumOfDay = "NumOfDay";
			 public const string Dose = "Dose";
			 public const string Note = "Note";
			 public const string ClinicBranchReservaionPrescriptionID = "ClinicBranchReservaionPrescriptionID";
			 public const string CreationDate = "CreationDate";
			 public const string Modified = "Modified";
			 public const string ModifiedBy = "ModifiedBy";
			 public const string UserID = "UserID";
			 public const string MedicineID = "MedicineID";
			 public const string MedicineConcentration = "MedicineConcentration";
			 public const string Time = "Time";
			 public const string ClinicBranchReservationID = "ClinicBranchReservationID";

			/// <summary>
			/// Mirrors ToPropertyName with its own lazily filled table. Unknown or differently
			/// cased names return null: ToColumnName("UserId") is null, while
			/// ToColumnName("UserID") returns "UserID".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _V_ClinicBranchReservationPrescriptionMedicine.ColumnNames.ID;
					ht[Name] = _V_ClinicBranchReservationPrescriptionMedicine.ColumnNames.Name;
					ht[NumOfDay] = _V_ClinicBranchReservationPrescriptionMedicine.ColumnNames.NumOfDay;
					ht[Dose] = _V_ClinicBranchReservationPrescriptionMedicine.ColumnNames.Dose;
					ht[Note] = _V_ClinicBranchReservationPrescriptionMedicine.ColumnNames.Note;
					ht[ClinicBranchReservaionPrescriptionID] = _V_ClinicBranchReservationPrescriptionMedicine.ColumnNames.ClinicBranchReservaionPrescriptionID;
					ht[CreationDate] = _V_ClinicBranchReservationPrescriptionMedicine.ColumnNames.CreationDate;
					ht[Modified] = _V_ClinicBranchReservationPrescriptionMedicine.ColumnNames.Modified;
					ht[ModifiedBy] = _V_ClinicBranchReservationPrescriptionMedicine.ColumnNames.ModifiedBy;
					ht[UserID] = _V_ClinicBranchReservationPrescriptionMedicine.ColumnNames.UserID;
					ht[MedicineID] = _V_ClinicBranchReservationPrescriptionMedicine.ColumnNames.MedicineID;
					ht[MedicineConcentration] = _V_ClinicBranchReservationPrescriptionMedicine.ColumnNames.MedicineConcentration;
					ht[Time] = _V_ClinicBranchReservationPrescriptionMedicine.ColumnNames.Time;
					ht[ClinicBranchReservationID] = _V_ClinicBranchReservationPrescriptionMedicine.ColumnNames.ClinicBranchReservationID;
				}
				return (string)ht[propertyName];
			}

			static Hashtable ht = null;
		}		
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties further down, each being the property name with an s_
		/// prefix, for code that refers to those properties by name.
		/// </summary>
		public class StringPropertyNames
		{ 
			 public const string ID = "s_ID";
			 public const string Name = "s_Name";
			 public const string NumOfDay = "s_NumOfDay";
			 public const string Dose = "s_Dose";
			 public const string Note = "s_Note";
			 public const string ClinicBranchReservaionPrescriptionID = "s_ClinicBranchReservaionPrescriptionID";
			 public const string CreationDate = "s_CreationDate";
			 public const string Modified = "s_Modified";
			 public const string ModifiedBy = "s_ModifiedBy";
			 public const string UserID = "s_UserID";
			 public const string MedicineID = "s_MedicineID";
			 public const string MedicineConcentration = "s_MedicineConcentration";
			 public const string Time = "s_Time";
			 public const string ClinicBranchReservationID = "s_ClinicBranchReservationID";
		}	
		#endregion
		
		#region Properties
				
		/// <summary>
		/// Each typed property reads and writes the current row's column named by its string
		/// literal through the base Get/Set helpers, so the literal must match ColumnNames exactly.
		/// All of them are virtual, and the s_ setters assign through them, so an override also
		/// sees values that were set as strings.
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
			
		/// <summary>
		/// NumOfDay is the only int column; the id columns are long.
		/// </summary>
		public virtual int NumOfDay
		{
			get
			{ 
				return base.Getint("NumOfDay");
			}
			
			set
			{ 
				base.Setint("NumOfDay", value);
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
			
		public virtual string Note
		{
			get
			{ 
				return base.Getstring("Note");
			}
			
			set
			{ 
				base.Setstring("Note", value);
			}
			}
			
		public virtual long ClinicBranchReservaionPrescriptionID
		{
			get
			{ 
				return base.Getlong("ClinicBranchReservaionPrescriptionID");
			}
			
			set
			{ 
				base.Setlong("ClinicBranchReservaionPrescriptionID", value);
			}
			}
			
		/// <summary>
		/// CreationDate and Modified go through the DateTime helpers of the base.
		/// </summary>
		public virtual  DateTime CreationDate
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
			
		public virtual  DateTime Modified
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
			
		public virtual long MedicineID
		{
			get
			{ 
				return base.Getlong("MedicineID");
			}
			
			set
			{ 
				base.Setlong("MedicineID", value);
			}
			}
			
		public virtual string MedicineConcentration
		{
			get
			{ 
				return base.Getstring("MedicineConcentration");
			}
			
			set
			{ 
				base.Setstring("MedicineConcentration", value);
			}
			}
			
		public virtual string Time
		{
			get
			{ 
				return base.Getstring("Time");
			}
			
			set
			{ 
				base.Setstring("Time", value);
			}
			}
			
		public virtual long ClinicBranchReservationID
		{
			get
			{ 
				return base.Getlong("ClinicBranchReservationID");
			}
			
			set
			{ 
				base.Setlong("ClinicBranchReservationID", value);
			}
			}
			
		#endregion

		#region String Properties

		/// <summary>
		/// String form of ID. The getter returns string.Empty for a null column and otherwise the
		/// base's string form of the value. The setter treats exactly string.Empty as a request to
		/// null the column. Any other text, whitespace included, is handed to SetlongAsString, and
		/// its result is assigned through the typed ID property. A null value does not equal
		/// string.Empty, so it takes the second branch rather than SetColumnNull.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return IsColumnNull("ID") ? string.Empty : base.GetlongAsString("ID");
			}
			set
			{
				// The == here is string value equality, so any empty string instance matches, not
				// only the string.Empty field itself.
				if(string.Empty == value)
					this.SetColumnNull("ID");
				else
					this.ID = base.SetlongAsString("ID", value);
			}
		}

		/// <summary>
		/// For string columns the empty-string rule still applies: setting "" stores a database
		/// null rather than an empty string, and reading it back gives "" either way, so the two
		/// cases look the same through this property.
		/// </summary>
		public virtual string s_Name
		{
			get
			{
				return IsColumnNull("Name") ? string.Empty : base.GetstringAsString("Name");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Name");
				else
					this.Name = base.SetstringAsString("Name", value);
			}
		}

		/// <summary>
		/// Example: s_NumOfDay = "" nulls the column, and a later read returns "". s_NumOfDay = "7"
		/// passes "7" to SetintAsString and stores the result through NumOfDay.
		/// </summary>
		public virtual string s_NumOfDay
		{
			get
			{
				return IsColumnNull("NumOfDay") ? string.Empty : base.GetintAsString("NumOfDay");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("NumOfDay");
				else
					this.NumOfDay = base.SetintAsString("NumOfDay", value);
			}
		}

		public virtual string s_Dose
		{
			get
			{
				return IsColumnNull("Dose") ? string.Empty : base.GetstringAsString("Dose");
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
		/// Note follows the same rules as Name, so an empty note is stored as null.
		/// </summary>
		public virtual string s_Note
		{
			get
			{
				return IsColumnNull("Note") ? string.Empty : base.GetstringAsString("Note");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Note");
				else
					this.Note = base.SetstringAsString("Note", value);
			}
		}

		public virtual string s_ClinicBranchReservaionPrescriptionID
		{
			get
			{
				return IsColumnNull("ClinicBranchReservaionPrescriptionID") ? string.Empty : base.GetlongAsString("ClinicBranchReservaionPrescriptionID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ClinicBranchReservaionPrescriptionID");
				else
					this.ClinicBranchReservaionPrescriptionID = base.SetlongAsString("ClinicBranchReservaionPrescriptionID", value);
			}
		}

		/// <summary>
		/// The text is passed to SetDateTimeAsString, and how dates are parsed is decided there;
		/// only exactly "" bypasses it and nulls the column.
		/// </summary>
		public virtual string s_CreationDate
		{
			get
			{
				return IsColumnNull("CreationDate") ? string.Empty : base.GetDateTimeAsString("CreationDate");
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
				return IsColumnNull("Modified") ? string.Empty : base.GetDateTimeAsString("Modified");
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
				return IsColumnNull("ModifiedBy") ? string.Empty : base.GetstringAsString("ModifiedBy");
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
		/// The long id columns (ID, the two reservation ids, UserID, MedicineID) all use the
		/// GetlongAsString and SetlongAsString pair in the same way.
		/// </summary>
		public virtual string s_UserID
		{
			get
			{
				return IsColumnNull("UserID") ? string.Empty : base.GetlongAsString("UserID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("UserID");
				else
					this.UserID = base.SetlongAsString("UserID", value);
			}
		}

		public virtual string s_MedicineID
		{
			get
			{
				return IsColumnNull("MedicineID") ? string.Empty : base.GetlongAsString("MedicineID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MedicineID");
				else
					this.MedicineID = base.SetlongAsString("MedicineID", value);
			}
		}

		public virtual string s_MedicineConcentration
		{
			get
			{
				return IsColumnNull("MedicineConcentration") ? string.Empty : base.GetstringAsString("MedicineConcentration");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MedicineConcentration");
				else
					this.MedicineConcentration = base.SetstringAsString("MedicineConcentration", value);
			}
		}

		public virtual string s_Time
		{
			get
			{
				return IsColumnNull("Time") ? string.Empty : base.GetstringAsString("Time");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Time");
				else
					this.Time = base.SetstringAsString("Time", value);
			}
		}

		/// <summary>
		/// The last column follows the same null-as-empty rule in both directions, so a round trip
		/// through get and set keeps a null column null.
		/// </summary>
		public virtual string s_ClinicBranchReservationID
		{
			get
			{
				return IsColumnNull("ClinicBranchReservationID") ? string.Empty : base.GetlongAsString("ClinicBranchReservationID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ClinicBranchReservationID");
				else
					this.ClinicBranchReservationID = base.SetlongAsString("ClinicBranchReservationID", value);
			}
		}

		#endregion

		#region Where Clause
		/// <summary>
		/// Returns one WhereClause per entity, created on first read and kept until FlushData
		/// clears _whereClause.
		/// </summary>
		public _V_ClinicBranchReservationPrescriptionMedicine.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _V_ClinicBranchReservationPrescriptionMedicine.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Gives two ways to add conditions to the entity's Query. TearOff adds a new
		/// WhereParameter on every property read. The cached properties below add one parameter per
		/// column and then return that same object until WhereClauseReset.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first access and reused for the life of this clause; WhereClauseReset
			/// does not clear it.
			/// </summary>
			public _V_ClinicBranchReservationPrescriptionMedicine.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _V_ClinicBranchReservationPrescriptionMedicine.WhereClause.TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

		
			#region WhereParameter TearOff's
			/// <summary>
			/// Each property read constructs a WhereParameter from the column name and a fresh
			/// SqlParameter, adds it to _clause._entity.Query, and returns it. Reading the same
			/// property twice therefore adds two separate conditions on that column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_V_ClinicBranchReservationPrescriptionMedicine.WhereClause clause)
				{
					this._clause = clause;
				}
				
				public WhereParameter ID
				{
					get
					{
						// The first argument must equal the column name in ColumnNames, and the
						// parameter comes from Parameters so that its type and size match the
						// column.
						WhereParameter where = new WhereParameter("ID", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Name
				{
					get
					{
						WhereParameter where = new WhereParameter("Name", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter NumOfDay
				{
					get
					{
						WhereParameter where = new WhereParameter("NumOfDay", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.NumOfDay);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Dose
				{
					get
					{
						WhereParameter where = new WhereParameter("Dose", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.Dose);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Note
				{
					get
					{
						WhereParameter where = new WhereParameter("Note", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.Note);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ClinicBranchReservaionPrescriptionID
				{
					get
					{
						WhereParameter where = new WhereParameter("ClinicBranchReservaionPrescriptionID", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.ClinicBranchReservaionPrescriptionID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter where = new WhereParameter("CreationDate", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Modified
				{
					get
					{
						WhereParameter where = new WhereParameter("Modified", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter where = new WhereParameter("ModifiedBy", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter UserID
				{
					get
					{
						WhereParameter where = new WhereParameter("UserID", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.UserID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter MedicineID
				{
					get
					{
						WhereParameter where = new WhereParameter("MedicineID", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.MedicineID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter MedicineConcentration
				{
					get
					{
						WhereParameter where = new WhereParameter("MedicineConcentration", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.MedicineConcentration);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Time
				{
					get
					{
						WhereParameter where = new WhereParameter("Time", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.Time);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ClinicBranchReservationID
				{
					get
					{
						WhereParameter where = new WhereParameter("ClinicBranchReservationID", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.ClinicBranchReservationID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
			 	/// <summary>
			 	/// The outer clause whose private _entity gives the target Query; a nested type may
			 	/// read private members of its enclosing type.
			 	/// </summary>
			 	private _V_ClinicBranchReservationPrescriptionMedicine.WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// The first read takes TearOff.ID, which adds the parameter to the Query, and later
			/// reads return that same object without adding another. Example: reading Where.Dose
			/// twice adds one Dose parameter, while reading Where.TearOff.Dose twice adds two.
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

			public WhereParameter NumOfDay
			{
				get
				{ 
					if(_NumOfDay_W == null)
					{
						_NumOfDay_W = TearOff.NumOfDay;
					}
					return _NumOfDay_W;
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

			public WhereParameter Note
			{
				get
				{ 
					if(_Note_W == null)
					{
						_Note_W = TearOff.Note;
					}
					return _Note_W;
				}
			}

			public WhereParameter ClinicBranchReservaionPrescriptionID
			{
				get
				{ 
					if(_ClinicBranchReservaionPrescriptionID_W == null)
					{
						_ClinicBranchReservaionPrescriptionID_W = TearOff.ClinicBranchReservaionPrescriptionID;
					}
					return _ClinicBranchReservaionPrescriptionID_W;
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

			public WhereParameter MedicineID
			{
				get
				{ 
					if(_MedicineID_W == null)
					{
						_MedicineID_W = TearOff.MedicineID;
					}
					return _MedicineID_W;
				}
			}

			public WhereParameter MedicineConcentration
			{
				get
				{ 
					if(_MedicineConcentration_W == null)
					{
						_MedicineConcentration_W = TearOff.MedicineConcentration;
					}
					return _MedicineConcentration_W;
				}
			}

			public WhereParameter Time
			{
				get
				{ 
					if(_Time_W == null)
					{
						_Time_W = TearOff.Time;
					}
					return _Time_W;
				}
			}

			public WhereParameter ClinicBranchReservationID
			{
				get
				{ 
					if(_ClinicBranchReservationID_W == null)
					{
						_ClinicBranchReservationID_W = TearOff.ClinicBranchReservationID;
					}
					return _ClinicBranchReservationID_W;
				}
			}

			/// <summary>
			/// Lazily created by the TearOff property and kept across resets.
			/// </summary>
			private _V_ClinicBranchReservationPrescriptionMedicine.WhereClause.TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// One cache per column. Null means nothing has been added for that column since this
			/// clause was created or last reset.
			/// </summary>
			private WhereParameter _ID_W = null;
			private WhereParameter _Name_W = null;
			private WhereParameter _NumOfDay_W = null;
			private WhereParameter _Dose_W = null;
			private WhereParameter _Note_W = null;
			private WhereParameter _ClinicBranchReservaionPrescriptionID_W = null;
			private WhereParameter _CreationDate_W = null;
			private WhereParameter _Modified_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _UserID_W = null;
			private WhereParameter _MedicineID_W = null;
			private WhereParameter _MedicineConcentration_W = null;
			private WhereParameter _Time_W = null;
			private WhereParameter _ClinicBranchReservationID_W = null;
	
			/// <summary>
			/// Clears every cached parameter, then flushes the Query's where parameters. Both steps
			/// are needed. Without the flush, earlier conditions would stay on the Query. Without
			/// clearing the caches, Where.ID and the rest would keep returning objects that are no
			/// longer on the Query, so values set on them would not reach the next load. Parameters
			/// added through TearOff have no cache and are removed only by the flush.
			/// </summary>
			public void WhereClauseReset()
			{
				_ID_W = null;
				_Name_W = null;
				_NumOfDay_W = null;
				_Dose_W = null;
				_Note_W = null;
				_ClinicBranchReservaionPrescriptionID_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_UserID_W = null;
				_MedicineID_W = null;
				_MedicineConcentration_W = null;
				_Time_W = null;
				_ClinicBranchReservationID_W = null;

				this._entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// Entity whose Query receives every parameter from this clause; it is set once in the
			/// constructor.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Returns one AggregateClause per entity, created on first read and kept until FlushData
		/// clears _aggregateClause.
		/// </summary>
		public _V_ClinicBranchReservationPrescriptionMedicine.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _V_ClinicBranchReservationPrescriptionMedicine.AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}

		/// <summary>
		/// Same layout as WhereClause, except that it adds AggregateParameter objects through
		/// AddAggregateParameter, so they go to the Query's aggregate list rather than its where
		/// list.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once on first access and kept across AggregateClauseReset.
			/// </summary>
			public _V_ClinicBranchReservationPrescriptionMedicine.AggregateClause.TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _V_ClinicBranchReservationPrescriptionMedicine.AggregateClause.TearOffAggregateParameter(this);
					}

					return _tearOff;
				}
			}

		
			#region AggregateParameter TearOff's
			/// <summary>
			/// Each read builds a new AggregateParameter with a fresh SqlParameter and adds it to
			/// the Query, so reading Aggregate.TearOff.NumOfDay twice adds two aggregates on that
			/// column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_V_ClinicBranchReservationPrescriptionMedicine.AggregateClause clause)
				{
					this._clause = clause;
				}
				
				public AggregateParameter ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ID", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Name
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Name", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.Name);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter NumOfDay
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("NumOfDay", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.NumOfDay);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Dose
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Dose", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.Dose);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Note
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Note", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.Note);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ClinicBranchReservaionPrescriptionID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ClinicBranchReservaionPrescriptionID", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.ClinicBranchReservaionPrescriptionID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter CreationDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("CreationDate", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Modified", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ModifiedBy", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter UserID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("UserID", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.UserID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MedicineID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MedicineID", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.MedicineID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MedicineConcentration
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MedicineConcentration", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.MedicineConcentration);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Time
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Time", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.Time);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ClinicBranchReservationID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ClinicBranchReservationID", _V_ClinicBranchReservationPrescriptionMedicine.Parameters.ClinicBranchReservationID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
			 	private _V_ClinicBranchReservationPrescriptionMedicine.AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// Cached like the where properties: Aggregate.ID adds one parameter on first read and
			/// returns the same object after that. The fields keep the _W suffix even though they
			/// hold AggregateParameter objects.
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

			public AggregateParameter NumOfDay
			{
				get
				{ 
					if(_NumOfDay_W == null)
					{
						_NumOfDay_W = TearOff.NumOfDay;
					}
					return _NumOfDay_W;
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

			public AggregateParameter Note
			{
				get
				{ 
					if(_Note_W == null)
					{
						_Note_W = TearOff.Note;
					}
					return _Note_W;
				}
			}

			public AggregateParameter ClinicBranchReservaionPrescriptionID
			{
				get
				{ 
					if(_ClinicBranchReservaionPrescriptionID_W == null)
					{
						_ClinicBranchReservaionPrescriptionID_W = TearOff.ClinicBranchReservaionPrescriptionID;
					}
					return _ClinicBranchReservaionPrescriptionID_W;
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

			public AggregateParameter MedicineID
			{
				get
				{ 
					if(_MedicineID_W == null)
					{
						_MedicineID_W = TearOff.MedicineID;
					}
					return _MedicineID_W;
				}
			}

			public AggregateParameter MedicineConcentration
			{
				get
				{ 
					if(_MedicineConcentration_W == null)
					{
						_MedicineConcentration_W = TearOff.MedicineConcentration;
					}
					return _MedicineConcentration_W;
				}
			}

			public AggregateParameter Time
			{
				get
				{ 
					if(_Time_W == null)
					{
						_Time_W = TearOff.Time;
					}
					return _Time_W;
				}
			}

			public AggregateParameter ClinicBranchReservationID
			{
				get
				{ 
					if(_ClinicBranchReservationID_W == null)
					{
						_ClinicBranchReservationID_W = TearOff.ClinicBranchReservationID;
					}
					return _ClinicBranchReservationID_W;
				}
			}

			/// <summary>
			/// Lazily created by the TearOff property above.
			/// </summary>
			private _V_ClinicBranchReservationPrescriptionMedicine.AggregateClause.TearOffAggregateParameter _tearOff;
			
			/// <summary>
			/// Per-column caches, null until first read or after AggregateClauseReset.
			/// </summary>
			private AggregateParameter _ID_W = null;
			private AggregateParameter _Name_W = null;
			private AggregateParameter _NumOfDay_W = null;
			private AggregateParameter _Dose_W = null;
			private AggregateParameter _Note_W = null;
			private AggregateParameter _ClinicBranchReservaionPrescriptionID_W = null;
			private AggregateParameter _CreationDate_W = null;
			private AggregateParameter _Modified_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _UserID_W = null;
			private AggregateParameter _MedicineID_W = null;
			private AggregateParameter _MedicineConcentration_W = null;
			private AggregateParameter _Time_W = null;
			private AggregateParameter _ClinicBranchReservationID_W = null;
	
			/// <summary>
			/// Clears the cached aggregates, then flushes the Query's aggregate parameters, for the
			/// same reasons as WhereClauseReset. The where parameters are left untouched.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ID_W = null;
				_Name_W = null;
				_NumOfDay_W = null;
				_Dose_W = null;
				_Note_W = null;
				_ClinicBranchReservaionPrescriptionID_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_UserID_W = null;
				_MedicineID_W = null;
				_MedicineConcentration_W = null;
				_Time_W = null;
				_ClinicBranchReservationID_W = null;

				this._entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// Entity whose Query collects the aggregates; it is set once in the constructor.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion
	
		/// <summary>
		/// Builds no insert command for the view and returns null.
		/// </summary>
		protected override IDbCommand GetInsertCommand() {
    return null;
  }

		/// <summary>
		/// Builds no update command and returns null.
		/// </summary>
		protected override IDbCommand GetUpdateCommand() {
    return null;
  }

		/// <summary>
		/// Builds no delete command and returns null.
		/// </summary>
		protected override IDbCommand GetDeleteCommand() {
    return null;
  }
	}
}
