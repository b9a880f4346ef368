/*
 * Binds the ClinicBranchWorkingHours table to a dOOdads business entity, with one typed property
 * and one string property per column. Rows are loaded by LoadAll or LoadByPrimaryKey, and written
 * through the insert, update and delete commands; every one of these calls a stored procedure
 * whose bracketed name starts with SchemaStoredProcedure. Filters and aggregates are built through
 * the Where and Aggregate properties, whose clause objects register WhereParameter or
 * AggregateParameter instances with the entity's Query and cache one per column. The entity holds
 * both clause objects until FlushData clears them, and the next access after a flush builds new
 * clauses with empty caches. The nested name classes translate between the column, property and s_
 * spellings of the same sixteen fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace FenroDor
{
	/// <summary>
	/// Abstract, so callers work through a derived class. The table name in the constructor, the
	/// procedure names in the load and command methods, and the column strings in every accessor
	/// all refer to the same table. Renaming a column therefore means changing ColumnNames,
	/// PropertyNames, StringPropertyNames, the typed and s_ properties, both clause classes and
	/// CreateParameters together.
	/// </summary>
	public abstract class _ClinicBranchWorkingHours : BaseEntityClass
	{
        public _ClinicBranchWorkingHours()
		{
			// Both QuerySource and MappingName are set to the table name, and the constructor is
			// the only place in this class that assigns them, so they are in place before any load
			// or query runs.
			this.QuerySource = "ClinicBranchWorkingHours";
			this.MappingName = "ClinicBranchWorkingHours";
		}
	
		//=================================================================
		//  public Overrides void AddNew()
		//=================================================================
		//
		//=================================================================
		public override void AddNew()
		{
			// Only defers to the base. ID is not filled in here because the insert command returns
			// it from the procedure as an output parameter.
			base.AddNew();
		}

        public override void FlushData()
        {
            // Nulling both cached clauses makes the next read of Where or Aggregate build a fresh
            // clause object with empty per-column caches. Without this step, a cached
            // WhereParameter or AggregateParameter from before the flush would keep being handed
            // back on later reads.
            _whereClause = null;
            _aggregateClause = null;
            base.FlushData();
        }

            #region LoadAll

            /// <summary>
            /// Loads rows through the LoadAll procedure and returns whatever LoadFromSql reports.
            /// The procedure name is wrapped in brackets with the SchemaStoredProcedure prefix, the
            /// same way as every other procedure name in this class.
            /// </summary>
            public bool LoadAll()
		{
    		// A null dictionary, not an empty one, is passed because the procedure takes no
    		// arguments.
    		ListDictionary parameters = null;

    		return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchWorkingHoursLoadAll]", parameters);
    	}

        #endregion

		#region LoadByPrimaryKey

        /// <summary>
        /// Loads by key through the LoadByPrimaryKey procedure and returns the result of
        /// LoadFromSql. It is virtual, so a derived class can replace it.
        /// </summary>
        public virtual bool LoadByPrimaryKey(long ID)
		{
    		ListDictionary parameters = new ListDictionary();
    		// The dictionary key is a fresh SqlParameter named @ID of type BigInt, and the value
    		// is the long to send. For example, ID = 42 produces the single entry (@ID, 42).
    		parameters.Add(_ClinicBranchWorkingHours.Parameters.ID, ID);

    		return LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchWorkingHoursLoadByPrimaryKey]", parameters);
		}
		#endregion

		#region Parameters
		/// <summary>
		/// Builds the SqlParameter objects used by the loads, the clause classes and the commands.
		/// Each getter returns a new instance on every read. This matters because an SqlParameter
		/// can sit in only one SqlParameterCollection at a time, so one shared instance could not
		/// be added to both the insert and the update command.
		/// </summary>
		protected class Parameters
		{
			public static SqlParameter ID
			{
				get
				{
					// Size 0 is passed for fixed-length types such as BigInt, Int and DateTime,
					// whose length comes from the type itself.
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
					// Day is sent as NVarChar with size 20, so SqlClient truncates longer text to
					// 20 characters when it sends the value. ModifiedBy below uses the same rule
					// with 250.
					return new SqlParameter("@Day", SqlDbType.NVarChar, 20);
				}
			}
			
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
			/// SQL Server matches stored-procedure arguments by name, so this spelling must match
			/// the procedures' parameter exactly.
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
			
			public static SqlParameter ReservationPerHour
			{
				get
				{
					return new SqlParameter("@ReservationPerHour", SqlDbType.Int, 0);
				}
			}
		}
		#endregion

		#region ColumnNames
		/// <summary>
		/// Supplies the column-name strings used as the first argument of every WhereParameter and
		/// AggregateParameter. In this table each column string is identical to its property
		/// string.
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

			/// <summary>
			/// Looks the column name up in a Hashtable that is built on the first call and kept in
			/// the static ht for all later calls and all instances. A name that is not in the table
			/// returns null, because the Hashtable indexer yields null for a missing key and the
			/// cast passes it through. For example, ToPropertyName("Day") returns "Day", and
			/// ToPropertyName("Other") returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// This null test is the only guard around filling the table, so the sixteen
				// entries are written on the first call and reused afterwards.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchWorkingHours.PropertyNames.ID;
					ht[ClinicID] = _ClinicBranchWorkingHours.PropertyNames.ClinicID;
					ht[ClinicBranchID] = _ClinicBranchWorkingHours.PropertyNames.ClinicBranchID;
					ht[Day] = _ClinicBranchWorkingHours.PropertyNames.Day;
					ht[FirstIntervalFromHour] = _ClinicBranchWorkingHours.PropertyNames.FirstIntervalFromHour;
					ht[FirstIntervalToHour] = _ClinicBranchWorkingHours.PropertyNames.FirstIntervalToHour;
					ht[SecondIntervalHour] = _ClinicBranchWorkingHours.PropertyNames.SecondIntervalHour;
					ht[SecondIntervalToHour] = _ClinicBranchWorkingHours.PropertyNames.SecondIntervalToHour;
					ht[CreationDate] = _ClinicBranchWorkingHours.PropertyNames.CreationDate;
					ht[Modified] = _ClinicBranchWorkingHours.PropertyNames.Modified;
					ht[ModifiedBy] = _ClinicBranchWorkingHours.PropertyNames.ModifiedBy;
					ht[FirstIntervalFromMin] = _ClinicBranchWorkingHours.PropertyNames.FirstIntervalFromMin;
					ht[FirstIntervalToMin] = _ClinicBranchWorkingHours.PropertyNames.FirstIntervalToMin;
					ht[SecondIntervalMin] = _ClinicBranchWorkingHours.PropertyNames.SecondIntervalMin;
					ht[SecondIntervalToMin] = _ClinicBranchWorkingHours.PropertyNames.SecondIntervalToMin;
					ht[ReservationPerHour] = _ClinicBranchWorkingHours.PropertyNames.ReservationPerHour;
				}
				// The Hashtable has no comparer, so string keys compare by ordinal, case-sensitive
				// equality: ToPropertyName("day") returns null.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so all instances share it. It is a different field from the ht in
			/// PropertyNames, even though the two have the same name.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Supplies the names of the public typed properties, which are spelled the same as their
		/// columns.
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

			/// <summary>
			/// Works the other way from ToPropertyName. It uses its own lazily built table and
			/// returns the same null result for unknown or differently cased names; for example,
			/// ToColumnName("ReservationPerHour") returns "ReservationPerHour".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchWorkingHours.ColumnNames.ID;
					ht[ClinicID] = _ClinicBranchWorkingHours.ColumnNames.ClinicID;
					ht[ClinicBranchID] = _ClinicBranchWorkingHours.ColumnNames.ClinicBranchID;
					ht[Day] = _ClinicBranchWorkingHours.ColumnNames.Day;
					ht[FirstIntervalFromHour] = _ClinicBranchWorkingHours.ColumnNames.FirstIntervalFromHour;
					ht[FirstIntervalToHour] = _ClinicBranchWorkingHours.ColumnNames.FirstIntervalToHour;
					ht[SecondIntervalHour] = _ClinicBranchWorkingHours.ColumnNames.SecondIntervalHour;
					ht[SecondIntervalToHour] = _ClinicBranchWorkingHours.ColumnNames.SecondIntervalToHour;
					ht[CreationDate] = _ClinicBranchWorkingHours.ColumnNames.CreationDate;
					ht[Modified] = _ClinicBranchWorkingHours.ColumnNames.Modified;
					ht[ModifiedBy] = _ClinicBranchWorkingHours.ColumnNames.ModifiedBy;
					ht[FirstIntervalFromMin] = _ClinicBranchWorkingHours.ColumnNames.FirstIntervalFromMin;
					ht[FirstIntervalToMin] = _ClinicBranchWorkingHours.ColumnNames.FirstIntervalToMin;
					ht[SecondIntervalMin] = _ClinicBranchWorkingHours.ColumnNames.SecondIntervalMin;
					ht[SecondIntervalToMin] = _ClinicBranchWorkingHours.ColumnNames.SecondIntervalToMin;
					ht[ReservationPerHour] = _ClinicBranchWorkingHours.ColumnNames.ReservationPerHour;
				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names the s_ string properties further down. Each one is the property name with the
		/// prefix "s_", so Day becomes "s_Day"; these constants have no lookup table of their own.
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
		}
		#endregion
	
		#region Properties
	

		/// <summary>
		/// The typed properties read and write the current row through base accessors keyed by the
		/// column string. They make no null test of their own, so when a column may hold DB null,
		/// read it through the matching s_ property, which tests IsColumnNull first.
		/// </summary>
		public virtual long ID
		{
			get
			{
				// The literal "ID" here is the column name and must stay equal to ColumnNames.ID,
				// or the accessor would point at a different column.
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
		/// Day is held as a string, not as a number, to match the NVarChar parameter of size 20.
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
		
		/// <summary>
		/// The hour and minute values are separate int columns. This class neither combines them
		/// nor checks their range, so whatever int is set is what the insert or update command
		/// sends.
		/// </summary>
		public virtual int FirstIntervalFromHour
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
		
		public virtual int FirstIntervalToHour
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
		
		public virtual int SecondIntervalHour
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
		
		public virtual int SecondIntervalToHour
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
		/// CreationDate and Modified are ordinary settable columns. Nothing in this class stamps
		/// them, so their values come from whoever sets them before the insert or update runs.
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
		
		public virtual int SecondIntervalMin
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
		
		public virtual int SecondIntervalToMin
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
		
		/// <summary>
		/// ReservationPerHour is read and written like the other int columns, with no adjustment in
		/// this class.
		/// </summary>
		public virtual int ReservationPerHour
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
		/// String view of ID. A DB-null column reads as the empty string, and assigning the empty
		/// string sets the column to DB null instead of converting it. Any other string, including
		/// null, goes to SetlongAsString, and the result is stored through the typed ID property.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return IsColumnNull("ID") ? string.Empty : base.GetlongAsString("ID");
			}
			
			set
			{
				// C# string == compares by value, so any empty string takes this branch, not only
				// the string.Empty instance; a string of spaces such as " " does not.
				if(string.Empty == value)
					this.SetColumnNull("ID");
				else
				    ID = base.SetlongAsString("ID", value);
			}
		}
		
		public virtual string s_ClinicID
		{
			get
			{
				return IsColumnNull("ClinicID") ? string.Empty : base.GetlongAsString("ClinicID");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ClinicID");
				else
				    ClinicID = base.SetlongAsString("ClinicID", value);
			}
		}
		
		public virtual string s_ClinicBranchID
		{
			get
			{
				return IsColumnNull("ClinicBranchID") ? string.Empty : base.GetlongAsString("ClinicBranchID");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ClinicBranchID");
				else
				    ClinicBranchID = base.SetlongAsString("ClinicBranchID", value);
			}
		}
		
		public virtual string s_Day
		{
			get
			{
				// Day uses the string variants of the helpers but keeps the same rule as the
				// numeric columns: DB null reads as empty, and assigning empty writes DB null.
				return IsColumnNull("Day") ? string.Empty : base.GetstringAsString("Day");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Day");
				else
				    Day = base.SetstringAsString("Day", value);
			}
		}
		
		public virtual string s_FirstIntervalFromHour
		{
			get
			{
				// The null test runs before the conversion, so a column set to null through
				// s_FirstIntervalFromHour = "" reads back as "" instead of reaching
				// GetintAsString.
				return IsColumnNull("FirstIntervalFromHour") ? string.Empty : base.GetintAsString("FirstIntervalFromHour");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FirstIntervalFromHour");
				else
				    FirstIntervalFromHour = base.SetintAsString("FirstIntervalFromHour", value);
			}
		}
		
		public virtual string s_FirstIntervalToHour
		{
			get
			{
				return IsColumnNull("FirstIntervalToHour") ? string.Empty : base.GetintAsString("FirstIntervalToHour");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FirstIntervalToHour");
				else
				    FirstIntervalToHour = base.SetintAsString("FirstIntervalToHour", value);
			}
		}
		
		public virtual string s_SecondIntervalHour
		{
			get
			{
				return IsColumnNull("SecondIntervalHour") ? string.Empty : base.GetintAsString("SecondIntervalHour");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SecondIntervalHour");
				else
				    SecondIntervalHour = base.SetintAsString("SecondIntervalHour", value);
			}
		}
		
		public virtual string s_SecondIntervalToHour
		{
			get
			{
				return IsColumnNull("SecondIntervalToHour") ? string.Empty : base.GetintAsString("SecondIntervalToHour");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SecondIntervalToHour");
				else
				    SecondIntervalToHour = base.SetintAsString("SecondIntervalToHour", value);
			}
		}
		
		public virtual string s_CreationDate
		{
			get
			{
				// Turning DateTime values into text and back is left to GetDateTimeAsString and
				// SetDateTimeAsString. No format is chosen in this class.
				return IsColumnNull("CreationDate") ? string.Empty : base.GetDateTimeAsString("CreationDate");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("CreationDate");
				else
				    CreationDate = base.SetDateTimeAsString("CreationDate", value);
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
				    Modified = base.SetDateTimeAsString("Modified", value);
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
				    ModifiedBy = base.SetstringAsString("ModifiedBy", value);
			}
		}
		
		public virtual string s_FirstIntervalFromMin
		{
			get
			{
				return IsColumnNull("FirstIntervalFromMin") ? string.Empty : base.GetintAsString("FirstIntervalFromMin");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FirstIntervalFromMin");
				else
				    FirstIntervalFromMin = base.SetintAsString("FirstIntervalFromMin", value);
			}
		}
		
		public virtual string s_FirstIntervalToMin
		{
			get
			{
				return IsColumnNull("FirstIntervalToMin") ? string.Empty : base.GetintAsString("FirstIntervalToMin");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FirstIntervalToMin");
				else
				    FirstIntervalToMin = base.SetintAsString("FirstIntervalToMin", value);
			}
		}
		
		public virtual string s_SecondIntervalMin
		{
			get
			{
				return IsColumnNull("SecondIntervalMin") ? string.Empty : base.GetintAsString("SecondIntervalMin");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SecondIntervalMin");
				else
				    SecondIntervalMin = base.SetintAsString("SecondIntervalMin", value);
			}
		}
		
		public virtual string s_SecondIntervalToMin
		{
			get
			{
				return IsColumnNull("SecondIntervalToMin") ? string.Empty : base.GetintAsString("SecondIntervalToMin");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SecondIntervalToMin");
				else
				    SecondIntervalToMin = base.SetintAsString("SecondIntervalToMin", value);
			}
		}
		
		public virtual string s_ReservationPerHour
		{
			get
			{
				return IsColumnNull("ReservationPerHour") ? string.Empty : base.GetintAsString("ReservationPerHour");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ReservationPerHour");
				else
				    ReservationPerHour = base.SetintAsString("ReservationPerHour", value);
			}
		}

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Builds the filter conditions for one entity. It offers two routes to each column: the
		/// cached per-column properties, which add a column's condition once, and TearOff, which
		/// adds a new condition on every read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off object is created on first use and reused for the life of this clause.
			/// WhereClauseReset leaves it alone because it keeps no per-column state.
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
			/// Each getter creates a new WhereParameter and adds it to the entity's Query every
			/// time it is read. Reading TearOff.ModifiedBy twice therefore adds two separate
			/// conditions on ModifiedBy, which is how one column can be constrained more than once.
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
						// Pairs the column-name string with a fresh SqlParameter of the matching
						// type, so the condition knows both which column it tests and how its
						// value is typed.
						WhereParameter where = new WhereParameter(ColumnNames.ID, Parameters.ID);
						// _entity is private to WhereClause, yet it can be read here because
						// TearOffWhereParameter is nested inside WhereClause.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ClinicID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ClinicID, Parameters.ClinicID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ClinicBranchID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ClinicBranchID, Parameters.ClinicBranchID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Day
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Day, Parameters.Day);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter FirstIntervalFromHour
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.FirstIntervalFromHour, Parameters.FirstIntervalFromHour);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter FirstIntervalToHour
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.FirstIntervalToHour, Parameters.FirstIntervalToHour);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter SecondIntervalHour
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.SecondIntervalHour, Parameters.SecondIntervalHour);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter SecondIntervalToHour
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.SecondIntervalToHour, Parameters.SecondIntervalToHour);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.CreationDate, Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Modified
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Modified, Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ModifiedBy, Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter FirstIntervalFromMin
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.FirstIntervalFromMin, Parameters.FirstIntervalFromMin);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter FirstIntervalToMin
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.FirstIntervalToMin, Parameters.FirstIntervalToMin);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter SecondIntervalMin
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.SecondIntervalMin, Parameters.SecondIntervalMin);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter SecondIntervalToMin
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.SecondIntervalToMin, Parameters.SecondIntervalToMin);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ReservationPerHour
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ReservationPerHour, Parameters.ReservationPerHour);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached route. The first read calls TearOff.ID, which registers one condition; later
			/// reads return that same object without adding another. For example, reading Where.ID
			/// three times adds one condition, while reading Where.TearOff.ID three times adds
			/// three.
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

			/// <summary>
			/// One cache slot per column. Null means the column has not been requested since
			/// construction or since the last WhereClauseReset.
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

			/// <summary>
			/// Clears the cached parameters and also flushes them from the query, and both steps
			/// are needed. Clearing only the fields would leave the old conditions in the query.
			/// Flushing only the query would leave cached objects that Where.ID and the others
			/// would keep returning without registering them again.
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

				this._entity.Query.FlushWhereParameters();

			}
	
			/// <summary>
			/// Set to the entity passed to the constructor; the Where property passes this.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
		}

        /// <summary>
        /// Creates the clause for this entity on first read and returns the same object until
        /// FlushData sets _whereClause back to null.
        /// </summary>
        public _ClinicBranchWorkingHours.WhereClause Where
		{
			get
			{
                if (_whereClause == null)
                {
                    _whereClause = new _ClinicBranchWorkingHours.WhereClause(this);
                }
				
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Shared by the Where property and FlushData, which is the only place in this class that
		/// clears it.
		/// </summary>
		private _ClinicBranchWorkingHours.WhereClause _whereClause = null;
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Follows the same pattern as WhereClause, but builds AggregateParameter objects and
		/// registers them through AddAggregateParameter instead of AddWhereParameter.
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
			/// Each getter builds and registers a new AggregateParameter on every read. For
			/// example, reading TearOff.ReservationPerHour twice adds two aggregates over
			/// ReservationPerHour.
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
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ID, Parameters.ID);
						// Registration happens inside the getter, so merely reading the property
						// changes the query.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ClinicID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ClinicID, Parameters.ClinicID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ClinicBranchID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ClinicBranchID, Parameters.ClinicBranchID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Day
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Day, Parameters.Day);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FirstIntervalFromHour
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.FirstIntervalFromHour, Parameters.FirstIntervalFromHour);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FirstIntervalToHour
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.FirstIntervalToHour, Parameters.FirstIntervalToHour);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter SecondIntervalHour
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.SecondIntervalHour, Parameters.SecondIntervalHour);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter SecondIntervalToHour
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.SecondIntervalToHour, Parameters.SecondIntervalToHour);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter CreationDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.CreationDate, Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Modified, Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ModifiedBy, Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FirstIntervalFromMin
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.FirstIntervalFromMin, Parameters.FirstIntervalFromMin);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FirstIntervalToMin
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.FirstIntervalToMin, Parameters.FirstIntervalToMin);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter SecondIntervalMin
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.SecondIntervalMin, Parameters.SecondIntervalMin);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter SecondIntervalToMin
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.SecondIntervalToMin, Parameters.SecondIntervalToMin);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ReservationPerHour
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ReservationPerHour, Parameters.ReservationPerHour);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached route, as in WhereClause: the first read registers one aggregate and later
			/// reads return the same object. The cache fields reuse the _W suffix of the where
			/// clause even though they hold AggregateParameter.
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

			/// <summary>
			/// One cache slot per column. Null means the column has not been requested since
			/// construction or since the last AggregateClauseReset.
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

			/// <summary>
			/// Clears the caches and flushes the aggregates from the query together. This keeps the
			/// cached objects and the query's list in step, just as WhereClauseReset does for
			/// conditions.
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

				this._entity.Query.FlushAggregateParameters();

			}
	
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
		}

        /// <summary>
        /// Created on first read with this entity and kept until FlushData nulls _aggregateClause.
        /// </summary>
        public _ClinicBranchWorkingHours.AggregateClause Aggregate
		{
			get
			{
                if (_aggregateClause == null)
                {
                    _aggregateClause = new _ClinicBranchWorkingHours.AggregateClause(this);
                }
				
				return _aggregateClause;
			}
		}
		
		/// <summary>
		/// Shared by the Aggregate property and FlushData, which is the only place in this class
		/// that clears it.
		/// </summary>
		private _ClinicBranchWorkingHours.AggregateClause _aggregateClause = null;
		#endregion

		//=================================================================
		// 	override protected IDbCommand GetInsertCommand()
		//=================================================================
		//	Create the Data Provider specific InsertCommand
		//=================================================================
		override protected IDbCommand GetInsertCommand()
		{
			// Creates a new SqlCommand on each call. It sets no connection or transaction here, so
			// those must come from the caller that runs it.
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The procedure name is built the same way as in the load methods, with
			// SchemaStoredProcedure placed inside the brackets.
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchWorkingHoursInsert]";
			// Adds all sixteen column parameters, each bound to its column's current row value.
			CreateParameters(cmd);
			
			// Finds the @ID parameter that CreateParameters already added, by name. The
			// Parameters.ID getter builds a throwaway instance here only so its ParameterName can
			// be read; the instance that gets changed is the one inside cmd.
			SqlParameter param =  cmd.Parameters[_ClinicBranchWorkingHours.Parameters.ID.ParameterName];
			// Makes @ID an output parameter, so the value the insert procedure assigns comes back
			// after execution. Because SourceColumn is ID, a data adapter that runs this command
			// can copy that value into the row's ID column; this is how a new row gets its key.
			param.Direction = ParameterDirection.Output;

            return cmd;
		}	
		
		//=================================================================
		// 	override protected IDbCommand GetUpdateCommand()
		//=================================================================
		//	Create the Data Provider specific UpdateCommand
		//=================================================================
		override protected IDbCommand GetUpdateCommand()
		{
			// Uses the same sixteen parameters as the insert. Here ID stays an input, so the row's
			// current ID value is sent with the other columns.
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchWorkingHoursUpdate]";
			CreateParameters(cmd);
			
            return cmd;
		}
		
		//=================================================================
		// 	override protected IDbCommand GetDeleteCommand()
		//=================================================================
		//	Create the Data Provider specific DeleteCommand
		//=================================================================
		override protected IDbCommand GetDeleteCommand()
		{
			// Delete sends only the key. None of the other fifteen columns is added to this
			// command.
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchWorkingHoursDelete]";
			SqlParameter param;
			// Add(SqlParameter) returns the parameter it added, so setting SourceColumn and
			// SourceVersion through param changes the instance that belongs to cmd.
			param = cmd.Parameters.Add(_ClinicBranchWorkingHours.Parameters.ID);
			param.SourceColumn = "ID";
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		//=================================================================
		// 	private IDbCommand CreateParameters(SqlCommand cmd)
		//=================================================================
		//	Create the Parameters
		//=================================================================
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			// Called by both the insert and the update command. SQL Server binds stored-procedure
			// parameters by name, so the order of the Add calls does not decide which argument
			// gets which value; each name must still match the procedure.
			SqlParameter param;
			param = cmd.Parameters.Add(_ClinicBranchWorkingHours.Parameters.ID);
			// SourceColumn tells a data adapter which DataRow column supplies the value.
			// DataRowVersion.Current takes the row's latest edited value, not the one originally
			// loaded.
			param.SourceColumn = "ID";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ClinicBranchWorkingHours.Parameters.ClinicID);
			param.SourceColumn = "ClinicID";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ClinicBranchWorkingHours.Parameters.ClinicBranchID);
			param.SourceColumn = "ClinicBranchID";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ClinicBranchWorkingHours.Parameters.Day);
			param.SourceColumn = "Day";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ClinicBranchWorkingHours.Parameters.FirstIntervalFromHour);
			param.SourceColumn = "FirstIntervalFromHour";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ClinicBranchWorkingHours.Parameters.FirstIntervalToHour);
			param.SourceColumn = "FirstIntervalToHour";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ClinicBranchWorkingHours.Parameters.SecondIntervalHour);
			param.SourceColumn = "SecondIntervalHour";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ClinicBranchWorkingHours.Parameters.SecondIntervalToHour);
			param.SourceColumn = "SecondIntervalToHour";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ClinicBranchWorkingHours.Parameters.CreationDate);
			param.SourceColumn = "CreationDate";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ClinicBranchWorkingHours.Parameters.Modified);
			param.SourceColumn = "Modified";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ClinicBranchWorkingHours.Parameters.ModifiedBy);
			param.SourceColumn = "ModifiedBy";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ClinicBranchWorkingHours.Parameters.FirstIntervalFromMin);
			param.SourceColumn = "FirstIntervalFromMin";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ClinicBranchWorkingHours.Parameters.FirstIntervalToMin);
			param.SourceColumn = "FirstIntervalToMin";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ClinicBranchWorkingHours.Parameters.SecondIntervalMin);
			param.SourceColumn = "SecondIntervalMin";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ClinicBranchWorkingHours.Parameters.SecondIntervalToMin);
			param.SourceColumn = "SecondIntervalToMin";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_ClinicBranchWorkingHours.Parameters.ReservationPerHour);
			param.SourceColumn = "ReservationPerHour";
			param.SourceVersion = DataRowVersion.Current;
			
			// Returns the same command it was given. Both callers ignore the return value and keep
			// using their own reference.
			return cmd;
		}
	
	}
}
