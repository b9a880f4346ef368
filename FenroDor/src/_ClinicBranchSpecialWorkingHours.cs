/*
 * Provides a typed data-access layer over the ClinicBranchSpecialWorkingHours table, with one
 * property for each of its 18 columns. Loads, inserts, updates and deletes all go through stored
 * procedures whose names begin with SchemaStoredProcedure followed by
 * "proc_ClinicBranchSpecialWorkingHours". Column values are read and written through the
 * BaseEntityClass getters and setters, keyed by column name. The nested Parameters, ColumnNames
 * and PropertyNames classes supply the SQL parameter shapes and name mappings that the loaders,
 * the query clauses and the command builders share. The Where and Aggregate clauses are created
 * lazily and push their parameters onto the entity's Query object. FlushData discards both
 * clauses, so the next access to either builds a fresh one.
 */
using System.Data.SqlClient;
using System.Data;
using System;
using System.Collections;
using System.Collections.Specialized;
using FenroDor;
using MyGeneration.dOOdads;

namespace FenroDor
{
	/// <summary>
	/// Abstract, so code works with a concrete subclass. All row access is delegated to
	/// BaseEntityClass by column name, and this class holds only two pieces of state of its own:
	/// the lazily created where and aggregate clause objects.
	/// </summary>
	public abstract class _ClinicBranchSpecialWorkingHours : BaseEntityClass
	{
		/// <summary>
		/// Stays null until the Where property is first read. After that the same instance is
		/// returned until FlushData sets the field back to null.
		/// </summary>
		private _ClinicBranchSpecialWorkingHours.WhereClause _whereClause = null;
		/// <summary>
		/// Same lifecycle as _whereClause, but driven by the Aggregate property. It is also cleared
		/// by FlushData.
		/// </summary>
		private _ClinicBranchSpecialWorkingHours.AggregateClause _aggregateClause = null;
		
		/// <summary>
		/// Both names are set to the same table name. QuerySource and MappingName are base-class
		/// properties, and the base class uses them wherever it needs the table or mapping name.
		/// </summary>
		public _ClinicBranchSpecialWorkingHours()
		{
			// Must match the table name the Query object targets. Renaming the table needs this
			// string and the stored procedure names changed together.
			this.QuerySource = "ClinicBranchSpecialWorkingHours";
			this.MappingName = "ClinicBranchSpecialWorkingHours";
		}

		/// <summary>
		/// Only forwards to the base implementation. No column of the new row, such as CreationDate
		/// or Modified, gets a default here, so callers must set any value the insert procedure
		/// requires before saving.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
        /// <summary>
        /// The clauses are dropped before the base flush. Their cached WhereParameter and
        /// AggregateParameter objects were registered on this entity's Query, and after a flush
        /// those cached objects would no longer describe the current query.
        /// </summary>
        public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			// Runs last, so the clause fields are already null whatever the base flush does.
			base.FlushData();
		}
		
		//=================================================================
		//  	public Function LoadAll() As Boolean
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
		    // A null dictionary is passed deliberately: the LoadAll procedure takes no arguments.
		    // The result depends entirely on what the procedure returns.
		    ListDictionary parameters = null;
            // The schema prefix is placed inside the square brackets ahead of the procedure name.
            // The boolean result is the base LoadFromSql result, passed through unchanged.
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchSpecialWorkingHoursLoadAll]", parameters);
		}
		
		
		//=================================================================
		//  public Overridable Function LoadByPrimaryKey()  As Boolean
		//=================================================================
		//  Loads a single row of via the primary key
		//=================================================================
        public virtual bool LoadByPrimaryKey(System.Int64 ID)
		{
            // The dictionary key is a freshly created SqlParameter describing @ID as BigInt. The
            // value is the requested key, which the base loader presumably binds to that
            // parameter.
            ListDictionary parameters = new ListDictionary();
			// ID is a 64-bit value, matching the BigInt parameter type. Any long is accepted here
			// with no range check; whether a row exists is decided by the procedure.
			parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.ID, ID);

            // Returns whatever LoadFromSql reports. A key with no matching row is not treated
            // specially in this method.
            return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchSpecialWorkingHoursLoadByPrimaryKey]", parameters);
		}

		#region Parameters
		
		/// <summary>
		/// Each getter builds a new SqlParameter on every read instead of returning a shared
		/// instance. An ADO.NET SqlParameter can belong to only one parameter collection at a time,
		/// so the insert, update and delete commands and each where or aggregate parameter get
		/// their own object.
		/// </summary>
		protected class Parameters 
		{
			/// <summary>
			/// Size 0 is used for fixed-width SQL types such as BigInt, Int and DateTime, where the
			/// provider derives the size from the type.
			/// </summary>
			public static SqlParameter ID
			{
				get
				{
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
			
			/// <summary>
			/// Day is NVarChar of at most 20 characters. Longer text assigned to Day is not trimmed
			/// or checked anywhere in this class.
			/// </summary>
			public static SqlParameter Day
			{
				get
				{
					return new SqlParameter("@Day", SqlDbType.NVarChar, 20);
				}
			}
			
			/// <summary>
			/// The hour and minute parts of each interval bound live in separate Int columns, for
			/// example FirstIntervalFromHour and FirstIntervalFromMin. Nothing in this class
			/// combines them or checks their ranges.
			/// </summary>
			public static SqlParameter FirstIntervalFromHour
			{
				get
				{
					return new SqlParameter("@FirstIntervalFromHour", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter FirstIntervalToHour
			{
				get
				{
					return new SqlParameter("@FirstIntervalToHour", SqlDbType.Int, 0);
				}
			}
			
			/// <summary>
			/// SecondIntervalHour is paired with SecondIntervalToHour in the same way that
			/// FirstIntervalFromHour is paired with FirstIntervalToHour; the name is used as it
			/// stands everywhere in this class.
			/// </summary>
			public static SqlParameter SecondIntervalHour
			{
				get
				{
					return new SqlParameter("@SecondIntervalHour", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter SecondIntervalToHour
			{
				get
				{
					return new SqlParameter("@SecondIntervalToHour", SqlDbType.Int, 0);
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
			
			/// <summary>
			/// ModifiedBy allows up to 250 characters, the largest explicit size among the
			/// parameters.
			/// </summary>
			public static SqlParameter ModifiedBy
			{
				get
				{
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
			
			public static SqlParameter SecondIntervalMin
			{
				get
				{
					return new SqlParameter("@SecondIntervalMin", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter SecondIntervalToMin
			{
				get
				{
					return new SqlParameter("@SecondIntervalToMin", SqlDbType.Int, 0);
				}
			}
			
			/// <summary>
			/// ReservationPerHour is a plain Int with no bounds enforced here. Zero or negative
			/// values pass straight through to the stored procedures.
			/// </summary>
			public static SqlParameter ReservationPerHour
			{
				get
				{
					return new SqlParameter("@ReservationPerHour", SqlDbType.Int, 0);
				}
			}
			
			/// <summary>
			/// StartDate and EndDate are DateTime columns. No ordering between them is checked in
			/// this class.
			/// </summary>
			public static SqlParameter StartDate
			{
				get
				{
					return new SqlParameter("@StartDate", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter EndDate
			{
				get
				{
					return new SqlParameter("@EndDate", SqlDbType.DateTime, 0);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Database column names. Each one equals its property name, so the two mapping tables
		/// below are identity maps for the 18 known names.
		/// </summary>
		public class ColumnNames
		{ 
            public const string ID = "ID";
            public const string ClinicID = "ClinicID";
            public const string ClinicBranchID = "ClinicBranchID";
            public const string Day = "Day";
            public const string FirstIntervalFromHour = "FirstIntervalFromHour";
            public const string FirstIntervalToHour = "FirstIntervalToHour";
            public const string SecondIntervalHour = "SecondIntervalHour";
            public const string SecondIntervalToHour = "SecondIntervalToHour";
            public const string CreationDate = "CreationDate";
            public const string Modified = "Modified";
            public const string ModifiedBy = "ModifiedBy";
            public const string FirstIntervalFromMin = "FirstIntervalFromMin";
            public const string FirstIntervalToMin = "FirstIntervalToMin";
            public const string SecondIntervalMin = "SecondIntervalMin";
            public const string SecondIntervalToMin = "SecondIntervalToMin";
            public const string ReservationPerHour = "ReservationPerHour";
            public const string StartDate = "StartDate";
            public const string EndDate = "EndDate";

			/// <summary>
			/// Builds the lookup table on the first call and reuses it afterwards. For example,
			/// ToPropertyName("Day") returns "Day". ToPropertyName("day") returns null, because a
			/// default Hashtable compares keys case-sensitively and a missing key yields null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// Lazy initialisation: the table is filled only once per process, on the first
				// lookup from any instance.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchSpecialWorkingHours.PropertyNames.ID;
					ht[ClinicID] = _ClinicBranchSpecialWorkingHours.PropertyNames.ClinicID;
					ht[ClinicBranchID] = _ClinicBranchSpecialWorkingHours.PropertyNames.ClinicBranchID;
					ht[Day] = _ClinicBranchSpecialWorkingHours.PropertyNames.Day;
					ht[FirstIntervalFromHour] = _ClinicBranchSpecialWorkingHours.PropertyNames.FirstIntervalFromHour;
					ht[FirstIntervalToHour] = _ClinicBranchSpecialWorkingHours.PropertyNames.FirstIntervalToHour;
					ht[SecondIntervalHour] = _ClinicBranchSpecialWorkingHours.PropertyNames.SecondIntervalHour;
					ht[SecondIntervalToHour] = _ClinicBranchSpecialWorkingHours.PropertyNames.SecondIntervalToHour;
					ht[CreationDate] = _ClinicBranchSpecialWorkingHours.PropertyNames.CreationDate;
					ht[Modified] = _ClinicBranchSpecialWorkingHours.PropertyNames.Modified;
					ht[ModifiedBy] = _ClinicBranchSpecialWorkingHours.PropertyNames.ModifiedBy;
					ht[FirstIntervalFromMin] = _ClinicBranchSpecialWorkingHours.PropertyNames.FirstIntervalFromMin;
					ht[FirstIntervalToMin] = _ClinicBranchSpecialWorkingHours.PropertyNames.FirstIntervalToMin;
					ht[SecondIntervalMin] = _ClinicBranchSpecialWorkingHours.PropertyNames.SecondIntervalMin;
					ht[SecondIntervalToMin] = _ClinicBranchSpecialWorkingHours.PropertyNames.SecondIntervalToMin;
					ht[ReservationPerHour] = _ClinicBranchSpecialWorkingHours.PropertyNames.ReservationPerHour;
					ht[StartDate] = _ClinicBranchSpecialWorkingHours.PropertyNames.StartDate;
					ht[EndDate] = _ClinicBranchSpecialWorkingHours.PropertyNames.EndDate;

				}
				// The cast of a missing entry gives null rather than throwing. Callers must handle
				// a null result for unknown column names.
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Static, so a single table is shared by every entity instance and by both mapping
			/// directions' callers.
			/// </summary>
			static private Hashtable ht = null; 
			 
        }
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// C# property names of the typed accessors. Each one equals its column name in this table.
		/// </summary>
		public class PropertyNames
		{
            public const string ID = "ID";
            public const string ClinicID = "ClinicID";
            public const string ClinicBranchID = "ClinicBranchID";
            public const string Day = "Day";
            public const string FirstIntervalFromHour = "FirstIntervalFromHour";
            public const string FirstIntervalToHour = "FirstIntervalToHour";
            public const string SecondIntervalHour = "SecondIntervalHour";
            public const string SecondIntervalToHour = "SecondIntervalToHour";
            public const string CreationDate = "CreationDate";
            public const string Modified = "Modified";
            public const string ModifiedBy = "ModifiedBy";
            public const string FirstIntervalFromMin = "FirstIntervalFromMin";
            public const string FirstIntervalToMin = "FirstIntervalToMin";
            public const string SecondIntervalMin = "SecondIntervalMin";
            public const string SecondIntervalToMin = "SecondIntervalToMin";
            public const string ReservationPerHour = "ReservationPerHour";
            public const string StartDate = "StartDate";
            public const string EndDate = "EndDate";
			
			/// <summary>
			/// The mirror of ColumnNames.ToPropertyName. It also returns null for an unknown or
			/// differently cased name, and builds its own separate static table on the first call.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchSpecialWorkingHours.ColumnNames.ID;
					ht[ClinicID] = _ClinicBranchSpecialWorkingHours.ColumnNames.ClinicID;
					ht[ClinicBranchID] = _ClinicBranchSpecialWorkingHours.ColumnNames.ClinicBranchID;
					ht[Day] = _ClinicBranchSpecialWorkingHours.ColumnNames.Day;
					ht[FirstIntervalFromHour] = _ClinicBranchSpecialWorkingHours.ColumnNames.FirstIntervalFromHour;
					ht[FirstIntervalToHour] = _ClinicBranchSpecialWorkingHours.ColumnNames.FirstIntervalToHour;
					ht[SecondIntervalHour] = _ClinicBranchSpecialWorkingHours.ColumnNames.SecondIntervalHour;
					ht[SecondIntervalToHour] = _ClinicBranchSpecialWorkingHours.ColumnNames.SecondIntervalToHour;
					ht[CreationDate] = _ClinicBranchSpecialWorkingHours.ColumnNames.CreationDate;
					ht[Modified] = _ClinicBranchSpecialWorkingHours.ColumnNames.Modified;
					ht[ModifiedBy] = _ClinicBranchSpecialWorkingHours.ColumnNames.ModifiedBy;
					ht[FirstIntervalFromMin] = _ClinicBranchSpecialWorkingHours.ColumnNames.FirstIntervalFromMin;
					ht[FirstIntervalToMin] = _ClinicBranchSpecialWorkingHours.ColumnNames.FirstIntervalToMin;
					ht[SecondIntervalMin] = _ClinicBranchSpecialWorkingHours.ColumnNames.SecondIntervalMin;
					ht[SecondIntervalToMin] = _ClinicBranchSpecialWorkingHours.ColumnNames.SecondIntervalToMin;
					ht[ReservationPerHour] = _ClinicBranchSpecialWorkingHours.ColumnNames.ReservationPerHour;
					ht[StartDate] = _ClinicBranchSpecialWorkingHours.ColumnNames.StartDate;
					ht[EndDate] = _ClinicBranchSpecialWorkingHours.ColumnNames.EndDate;

				}
				return (string)ht[propertyName];
			}
			
			/// <summary>
			/// A separate static table from the one in ColumnNames, although the two currently hold
			/// identical key/value pairs.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion		
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_-prefixed string accessors. They are useful where code binds to
		/// properties by name, such as a data-bound control, and needs the text form of a column.
		/// </summary>
		public class StringPropertyNames
		{
            public const string ID = "s_ID";
            public const string ClinicID = "s_ClinicID";
            public const string ClinicBranchID = "s_ClinicBranchID";
            public const string Day = "s_Day";
            public const string FirstIntervalFromHour = "s_FirstIntervalFromHour";
            public const string FirstIntervalToHour = "s_FirstIntervalToHour";
            public const string SecondIntervalHour = "s_SecondIntervalHour";
            public const string SecondIntervalToHour = "s_SecondIntervalToHour";
            public const string CreationDate = "s_CreationDate";
            public const string Modified = "s_Modified";
            public const string ModifiedBy = "s_ModifiedBy";
            public const string FirstIntervalFromMin = "s_FirstIntervalFromMin";
            public const string FirstIntervalToMin = "s_FirstIntervalToMin";
            public const string SecondIntervalMin = "s_SecondIntervalMin";
            public const string SecondIntervalToMin = "s_SecondIntervalToMin";
            public const string ReservationPerHour = "s_ReservationPerHour";
            public const string StartDate = "s_StartDate";
            public const string EndDate = "s_EndDate";
		}
		#endregion		
		
		#region Properties

        /// <summary>
        /// The typed accessors read and write the current row through base-class helpers keyed by
        /// the column name string. Renaming a column requires changing the string literal inside
        /// both the getter and the setter.
        /// </summary>
        public virtual System.Int64 ID
        {
            get
            {
                // Getlong is used for the Int64 column. What it returns when the column is DBNull
                // is decided by the base class; use s_ID or IsColumnNull to detect null.
                return base.Getlong("ID");
            }
            set
            {
                base.Setlong("ID", value);
            }
        }

        public virtual System.Int64 ClinicID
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

        public virtual System.Int64 ClinicBranchID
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
        /// The day is held as free text, not as a DayOfWeek or a number, so comparisons against Day
        /// are string comparisons.
        /// </summary>
        public virtual System.String Day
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

        /// <summary>
        /// Getint and Setint handle the Int32 columns. As with the long accessors, null handling
        /// belongs to the base class.
        /// </summary>
        public virtual System.Int32 FirstIntervalFromHour
        {
            get
            {
                return base.Getint("FirstIntervalFromHour");
            }
            set
            {
                base.Setint("FirstIntervalFromHour", value);
            }
        }

        public virtual System.Int32 FirstIntervalToHour
        {
            get
            {
                return base.Getint("FirstIntervalToHour");
            }
            set
            {
                base.Setint("FirstIntervalToHour", value);
            }
        }

        public virtual System.Int32 SecondIntervalHour
        {
            get
            {
                return base.Getint("SecondIntervalHour");
            }
            set
            {
                base.Setint("SecondIntervalHour", value);
            }
        }

        public virtual System.Int32 SecondIntervalToHour
        {
            get
            {
                return base.Getint("SecondIntervalToHour");
            }
            set
            {
                base.Setint("SecondIntervalToHour", value);
            }
        }

        /// <summary>
        /// CreationDate is not filled automatically by AddNew or by this property. It holds
        /// whatever the caller or the stored procedure writes.
        /// </summary>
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

        /// <summary>
        /// Modified and ModifiedBy are ordinary columns here. They are not updated automatically
        /// when other properties change.
        /// </summary>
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

        public virtual System.String ModifiedBy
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

        public virtual System.Int32 FirstIntervalFromMin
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

        public virtual System.Int32 FirstIntervalToMin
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

        public virtual System.Int32 SecondIntervalMin
        {
            get
            {
                return base.Getint("SecondIntervalMin");
            }
            set
            {
                base.Setint("SecondIntervalMin", value);
            }
        }

        public virtual System.Int32 SecondIntervalToMin
        {
            get
            {
                return base.Getint("SecondIntervalToMin");
            }
            set
            {
                base.Setint("SecondIntervalToMin", value);
            }
        }

        public virtual System.Int32 ReservationPerHour
        {
            get
            {
                return base.Getint("ReservationPerHour");
            }
            set
            {
                base.Setint("ReservationPerHour", value);
            }
        }

        /// <summary>
        /// StartDate and EndDate accept any DateTime. An EndDate earlier than StartDate is not
        /// rejected in this class.
        /// </summary>
        public virtual System.DateTime StartDate
        {
            get
            {
                return base.GetDateTime("StartDate");
            }
            set
            {
                base.SetDateTime("StartDate", value);
            }
        }

        public virtual System.DateTime EndDate
        {
            get
            {
                return base.GetDateTime("EndDate");
            }
            set
            {
                base.SetDateTime("EndDate", value);
            }
        }

        #endregion

        #region String Properties

        /// <summary>
        /// The string accessors treat the empty string as SQL null in both directions. The getter
        /// returns string.Empty for a null column. The setter nulls the column on string.Empty and
        /// otherwise parses the text through the base class.
        /// </summary>
        public virtual System.String s_ID
        {
            get
            {
                // The null check runs first, so the base string conversion is never asked to
                // format a null value.
                return this.IsColumnNull("ID") ? string.Empty : base.GetlongAsString("ID");
            }
            set
            {
                // Only the exact empty string clears the column. A null reference is not equal to
                // string.Empty, so it takes the parse path instead, as does whitespace such as "
                // ".
                if (string.Empty == value)
                    this.SetColumnNull("ID");
                else
                    this.ID = base.SetlongAsString("ID", value);
            }
        }

        public virtual System.String s_ClinicID
        {
            get
            {
                return this.IsColumnNull("ClinicID") ? string.Empty : base.GetlongAsString("ClinicID");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("ClinicID");
                else
                    this.ClinicID = base.SetlongAsString("ClinicID", value);
            }
        }

        public virtual System.String s_ClinicBranchID
        {
            get
            {
                return this.IsColumnNull("ClinicBranchID") ? string.Empty : base.GetlongAsString("ClinicBranchID");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("ClinicBranchID");
                else
                    this.ClinicBranchID = base.SetlongAsString("ClinicBranchID", value);
            }
        }

        /// <summary>
        /// Day is already a string, but it uses the same pattern: an empty string becomes a null
        /// column instead of an empty NVarChar value.
        /// </summary>
        public virtual System.String s_Day
        {
            get
            {
                return this.IsColumnNull("Day") ? string.Empty : base.GetstringAsString("Day");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("Day");
                else
                    this.Day = base.SetstringAsString("Day", value);
            }
        }

        /// <summary>
        /// For example, setting s_FirstIntervalFromHour to "9" stores 9 through
        /// FirstIntervalFromHour, and setting it to "" makes the column null. Text that is not a
        /// number is handled by SetintAsString.
        /// </summary>
        public virtual System.String s_FirstIntervalFromHour
        {
            get
            {
                return this.IsColumnNull("FirstIntervalFromHour") ? string.Empty : base.GetintAsString("FirstIntervalFromHour");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("FirstIntervalFromHour");
                else
                    this.FirstIntervalFromHour = base.SetintAsString("FirstIntervalFromHour", value);
            }
        }

        public virtual System.String s_FirstIntervalToHour
        {
            get
            {
                return this.IsColumnNull("FirstIntervalToHour") ? string.Empty : base.GetintAsString("FirstIntervalToHour");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("FirstIntervalToHour");
                else
                    this.FirstIntervalToHour = base.SetintAsString("FirstIntervalToHour", value);
            }
        }

        public virtual System.String s_SecondIntervalHour
        {
            get
            {
                return this.IsColumnNull("SecondIntervalHour") ? string.Empty : base.GetintAsString("SecondIntervalHour");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("SecondIntervalHour");
                else
                    this.SecondIntervalHour = base.SetintAsString("SecondIntervalHour", value);
            }
        }

        public virtual System.String s_SecondIntervalToHour
        {
            get
            {
                return this.IsColumnNull("SecondIntervalToHour") ? string.Empty : base.GetintAsString("SecondIntervalToHour");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("SecondIntervalToHour");
                else
                    this.SecondIntervalToHour = base.SetintAsString("SecondIntervalToHour", value);
            }
        }

        /// <summary>
        /// The date text is formatted and parsed by the base-class DateTime string helpers, so the
        /// accepted format is theirs and not fixed here.
        /// </summary>
        public virtual System.String s_CreationDate
        {
            get
            {
                return this.IsColumnNull("CreationDate") ? string.Empty : base.GetDateTimeAsString("CreationDate");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("CreationDate");
                else
                    this.CreationDate = base.SetDateTimeAsString("CreationDate", value);
            }
        }

        public virtual System.String s_Modified
        {
            get
            {
                return this.IsColumnNull("Modified") ? string.Empty : base.GetDateTimeAsString("Modified");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("Modified");
                else
                    this.Modified = base.SetDateTimeAsString("Modified", value);
            }
        }

        public virtual System.String s_ModifiedBy
        {
            get
            {
                return this.IsColumnNull("ModifiedBy") ? string.Empty : base.GetstringAsString("ModifiedBy");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("ModifiedBy");
                else
                    this.ModifiedBy = base.SetstringAsString("ModifiedBy", value);
            }
        }

        public virtual System.String s_FirstIntervalFromMin
        {
            get
            {
                return this.IsColumnNull("FirstIntervalFromMin") ? string.Empty : base.GetintAsString("FirstIntervalFromMin");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("FirstIntervalFromMin");
                else
                    this.FirstIntervalFromMin = base.SetintAsString("FirstIntervalFromMin", value);
            }
        }

        public virtual System.String s_FirstIntervalToMin
        {
            get
            {
                return this.IsColumnNull("FirstIntervalToMin") ? string.Empty : base.GetintAsString("FirstIntervalToMin");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("FirstIntervalToMin");
                else
                    this.FirstIntervalToMin = base.SetintAsString("FirstIntervalToMin", value);
            }
        }

        public virtual System.String s_SecondIntervalMin
        {
            get
            {
                return this.IsColumnNull("SecondIntervalMin") ? string.Empty : base.GetintAsString("SecondIntervalMin");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("SecondIntervalMin");
                else
                    this.SecondIntervalMin = base.SetintAsString("SecondIntervalMin", value);
            }
        }

        public virtual System.String s_SecondIntervalToMin
        {
            get
            {
                return this.IsColumnNull("SecondIntervalToMin") ? string.Empty : base.GetintAsString("SecondIntervalToMin");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("SecondIntervalToMin");
                else
                    this.SecondIntervalToMin = base.SetintAsString("SecondIntervalToMin", value);
            }
        }

        /// <summary>
        /// Setting s_ReservationPerHour to "" nulls the column. This differs from setting
        /// ReservationPerHour to 0, which stores a real zero.
        /// </summary>
        public virtual System.String s_ReservationPerHour
        {
            get
            {
                return this.IsColumnNull("ReservationPerHour") ? string.Empty : base.GetintAsString("ReservationPerHour");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("ReservationPerHour");
                else
                    this.ReservationPerHour = base.SetintAsString("ReservationPerHour", value);
            }
        }

        public virtual System.String s_StartDate
        {
            get
            {
                return this.IsColumnNull("StartDate") ? string.Empty : base.GetDateTimeAsString("StartDate");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("StartDate");
                else
                    this.StartDate = base.SetDateTimeAsString("StartDate", value);
            }
        }

        public virtual System.String s_EndDate
        {
            get
            {
                return this.IsColumnNull("EndDate") ? string.Empty : base.GetDateTimeAsString("EndDate");
            }
            set
            {
                if (string.Empty == value)
                    this.SetColumnNull("EndDate");
                else
                    this.EndDate = base.SetDateTimeAsString("EndDate", value);
            }
        }

        #endregion

		#region Where Clause
        /// <summary>
        /// Created on first access and reused afterwards. Conditions therefore accumulate on the
        /// same clause until WhereClauseReset or FlushData.
        /// </summary>
        public _ClinicBranchSpecialWorkingHours.WhereClause Where
		{
			get
			{
				// After FlushData this is null again, so the next read builds a new clause bound
				// to this same entity.
				if(_whereClause == null)
				{
					_whereClause = new _ClinicBranchSpecialWorkingHours.WhereClause(this);
				}

				return _whereClause;
			}
		}
		
		/// <summary>
		/// Offers two ways to add filter conditions: the cached properties, which register each
		/// column at most once, and TearOff, which registers a new condition on every read. Both
		/// add to the owning entity's Query object.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is typed as BusinessEntity, so the clause reaches only its Query member.
			/// All conditions land on the Query of the entity passed in here.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One TearOff helper is cached per clause. It holds no per-column state, so reusing it
			/// does not reuse conditions.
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
			/// Every getter has a side effect: it builds a new WhereParameter and adds it to the
			/// entity's Query before returning it. Reading TearOff.StartDate twice therefore yields
			/// two separate conditions, which is how a range on one column, such as a lower and an
			/// upper bound on StartDate, can be expressed.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Keeps the clause only to reach its private _entity field, which is accessible
				/// because this class is nested inside WhereClause.
				/// </summary>
				public TearOffWhereParameter(_ClinicBranchSpecialWorkingHours.WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter ID
				{
					get
					{
						// The WhereParameter pairs the column name with a freshly made
						// SqlParameter of the matching SQL type. This is why Parameters creates a
						// new instance on each read.
						WhereParameter parm = new WhereParameter("ID", _ClinicBranchSpecialWorkingHours.Parameters.ID);
						// Registration happens at construction, before the caller sets any value
						// or operator on the returned object. The caller configures it afterwards
						// through the returned reference.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
		
				public WhereParameter ClinicID
				{
					get
					{
						WhereParameter parm = new WhereParameter("ClinicID", _ClinicBranchSpecialWorkingHours.Parameters.ClinicID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
		
				public WhereParameter ClinicBranchID
				{
					get
					{
						WhereParameter parm = new WhereParameter("ClinicBranchID", _ClinicBranchSpecialWorkingHours.Parameters.ClinicBranchID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
		
				public WhereParameter Day
				{
					get
					{
						WhereParameter parm = new WhereParameter("Day", _ClinicBranchSpecialWorkingHours.Parameters.Day);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
		
				public WhereParameter FirstIntervalFromHour
				{
					get
					{
						WhereParameter parm = new WhereParameter("FirstIntervalFromHour", _ClinicBranchSpecialWorkingHours.Parameters.FirstIntervalFromHour);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
		
				public WhereParameter FirstIntervalToHour
				{
					get
					{
						WhereParameter parm = new WhereParameter("FirstIntervalToHour", _ClinicBranchSpecialWorkingHours.Parameters.FirstIntervalToHour);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
		
				public WhereParameter SecondIntervalHour
				{
					get
					{
						WhereParameter parm = new WhereParameter("SecondIntervalHour", _ClinicBranchSpecialWorkingHours.Parameters.SecondIntervalHour);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
		
				public WhereParameter SecondIntervalToHour
				{
					get
					{
						WhereParameter parm = new WhereParameter("SecondIntervalToHour", _ClinicBranchSpecialWorkingHours.Parameters.SecondIntervalToHour);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
		
				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter parm = new WhereParameter("CreationDate", _ClinicBranchSpecialWorkingHours.Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
			
				public WhereParameter Modified
				{
					get
					{
						WhereParameter parm = new WhereParameter("Modified", _ClinicBranchSpecialWorkingHours.Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
			
				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter parm = new WhereParameter("ModifiedBy", _ClinicBranchSpecialWorkingHours.Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
		
				public WhereParameter FirstIntervalFromMin
				{
					get
					{
						WhereParameter parm = new WhereParameter("FirstIntervalFromMin", _ClinicBranchSpecialWorkingHours.Parameters.FirstIntervalFromMin);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
		
				public WhereParameter FirstIntervalToMin
				{
					get
					{
						WhereParameter parm = new WhereParameter("FirstIntervalToMin", _ClinicBranchSpecialWorkingHours.Parameters.FirstIntervalToMin);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
		
				public WhereParameter SecondIntervalMin
				{
					get
					{
						WhereParameter parm = new WhereParameter("SecondIntervalMin", _ClinicBranchSpecialWorkingHours.Parameters.SecondIntervalMin);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
		
				public WhereParameter SecondIntervalToMin
				{
					get
					{
						WhereParameter parm = new WhereParameter("SecondIntervalToMin", _ClinicBranchSpecialWorkingHours.Parameters.SecondIntervalToMin);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
		
				public WhereParameter ReservationPerHour
				{
					get
					{
						WhereParameter parm = new WhereParameter("ReservationPerHour", _ClinicBranchSpecialWorkingHours.Parameters.ReservationPerHour);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
		
				public WhereParameter StartDate
				{
					get
					{
						WhereParameter parm = new WhereParameter("StartDate", _ClinicBranchSpecialWorkingHours.Parameters.StartDate);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
		
				public WhereParameter EndDate
				{
					get
					{
						WhereParameter parm = new WhereParameter("EndDate", _ClinicBranchSpecialWorkingHours.Parameters.EndDate);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 

				/// <summary>
				/// The back-reference to the owning clause, through which every getter reaches the
				/// entity's Query.
				/// </summary>
				private _ClinicBranchSpecialWorkingHours.WhereClause _clause;
			}
			#endregion
		
			#region WhereParameter Properties
			
            /// <summary>
            /// The cached form: the first read registers a condition via TearOff, and later reads
            /// return that same object. Where.ID read three times still adds just one condition.
            /// Use TearOff when a second condition on the same column is needed.
            /// </summary>
            public WhereParameter ID
            {
                get
                {
					// A null field means no condition for this column has been registered since
					// the last reset.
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

            public WhereParameter FirstIntervalFromHour
            {
                get
                {
					if(_FirstIntervalFromHour_W == null)
					{
                    	_FirstIntervalFromHour_W = TearOff.FirstIntervalFromHour;
					}
					return _FirstIntervalFromHour_W;
                }
            }

            public WhereParameter FirstIntervalToHour
            {
                get
                {
					if(_FirstIntervalToHour_W == null)
					{
                    	_FirstIntervalToHour_W = TearOff.FirstIntervalToHour;
					}
					return _FirstIntervalToHour_W;
                }
            }

            public WhereParameter SecondIntervalHour
            {
                get
                {
					if(_SecondIntervalHour_W == null)
					{
                    	_SecondIntervalHour_W = TearOff.SecondIntervalHour;
					}
					return _SecondIntervalHour_W;
                }
            }

            public WhereParameter SecondIntervalToHour
            {
                get
                {
					if(_SecondIntervalToHour_W == null)
					{
                    	_SecondIntervalToHour_W = TearOff.SecondIntervalToHour;
					}
					return _SecondIntervalToHour_W;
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

            public WhereParameter SecondIntervalMin
            {
                get
                {
					if(_SecondIntervalMin_W == null)
					{
                    	_SecondIntervalMin_W = TearOff.SecondIntervalMin;
					}
					return _SecondIntervalMin_W;
                }
            }

            public WhereParameter SecondIntervalToMin
            {
                get
                {
					if(_SecondIntervalToMin_W == null)
					{
                    	_SecondIntervalToMin_W = TearOff.SecondIntervalToMin;
					}
					return _SecondIntervalToMin_W;
                }
            }

            public WhereParameter ReservationPerHour
            {
                get
                {
					if(_ReservationPerHour_W == null)
					{
                    	_ReservationPerHour_W = TearOff.ReservationPerHour;
					}
					return _ReservationPerHour_W;
                }
            }

            public WhereParameter StartDate
            {
                get
                {
					if(_StartDate_W == null)
					{
                    	_StartDate_W = TearOff.StartDate;
					}
					return _StartDate_W;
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

			/// <summary>
			/// One cache slot per column. A non-null slot means that column's condition is already
			/// on the Query.
			/// </summary>
			private WhereParameter _ID_W = null;
			private WhereParameter _ClinicID_W = null;
			private WhereParameter _ClinicBranchID_W = null;
			private WhereParameter _Day_W = null;
			private WhereParameter _FirstIntervalFromHour_W = null;
			private WhereParameter _FirstIntervalToHour_W = null;
			private WhereParameter _SecondIntervalHour_W = null;
			private WhereParameter _SecondIntervalToHour_W = null;
			private WhereParameter _CreationDate_W = null;
			private WhereParameter _Modified_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _FirstIntervalFromMin_W = null;
			private WhereParameter _FirstIntervalToMin_W = null;
			private WhereParameter _SecondIntervalMin_W = null;
			private WhereParameter _SecondIntervalToMin_W = null;
			private WhereParameter _ReservationPerHour_W = null;
			private WhereParameter _StartDate_W = null;
			private WhereParameter _EndDate_W = null;

			/// <summary>
			/// Both steps are needed. Clearing only the fields would leave the old conditions on
			/// the Query, while flushing only the Query would leave cached objects that are no
			/// longer part of it, so setting their values would not affect the next query.
			/// </summary>
			public void WhereClauseReset()
			{
				_ID_W = null;
				_ClinicID_W = null;
				_ClinicBranchID_W = null;
				_Day_W = null;
				_FirstIntervalFromHour_W = null;
				_FirstIntervalToHour_W = null;
				_SecondIntervalHour_W = null;
				_SecondIntervalToHour_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_FirstIntervalFromMin_W = null;
				_FirstIntervalToMin_W = null;
				_SecondIntervalMin_W = null;
				_SecondIntervalToMin_W = null;
				_ReservationPerHour_W = null;
				_StartDate_W = null;
				_EndDate_W = null;
				
				// Runs after the fields are cleared, so the cache and the Query both end up empty.
				this._entity.Query.FlushWhereParameters();
			}
			#endregion
			
			#region Private Instance Variables
			/// <summary>
			/// The owning entity, shared with the TearOff helper. Every parameter this clause
			/// creates is added to this entity's Query.
			/// </summary>
			private BusinessEntity _entity;  
			private TearOffWhereParameter _tearOff;
			#endregion
		}

		#endregion
		
		#region Aggregate Clause
        /// <summary>
        /// Lazily created like Where and discarded by FlushData, so aggregate selections persist
        /// across reads of this property until a flush or AggregateClauseReset.
        /// </summary>
        public _ClinicBranchSpecialWorkingHours.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _ClinicBranchSpecialWorkingHours.AggregateClause(this);
				}

				return _aggregateClause;
			}
		}
		

		/// <summary>
		/// Mirrors WhereClause, but adds AggregateParameter objects through AddAggregateParameter,
		/// so aggregate selections and filter conditions are kept separately on the same Query.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Cached in the same way as the where clause's TearOff. The helper itself carries no
			/// per-column state.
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
			/// Each getter adds a new aggregate on every read. For example, reading
			/// TearOff.ReservationPerHour twice lets two different aggregate functions over that
			/// column be requested.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_ClinicBranchSpecialWorkingHours.AggregateClause clause)
				{
					this._clause = clause;
				}

		        public AggregateParameter ID
		        {
		            get
		            {
		                // Built from the column name and a fresh SqlParameter, the same shape as
		                // the where parameters, but registered as an aggregate.
		                AggregateParameter aggregate = new AggregateParameter("ID", _ClinicBranchSpecialWorkingHours.Parameters.ID);
		                // Added to the Query at construction time; the caller then configures the
		                // returned object through its own reference.
		                this._clause._entity.Query.AddAggregateParameter(aggregate);
		                return aggregate;
		            }
		        }	
		        public AggregateParameter ClinicID
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter("ClinicID", _ClinicBranchSpecialWorkingHours.Parameters.ClinicID);
		                this._clause._entity.Query.AddAggregateParameter(aggregate);
		                return aggregate;
		            }
		        }	
		        public AggregateParameter ClinicBranchID
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter("ClinicBranchID", _ClinicBranchSpecialWorkingHours.Parameters.ClinicBranchID);
		                this._clause._entity.Query.AddAggregateParameter(aggregate);
		                return aggregate;
		            }
		        }	
		        public AggregateParameter Day
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter("Day", _ClinicBranchSpecialWorkingHours.Parameters.Day);
		                this._clause._entity.Query.AddAggregateParameter(aggregate);
		                return aggregate;
		            }
		        }	
		        public AggregateParameter FirstIntervalFromHour
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter("FirstIntervalFromHour", _ClinicBranchSpecialWorkingHours.Parameters.FirstIntervalFromHour);
		                this._clause._entity.Query.AddAggregateParameter(aggregate);
		                return aggregate;
		            }
		        }	
		        public AggregateParameter FirstIntervalToHour
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter("FirstIntervalToHour", _ClinicBranchSpecialWorkingHours.Parameters.FirstIntervalToHour);
		                this._clause._entity.Query.AddAggregateParameter(aggregate);
		                return aggregate;
		            }
		        }	
		        public AggregateParameter SecondIntervalHour
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter("SecondIntervalHour", _ClinicBranchSpecialWorkingHours.Parameters.SecondIntervalHour);
		                this._clause._entity.Query.AddAggregateParameter(aggregate);
		                return aggregate;
		            }
		        }	
		        public AggregateParameter SecondIntervalToHour
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter("SecondIntervalToHour", _ClinicBranchSpecialWorkingHours.Parameters.SecondIntervalToHour);
		                this._clause._entity.Query.AddAggregateParameter(aggregate);
		                return aggregate;
		            }
		        }	
		        public AggregateParameter CreationDate
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter("CreationDate", _ClinicBranchSpecialWorkingHours.Parameters.CreationDate);
		                this._clause._entity.Query.AddAggregateParameter(aggregate);
		                return aggregate;
		            }
		        }	
		        public AggregateParameter Modified
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter("Modified", _ClinicBranchSpecialWorkingHours.Parameters.Modified);
		                this._clause._entity.Query.AddAggregateParameter(aggregate);
		                return aggregate;
		            }
		        }	
		        public AggregateParameter ModifiedBy
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter("ModifiedBy", _ClinicBranchSpecialWorkingHours.Parameters.ModifiedBy);
		                this._clause._entity.Query.AddAggregateParameter(aggregate);
		                return aggregate;
		            }
		        }	
		        public AggregateParameter FirstIntervalFromMin
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter("FirstIntervalFromMin", _ClinicBranchSpecialWorkingHours.Parameters.FirstIntervalFromMin);
		                this._clause._entity.Query.AddAggregateParameter(aggregate);
		                return aggregate;
		            }
		        }	
		        public AggregateParameter FirstIntervalToMin
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter("FirstIntervalToMin", _ClinicBranchSpecialWorkingHours.Parameters.FirstIntervalToMin);
		                this._clause._entity.Query.AddAggregateParameter(aggregate);
		                return aggregate;
		            }
		        }	
		        public AggregateParameter SecondIntervalMin
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter("SecondIntervalMin", _ClinicBranchSpecialWorkingHours.Parameters.SecondIntervalMin);
		                this._clause._entity.Query.AddAggregateParameter(aggregate);
		                return aggregate;
		            }
		        }	
		        public AggregateParameter SecondIntervalToMin
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter("SecondIntervalToMin", _ClinicBranchSpecialWorkingHours.Parameters.SecondIntervalToMin);
		                this._clause._entity.Query.AddAggregateParameter(aggregate);
		                return aggregate;
		            }
		        }	
		        public AggregateParameter ReservationPerHour
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter("ReservationPerHour", _ClinicBranchSpecialWorkingHours.Parameters.ReservationPerHour);
		                this._clause._entity.Query.AddAggregateParameter(aggregate);
		                return aggregate;
		            }
		        }	
		        public AggregateParameter StartDate
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter("StartDate", _ClinicBranchSpecialWorkingHours.Parameters.StartDate);
		                this._clause._entity.Query.AddAggregateParameter(aggregate);
		                return aggregate;
		            }
		        }	
		        public AggregateParameter EndDate
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter("EndDate", _ClinicBranchSpecialWorkingHours.Parameters.EndDate);
		                this._clause._entity.Query.AddAggregateParameter(aggregate);
		                return aggregate;
		            }
		        }	

				/// <summary>
				/// The back-reference through which each getter reaches the owning entity's Query.
				/// </summary>
				private _ClinicBranchSpecialWorkingHours.AggregateClause _clause;
			}
			#endregion
			
			#region AggregateParameter Properties
			
	        /// <summary>
	        /// The cached form: the first read adds an aggregate for ID via TearOff, and later
	        /// reads return that same object without adding another. The backing fields reuse the
	        /// _W suffix of the where clause but hold AggregateParameter objects.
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

	        public AggregateParameter FirstIntervalFromHour
	        {
	            get
	            {
					if(_FirstIntervalFromHour_W == null)
					{
	                	_FirstIntervalFromHour_W = TearOff.FirstIntervalFromHour;
					}
					return _FirstIntervalFromHour_W;
                }
            }

	        public AggregateParameter FirstIntervalToHour
	        {
	            get
	            {
					if(_FirstIntervalToHour_W == null)
					{
	                	_FirstIntervalToHour_W = TearOff.FirstIntervalToHour;
					}
					return _FirstIntervalToHour_W;
                }
            }

	        public AggregateParameter SecondIntervalHour
	        {
	            get
	            {
					if(_SecondIntervalHour_W == null)
					{
	                	_SecondIntervalHour_W = TearOff.SecondIntervalHour;
					}
					return _SecondIntervalHour_W;
                }
            }

	        public AggregateParameter SecondIntervalToHour
	        {
	            get
	            {
					if(_SecondIntervalToHour_W == null)
					{
	                	_SecondIntervalToHour_W = TearOff.SecondIntervalToHour;
					}
					return _SecondIntervalToHour_W;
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

	        public AggregateParameter SecondIntervalMin
	        {
	            get
	            {
					if(_SecondIntervalMin_W == null)
					{
	                	_SecondIntervalMin_W = TearOff.SecondIntervalMin;
					}
					return _SecondIntervalMin_W;
                }
            }

	        public AggregateParameter SecondIntervalToMin
	        {
	            get
	            {
					if(_SecondIntervalToMin_W == null)
					{
	                	_SecondIntervalToMin_W = TearOff.SecondIntervalToMin;
					}
					return _SecondIntervalToMin_W;
                }
            }

	        public AggregateParameter ReservationPerHour
	        {
	            get
	            {
					if(_ReservationPerHour_W == null)
					{
	                	_ReservationPerHour_W = TearOff.ReservationPerHour;
					}
					return _ReservationPerHour_W;
                }
            }

	        public AggregateParameter StartDate
	        {
	            get
	            {
					if(_StartDate_W == null)
					{
	                	_StartDate_W = TearOff.StartDate;
					}
					return _StartDate_W;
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

			/// <summary>
			/// One slot per column. A non-null slot means that column's aggregate is already
			/// registered on the Query.
			/// </summary>
			private AggregateParameter _ID_W = null;
			private AggregateParameter _ClinicID_W = null;
			private AggregateParameter _ClinicBranchID_W = null;
			private AggregateParameter _Day_W = null;
			private AggregateParameter _FirstIntervalFromHour_W = null;
			private AggregateParameter _FirstIntervalToHour_W = null;
			private AggregateParameter _SecondIntervalHour_W = null;
			private AggregateParameter _SecondIntervalToHour_W = null;
			private AggregateParameter _CreationDate_W = null;
			private AggregateParameter _Modified_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _FirstIntervalFromMin_W = null;
			private AggregateParameter _FirstIntervalToMin_W = null;
			private AggregateParameter _SecondIntervalMin_W = null;
			private AggregateParameter _SecondIntervalToMin_W = null;
			private AggregateParameter _ReservationPerHour_W = null;
			private AggregateParameter _StartDate_W = null;
			private AggregateParameter _EndDate_W = null;

			/// <summary>
			/// Clears the cached aggregates and then flushes them from the Query. Skipping either
			/// step leaves the cache and the Query out of step, as with WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ID_W = null;
				_ClinicID_W = null;
				_ClinicBranchID_W = null;
				_Day_W = null;
				_FirstIntervalFromHour_W = null;
				_FirstIntervalToHour_W = null;
				_SecondIntervalHour_W = null;
				_SecondIntervalToHour_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_FirstIntervalFromMin_W = null;
				_FirstIntervalToMin_W = null;
				_SecondIntervalMin_W = null;
				_SecondIntervalToMin_W = null;
				_ReservationPerHour_W = null;
				_StartDate_W = null;
				_EndDate_W = null;
				

				// Only the aggregate parameters are flushed; any where conditions on the same
				// Query are left in place.
				this._entity.Query.FlushAggregateParameters();
			}
			#endregion
			
			#region Private Instance Variables
			/// <summary>
			/// The owning entity and the cached TearOff helper. This state is separate from the
			/// where clause's, although both point at the same entity.
			/// </summary>
			private BusinessEntity _entity;  
			private TearOffAggregateParameter _tearOff;
			#endregion
		}

		#endregion
		
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The insert procedure receives every column, including ID. Its name is built with the
			// same bracketed schema prefix as the loaders.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchSpecialWorkingHoursInsert]";
	
			// Must run before the lookup below. Looking up a SqlParameterCollection entry by a
			// name that is not present throws, so @ID has to be added first.
			CreateParameters(cmd);
			
			SqlParameter p;
			// Parameters.ID is read here only for its name, "@ID". The SqlParameter it creates is
			// discarded, and the lookup returns the instance already added to cmd.
			p = cmd.Parameters[_ClinicBranchSpecialWorkingHours.Parameters.ID.ParameterName];
			// Only ID changes direction. Every other parameter stays Input, so all values come
			// from the row and nothing else is read back.
			p.Direction = ParameterDirection.Output;
    
			return cmd;
		}
	
		/// <summary>
		/// Unlike insert, ID stays an input parameter here. Its current row value identifies the
		/// row for the update procedure, and all other columns are sent as new values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchSpecialWorkingHoursUpdate]";
	
			// Uses the same full parameter set as insert, so both procedures must accept exactly
			// these 18 parameter names and types.
			CreateParameters(cmd);
			      
			return cmd;
		}
	
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchSpecialWorkingHoursDelete]";
	
			SqlParameter p;
			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.ID);
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.ID;
			// The key is read from the Current version of the row, the same version the insert and
			// update commands use.
			p.SourceVersion = DataRowVersion.Current;

  
			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column, 18 in all, in a fixed order. Each is bound to its DataRow
		/// column through SourceColumn and takes the Current version, so an adapter fills them from
		/// the row as it stands after edits. The returned command is the same object passed in.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
		
			// ID is added here as an ordinary input. GetInsertCommand changes its direction
			// afterwards, and GetUpdateCommand leaves it as input.
			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.ID);
			// SourceColumn comes from ColumnNames, not PropertyNames. The two are identical in
			// this table, but the binding needs the DataRow column name.
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.ID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.ClinicID);
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.ClinicID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.ClinicBranchID);
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.ClinicBranchID;
			p.SourceVersion = DataRowVersion.Current;

			// Day keeps its NVarChar size of 20 from Parameters. Values are sent as they are in
			// the row, with no trimming here.
			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.Day);
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.Day;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.FirstIntervalFromHour);
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.FirstIntervalFromHour;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.FirstIntervalToHour);
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.FirstIntervalToHour;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.SecondIntervalHour);
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.SecondIntervalHour;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.SecondIntervalToHour);
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.SecondIntervalToHour;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.CreationDate);
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.CreationDate;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.Modified);
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.Modified;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.ModifiedBy);
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.ModifiedBy;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.FirstIntervalFromMin);
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.FirstIntervalFromMin;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.FirstIntervalToMin);
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.FirstIntervalToMin;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.SecondIntervalMin);
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.SecondIntervalMin;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.SecondIntervalToMin);
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.SecondIntervalToMin;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.ReservationPerHour);
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.ReservationPerHour;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.StartDate);
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.StartDate;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchSpecialWorkingHours.Parameters.EndDate);
			p.SourceColumn = _ClinicBranchSpecialWorkingHours.ColumnNames.EndDate;
			p.SourceVersion = DataRowVersion.Current;


			// Callers ignore this return value and keep using the command they passed in.
			return cmd;
		}

	}
}
