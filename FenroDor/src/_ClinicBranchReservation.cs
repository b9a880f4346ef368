/*
 * Maps the ClinicBranchReservation table onto a dOOdads entity. The constructor names the table,
 * and the typed and string properties read and write its 24 columns by name. LoadAll,
 * LoadByPrimaryKey and the three command builders send reads and writes through stored procedures
 * named after the table. Parameters supplies a new SqlParameter for each column, and ColumnNames
 * and PropertyNames supply the names that the property, query and command code use to find each
 * column. Where and Aggregate lazily create clause objects that add parameters to the entity's
 * Query, and FlushData discards both so the next access starts with empty caches.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace FenroDor
{
	/// <summary>
	/// Encapsulates the 'ClinicBranchReservation' table
	/// Last Generated on: 21/02/2022 07:06:56 م.
	/// </summary>
	public abstract class _ClinicBranchReservation : BaseEntityClass
	{

		/// <summary>
		/// Sets both the query source and the mapping name to the table name, so loading and
		/// mapping work on the same table. Every instance has them set before any Load or AddNew
		/// call can run.
		/// </summary>
		public _ClinicBranchReservation()
		{
			this.QuerySource = "ClinicBranchReservation";
			this.MappingName = "ClinicBranchReservation";
		}

		/// <summary>
		/// Only forwards to the base AddNew and adds nothing of its own.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Drops both cached clause objects before the base flush. The next read of Where or
		/// Aggregate then builds a new clause whose cached parameter slots are all null, rather
		/// than returning objects tied to the discarded state.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Calls the load-all procedure with no parameters. The null dictionary is passed through
		/// as it is, and the boolean result of the base LoadFromSql is returned unchanged.
		/// </summary>
		public bool LoadAll()
		{
			System.Collections.Specialized.ListDictionary parameters = null;

			// The schema prefix and the procedure name are joined inside one pair of square
			// brackets, so the prefix becomes part of the bracketed identifier. The other
			// procedure calls in this class build their names the same way.
			return base.LoadFromSql("[" +  this.SchemaStoredProcedure + "proc_ClinicBranchReservationLoadAll]" , parameters);
		}

		public virtual bool LoadByPrimaryKey(long ID)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			// Each read of Parameters.ID builds a new SqlParameter, so this dictionary holds its
			// own instance that no command shares.
			parameters.Add(_ClinicBranchReservation.Parameters.ID, ID);

			return base.LoadFromSql("[" +  this.SchemaStoredProcedure + "proc_ClinicBranchReservationLoadByPrimaryKey]" , parameters);
		}

		#region Parameters

		/// <summary>
		/// Protected, so only this class and its subclasses build commands and conditions from it.
		/// Every getter constructs a new SqlParameter on each read, so two reads of the same
		/// property never return the same object. This matters because an ADO.NET SqlParameter can
		/// belong to only one parameter collection at a time.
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
			
			public static SqlParameter ClinicID
			{
				get
				{
					return new SqlParameter("@ClinicID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter ClinincBranchID
			{
				get
				{
					return new SqlParameter("@ClinincBranchID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter ApplicationID
			{
				get
				{
					return new SqlParameter("@ApplicationID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter UserID
			{
				get
				{
					return new SqlParameter("@UserID", SqlDbType.BigInt, 0);
				}
			}
			
			/// <summary>
			/// DateTime parameters map to the SQL datetime type. ConfirmedDate, CreationDate,
			/// Modified and ParentReservationDate use the same type.
			/// </summary>
			public static SqlParameter ReservationDate
			{
				get
				{
					return new SqlParameter("@ReservationDate", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter ConfirmedDate
			{
				get
				{
					return new SqlParameter("@ConfirmedDate", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// The boolean flags travel as Bit parameters. Cancelled, Paied and Completed are the
			/// other three.
			/// </summary>
			public static SqlParameter Confirmed
			{
				get
				{
					return new SqlParameter("@Confirmed", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Cancelled
			{
				get
				{
					return new SqlParameter("@Cancelled", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Paied
			{
				get
				{
					return new SqlParameter("@Paied", SqlDbType.Bit, 0);
				}
			}
			
			/// <summary>
			/// Amount is the only decimal parameter. This constructor sets only its type, with no
			/// precision or scale.
			/// </summary>
			public static SqlParameter Amount
			{
				get
				{
					return new SqlParameter("@Amount", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter DoctorID
			{
				get
				{
					return new SqlParameter("@DoctorID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter DoctorUserID
			{
				get
				{
					return new SqlParameter("@DoctorUserID", SqlDbType.BigInt, 0);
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
			/// NVarChar with a size of 250 characters. When a size is set, SqlClient truncates a
			/// longer input string to that length.
			/// </summary>
			public static SqlParameter ModifiedBy
			{
				get
				{
					return new SqlParameter("@ModifiedBy", SqlDbType.NVarChar, 250);
				}
			}
			
			/// <summary>
			/// NText with size 1073741823, which is 2^30 − 1, the largest character count that
			/// ntext allows. CancellationReason uses the same type and size.
			/// </summary>
			public static SqlParameter Note
			{
				get
				{
					return new SqlParameter("@Note", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter CancellationReason
			{
				get
				{
					return new SqlParameter("@CancellationReason", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// Int (32-bit) rather than BigInt, matching the int type of the PaymentMethodID
			/// property. ReservationNumber is the only other Int parameter.
			/// </summary>
			public static SqlParameter PaymentMethodID
			{
				get
				{
					return new SqlParameter("@PaymentMethodID", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter ParentReservationID
			{
				get
				{
					return new SqlParameter("@ParentReservationID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter ParentReservationDate
			{
				get
				{
					return new SqlParameter("@ParentReservationDate", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter ReservationNumber
			{
				get
				{
					return new SqlParameter("@ReservationNumber", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Completed
			{
				get
				{
					return new SqlParameter("@Completed", SqlDbType.Bit, 0);
				}
			}
			
			/// <summary>
			/// The last of the 24 parameters. Each one has a matching constant in ColumnNames and
			/// PropertyNames, and CreateParameters adds them in the order they are declared here.
			/// </summary>
			public static SqlParameter ClinicBranchDoctorSpecialScheduleID
			{
				get
				{
					return new SqlParameter("@ClinicBranchDoctorSpecialScheduleID", SqlDbType.BigInt, 0);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Holds the database column name for each of the 24 columns. The typed and string
		/// properties, the where and aggregate parameters and the command parameters all use these
		/// constants to reach the row's data.
		/// </summary>
		public class ColumnNames
		{ 
			
			/// <summary>
			/// Every column name is the same string as its property name, so both lookup tables
			/// below map each name to itself.
			/// </summary>
			public const string ID = "ID";
			public const string ClinicID = "ClinicID";
			public const string ClinincBranchID = "ClinincBranchID";
			public const string ApplicationID = "ApplicationID";
			public const string UserID = "UserID";
			public const string ReservationDate = "ReservationDate";
			public const string ConfirmedDate = "ConfirmedDate";
			public const string Confirmed = "Confirmed";
			public const string Cancelled = "Cancelled";
			public const string Paied = "Paied";
			public const string Amount = "Amount";
			public const string DoctorID = "DoctorID";
			public const string DoctorUserID = "DoctorUserID";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string Note = "Note";
			public const string CancellationReason = "CancellationReason";
			public const string PaymentMethodID = "PaymentMethodID";
			public const string ParentReservationID = "ParentReservationID";
			public const string ParentReservationDate = "ParentReservationDate";
			public const string ReservationNumber = "ReservationNumber";
			public const string Completed = "Completed";
			public const string ClinicBranchDoctorSpecialScheduleID = "ClinicBranchDoctorSpecialScheduleID";

			/// <summary>
			/// Builds its lookup table on the first call and reuses it afterwards. The match is
			/// exact and case-sensitive: ToPropertyName("Amount") returns "Amount". For "amount" or
			/// an unknown name it returns null, because the Hashtable indexer gives null for a
			/// missing key and the cast to string keeps it null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The null check is the only guard, so the table is filled once and this class
				// never clears it.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchReservation.PropertyNames.ID;
					ht[ClinicID] = _ClinicBranchReservation.PropertyNames.ClinicID;
					ht[ClinincBranchID] = _ClinicBranchReservation.PropertyNames.ClinincBranchID;
					ht[ApplicationID] = _ClinicBranchReservation.PropertyNames.ApplicationID;
					ht[UserID] = _ClinicBranchReservation.PropertyNames.UserID;
					ht[ReservationDate] = _ClinicBranchReservation.PropertyNames.ReservationDate;
					ht[ConfirmedDate] = _ClinicBranchReservation.PropertyNames.ConfirmedDate;
					ht[Confirmed] = _ClinicBranchReservation.PropertyNames.Confirmed;
					ht[Cancelled] = _ClinicBranchReservation.PropertyNames.Cancelled;
					ht[Paied] = _ClinicBranchReservation.PropertyNames.Paied;
					ht[Amount] = _ClinicBranchReservation.PropertyNames.Amount;
					ht[DoctorID] = _ClinicBranchReservation.PropertyNames.DoctorID;
					ht[DoctorUserID] = _ClinicBranchReservation.PropertyNames.DoctorUserID;
					ht[CreationDate] = _ClinicBranchReservation.PropertyNames.CreationDate;
					ht[Modified] = _ClinicBranchReservation.PropertyNames.Modified;
					ht[ModifiedBy] = _ClinicBranchReservation.PropertyNames.ModifiedBy;
					ht[Note] = _ClinicBranchReservation.PropertyNames.Note;
					ht[CancellationReason] = _ClinicBranchReservation.PropertyNames.CancellationReason;
					ht[PaymentMethodID] = _ClinicBranchReservation.PropertyNames.PaymentMethodID;
					ht[ParentReservationID] = _ClinicBranchReservation.PropertyNames.ParentReservationID;
					ht[ParentReservationDate] = _ClinicBranchReservation.PropertyNames.ParentReservationDate;
					ht[ReservationNumber] = _ClinicBranchReservation.PropertyNames.ReservationNumber;
					ht[Completed] = _ClinicBranchReservation.PropertyNames.Completed;
					ht[ClinicBranchDoctorSpecialScheduleID] = _ClinicBranchReservation.PropertyNames.ClinicBranchDoctorSpecialScheduleID;
				}
				return (string)ht[columnName];
			}

			/// <summary>
			/// The constructor has an empty body. Every member used here is static or const, so an
			/// instance carries no state.
			/// </summary>
			public ColumnNames() {}
			/// <summary>
			/// Static and private to ColumnNames, so all callers share it. It is separate from the
			/// field of the same name in PropertyNames and stays null until the first
			/// ToPropertyName call.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion		
		
		#region PropertyNames
		/// <summary>
		/// Mirrors ColumnNames in the other direction. The constants name the entity's typed
		/// properties, and ToColumnName turns one of those names back into the column name used to
		/// access data.
		/// </summary>
		public class PropertyNames
		{ 
			
			public const string ID = "ID";
			public const string ClinicID = "ClinicID";
			public const string ClinincBranchID = "ClinincBranchID";
			public const string ApplicationID = "ApplicationID";
			public const string UserID = "UserID";
			public const string ReservationDate = "ReservationDate";
			public const string ConfirmedDate = "ConfirmedDate";
			public const string Confirmed = "Confirmed";
			public const string Cancelled = "Cancelled";
			public const string Paied = "Paied";
			public const string Amount = "Amount";
			public const string DoctorID = "DoctorID";
			public const string DoctorUserID = "DoctorUserID";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string Note = "Note";
			public const string CancellationReason = "CancellationReason";
			public const string PaymentMethodID = "PaymentMethodID";
			public const string ParentReservationID = "ParentReservationID";
			public const string ParentReservationDate = "ParentReservationDate";
			public const string ReservationNumber = "ReservationNumber";
			public const string Completed = "Completed";
			public const string ClinicBranchDoctorSpecialScheduleID = "ClinicBranchDoctorSpecialScheduleID";

			/// <summary>
			/// Uses the same lazy pattern as ToPropertyName with keys and values swapped. Because
			/// every property name equals its column name, ToColumnName("DoctorUserID") returns
			/// "DoctorUserID". A prefixed name such as "s_DoctorUserID" is not a key, so it returns
			/// null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchReservation.ColumnNames.ID;
					ht[ClinicID] = _ClinicBranchReservation.ColumnNames.ClinicID;
					ht[ClinincBranchID] = _ClinicBranchReservation.ColumnNames.ClinincBranchID;
					ht[ApplicationID] = _ClinicBranchReservation.ColumnNames.ApplicationID;
					ht[UserID] = _ClinicBranchReservation.ColumnNames.UserID;
					ht[ReservationDate] = _ClinicBranchReservation.ColumnNames.ReservationDate;
					ht[ConfirmedDate] = _ClinicBranchReservation.ColumnNames.ConfirmedDate;
					ht[Confirmed] = _ClinicBranchReservation.ColumnNames.Confirmed;
					ht[Cancelled] = _ClinicBranchReservation.ColumnNames.Cancelled;
					ht[Paied] = _ClinicBranchReservation.ColumnNames.Paied;
					ht[Amount] = _ClinicBranchReservation.ColumnNames.Amount;
					ht[DoctorID] = _ClinicBranchReservation.ColumnNames.DoctorID;
					ht[DoctorUserID] = _ClinicBranchReservation.ColumnNames.DoctorUserID;
					ht[CreationDate] = _ClinicBranchReservation.ColumnNames.CreationDate;
					ht[Modified] = _ClinicBranchReservation.ColumnNames.Modified;
					ht[ModifiedBy] = _ClinicBranchReservation.ColumnNames.ModifiedBy;
					ht[Note] = _ClinicBranchReservation.ColumnNames.Note;
					ht[CancellationReason] = _ClinicBranchReservation.ColumnNames.CancellationReason;
					ht[PaymentMethodID] = _ClinicBranchReservation.ColumnNames.PaymentMethodID;
					ht[ParentReservationID] = _ClinicBranchReservation.ColumnNames.ParentReservationID;
					ht[ParentReservationDate] = _ClinicBranchReservation.ColumnNames.ParentReservationDate;
					ht[ReservationNumber] = _ClinicBranchReservation.ColumnNames.ReservationNumber;
					ht[Completed] = _ClinicBranchReservation.ColumnNames.Completed;
					ht[ClinicBranchDoctorSpecialScheduleID] = _ClinicBranchReservation.ColumnNames.ClinicBranchDoctorSpecialScheduleID;
				}
				return (string)ht[propertyName];
			}

			public PropertyNames() {}
			/// <summary>
			/// A separate static table for this class, filled on the first ToColumnName call and
			/// then reused.
			/// </summary>
			static private Hashtable ht = null;
		 }
		#endregion	
		
		#region StringPropertyNames
		/// <summary>
		/// Each constant is the property name with an s_ prefix, which is exactly the name of the
		/// matching string property further down; for example, Amount maps to "s_Amount". This
		/// class has only constants and no lookup method.
		/// </summary>
		public class StringPropertyNames
		{ 
			
			public const string ID = "s_ID";
			public const string ClinicID = "s_ClinicID";
			public const string ClinincBranchID = "s_ClinincBranchID";
			public const string ApplicationID = "s_ApplicationID";
			public const string UserID = "s_UserID";
			public const string ReservationDate = "s_ReservationDate";
			public const string ConfirmedDate = "s_ConfirmedDate";
			public const string Confirmed = "s_Confirmed";
			public const string Cancelled = "s_Cancelled";
			public const string Paied = "s_Paied";
			public const string Amount = "s_Amount";
			public const string DoctorID = "s_DoctorID";
			public const string DoctorUserID = "s_DoctorUserID";
			public const string CreationDate = "s_CreationDate";
			public const string Modified = "s_Modified";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string Note = "s_Note";
			public const string CancellationReason = "s_CancellationReason";
			public const string PaymentMethodID = "s_PaymentMethodID";
			public const string ParentReservationID = "s_ParentReservationID";
			public const string ParentReservationDate = "s_ParentReservationDate";
			public const string ReservationNumber = "s_ReservationNumber";
			public const string Completed = "s_Completed";
			public const string ClinicBranchDoctorSpecialScheduleID = "s_ClinicBranchDoctorSpecialScheduleID";
		}
		#endregion		
		
		#region Properties

			/// <summary>
			/// Each typed accessor reads and writes the current row through a base Get or Set
			/// helper keyed by the ColumnNames constant. None of them checks for a null column
			/// first; a caller that may meet a null can test it through the matching s_ property,
			/// which returns an empty string for null.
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
		
			public virtual long ClinincBranchID
			{
				get
				{
					return base.Getlong(ColumnNames.ClinincBranchID);
				}
				set
				{
					base.Setlong(ColumnNames.ClinincBranchID, value);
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
		
			/// <summary>
			/// DateTime columns go through GetDateTime and SetDateTime. ConfirmedDate,
			/// CreationDate, Modified and ParentReservationDate follow the same pattern.
			/// </summary>
			public virtual DateTime ReservationDate
			{
				get
				{
					return base.GetDateTime(ColumnNames.ReservationDate);
				}
				set
				{
					base.SetDateTime(ColumnNames.ReservationDate, value);
				}
			}
		
			public virtual DateTime ConfirmedDate
			{
				get
				{
					return base.GetDateTime(ColumnNames.ConfirmedDate);
				}
				set
				{
					base.SetDateTime(ColumnNames.ConfirmedDate, value);
				}
			}
		
			/// <summary>
			/// Boolean flags are stored through Getbool and Setbool. Cancelled, Paied and Completed
			/// work the same way.
			/// </summary>
			public virtual bool Confirmed
			{
				get
				{
					return base.Getbool(ColumnNames.Confirmed);
				}
				set
				{
					base.Setbool(ColumnNames.Confirmed, value);
				}
			}
		
			public virtual bool Cancelled
			{
				get
				{
					return base.Getbool(ColumnNames.Cancelled);
				}
				set
				{
					base.Setbool(ColumnNames.Cancelled, value);
				}
			}
		
			public virtual bool Paied
			{
				get
				{
					return base.Getbool(ColumnNames.Paied);
				}
				set
				{
					base.Setbool(ColumnNames.Paied, value);
				}
			}
		
			/// <summary>
			/// The only decimal column, read and written through Getdecimal and Setdecimal.
			/// </summary>
			public virtual decimal Amount
			{
				get
				{
					return base.Getdecimal(ColumnNames.Amount);
				}
				set
				{
					base.Setdecimal(ColumnNames.Amount, value);
				}
			}
		
			public virtual long DoctorID
			{
				get
				{
					return base.Getlong(ColumnNames.DoctorID);
				}
				set
				{
					base.Setlong(ColumnNames.DoctorID, value);
				}
			}
		
			public virtual long DoctorUserID
			{
				get
				{
					return base.Getlong(ColumnNames.DoctorUserID);
				}
				set
				{
					base.Setlong(ColumnNames.DoctorUserID, value);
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
		
			/// <summary>
			/// String columns go through Getstring and Setstring. Note and CancellationReason
			/// follow the same pattern.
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
		
			public virtual string Note
			{
				get
				{
					return base.Getstring(ColumnNames.Note);
				}
				set
				{
					base.Setstring(ColumnNames.Note, value);
				}
			}
		
			public virtual string CancellationReason
			{
				get
				{
					return base.Getstring(ColumnNames.CancellationReason);
				}
				set
				{
					base.Setstring(ColumnNames.CancellationReason, value);
				}
			}
		
			/// <summary>
			/// Stored as int rather than long, so a value must fit in 32 bits. ReservationNumber is
			/// the other int column.
			/// </summary>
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
		
			/// <summary>
			/// A long like the other identifier columns. ParentReservationDate is a separate
			/// DateTime column, and this class never sets one from the other.
			/// </summary>
			public virtual long ParentReservationID
			{
				get
				{
					return base.Getlong(ColumnNames.ParentReservationID);
				}
				set
				{
					base.Setlong(ColumnNames.ParentReservationID, value);
				}
			}
		
			public virtual DateTime ParentReservationDate
			{
				get
				{
					return base.GetDateTime(ColumnNames.ParentReservationDate);
				}
				set
				{
					base.SetDateTime(ColumnNames.ParentReservationDate, value);
				}
			}
		
			public virtual int ReservationNumber
			{
				get
				{
					return base.Getint(ColumnNames.ReservationNumber);
				}
				set
				{
					base.Setint(ColumnNames.ReservationNumber, value);
				}
			}
		
			public virtual bool Completed
			{
				get
				{
					return base.Getbool(ColumnNames.Completed);
				}
				set
				{
					base.Setbool(ColumnNames.Completed, value);
				}
			}
		
			/// <summary>
			/// The last typed property. Like the other 23 it is virtual, so a subclass can override
			/// any accessor, and the s_ setters below then run that override.
			/// </summary>
			public virtual long ClinicBranchDoctorSpecialScheduleID
			{
				get
				{
					return base.Getlong(ColumnNames.ClinicBranchDoctorSpecialScheduleID);
				}
				set
				{
					base.Setlong(ColumnNames.ClinicBranchDoctorSpecialScheduleID, value);
				}
			}

		
		#endregion
		
		#region String Properties

		#region STRING - Generic Enumerator
		
		/// <summary>
		/// The s_ properties expose each column as text. The getter returns string.Empty when the
		/// column is null and otherwise the base class's string form of the value. The setter
		/// stores null for string.Empty; any other value goes to the base string-to-long helper,
		/// and its result is assigned through the typed ID property.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ID) ? string.Empty : base.GetlongAsString(ColumnNames.ID);
			}
			set
			{
				// The comparison is with string.Empty only. A null value is not equal to it, so
				// null takes the conversion branch instead of setting the column to null.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ID);
				else
					this.ID = base.SetlongAsString(ColumnNames.ID, value);
			}
		}
		
		/// <summary>
		/// Same text round trip as s_ID: reading a null column gives "", and writing "" sets the
		/// column back to null. A value read and then written back unchanged therefore keeps a null
		/// column null.
		/// </summary>
		public virtual string s_ClinicID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ClinicID) ? string.Empty : base.GetlongAsString(ColumnNames.ClinicID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ClinicID);
				else
					this.ClinicID = base.SetlongAsString(ColumnNames.ClinicID, value);
			}
		}
		
		public virtual string s_ClinincBranchID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ClinincBranchID) ? string.Empty : base.GetlongAsString(ColumnNames.ClinincBranchID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ClinincBranchID);
				else
					this.ClinincBranchID = base.SetlongAsString(ColumnNames.ClinincBranchID, value);
			}
		}
		
		public virtual string s_ApplicationID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ApplicationID) ? string.Empty : base.GetlongAsString(ColumnNames.ApplicationID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ApplicationID);
				else
					this.ApplicationID = base.SetlongAsString(ColumnNames.ApplicationID, value);
			}
		}
		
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
		/// Date text goes through GetDateTimeAsString and SetDateTimeAsString. The DateTime
		/// returned by the setter helper is assigned through the virtual ReservationDate property,
		/// so a subclass override of that property also runs.
		/// </summary>
		public virtual string s_ReservationDate
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ReservationDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.ReservationDate);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ReservationDate);
				else
					this.ReservationDate = base.SetDateTimeAsString(ColumnNames.ReservationDate, value);
			}
		}
		
		public virtual string s_ConfirmedDate
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ConfirmedDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.ConfirmedDate);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ConfirmedDate);
				else
					this.ConfirmedDate = base.SetDateTimeAsString(ColumnNames.ConfirmedDate, value);
			}
		}
		
		/// <summary>
		/// Boolean text uses GetboolAsString and SetboolAsString. An empty string stores null,
		/// which is kept apart from false.
		/// </summary>
		public virtual string s_Confirmed
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Confirmed) ? string.Empty : base.GetboolAsString(ColumnNames.Confirmed);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Confirmed);
				else
					this.Confirmed = base.SetboolAsString(ColumnNames.Confirmed, value);
			}
		}
		
		public virtual string s_Cancelled
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Cancelled) ? string.Empty : base.GetboolAsString(ColumnNames.Cancelled);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cancelled);
				else
					this.Cancelled = base.SetboolAsString(ColumnNames.Cancelled, value);
			}
		}
		
		public virtual string s_Paied
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Paied) ? string.Empty : base.GetboolAsString(ColumnNames.Paied);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Paied);
				else
					this.Paied = base.SetboolAsString(ColumnNames.Paied, value);
			}
		}
		
		/// <summary>
		/// Decimal text goes through GetdecimalAsString and SetdecimalAsString. The empty-string
		/// check runs before any conversion, so "" never reaches the decimal helper.
		/// </summary>
		public virtual string s_Amount
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Amount) ? string.Empty : base.GetdecimalAsString(ColumnNames.Amount);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Amount);
				else
					this.Amount = base.SetdecimalAsString(ColumnNames.Amount, value);
			}
		}
		
		public virtual string s_DoctorID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DoctorID) ? string.Empty : base.GetlongAsString(ColumnNames.DoctorID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DoctorID);
				else
					this.DoctorID = base.SetlongAsString(ColumnNames.DoctorID, value);
			}
		}
		
		public virtual string s_DoctorUserID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DoctorUserID) ? string.Empty : base.GetlongAsString(ColumnNames.DoctorUserID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DoctorUserID);
				else
					this.DoctorUserID = base.SetlongAsString(ColumnNames.DoctorUserID, value);
			}
		}
		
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
		/// For string columns the helpers are GetstringAsString and SetstringAsString. Because the
		/// setter turns "" into null, this property can store only null or non-empty text, never an
		/// empty string.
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
		/// Same empty-to-null rule as s_ModifiedBy: an empty note is stored as a null column.
		/// </summary>
		public virtual string s_Note
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Note) ? string.Empty : base.GetstringAsString(ColumnNames.Note);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Note);
				else
					this.Note = base.SetstringAsString(ColumnNames.Note, value);
			}
		}
		
		public virtual string s_CancellationReason
		{
			get
			{
				return this.IsColumnNull(ColumnNames.CancellationReason) ? string.Empty : base.GetstringAsString(ColumnNames.CancellationReason);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CancellationReason);
				else
					this.CancellationReason = base.SetstringAsString(ColumnNames.CancellationReason, value);
			}
		}
		
		/// <summary>
		/// Int text uses GetintAsString and SetintAsString, and the result is then assigned through
		/// the int PaymentMethodID property.
		/// </summary>
		public virtual string s_PaymentMethodID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PaymentMethodID) ? string.Empty : base.GetintAsString(ColumnNames.PaymentMethodID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PaymentMethodID);
				else
					this.PaymentMethodID = base.SetintAsString(ColumnNames.PaymentMethodID, value);
			}
		}
		
		public virtual string s_ParentReservationID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ParentReservationID) ? string.Empty : base.GetlongAsString(ColumnNames.ParentReservationID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ParentReservationID);
				else
					this.ParentReservationID = base.SetlongAsString(ColumnNames.ParentReservationID, value);
			}
		}
		
		public virtual string s_ParentReservationDate
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ParentReservationDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.ParentReservationDate);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ParentReservationDate);
				else
					this.ParentReservationDate = base.SetDateTimeAsString(ColumnNames.ParentReservationDate, value);
			}
		}
		
		/// <summary>
		/// The second int column, handled with the same int helpers and the same empty-to-null rule
		/// as s_PaymentMethodID.
		/// </summary>
		public virtual string s_ReservationNumber
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ReservationNumber) ? string.Empty : base.GetintAsString(ColumnNames.ReservationNumber);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ReservationNumber);
				else
					this.ReservationNumber = base.SetintAsString(ColumnNames.ReservationNumber, value);
			}
		}
		
		public virtual string s_Completed
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Completed) ? string.Empty : base.GetboolAsString(ColumnNames.Completed);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Completed);
				else
					this.Completed = base.SetboolAsString(ColumnNames.Completed, value);
			}
		}
		
		/// <summary>
		/// The last string property. Its name equals
		/// StringPropertyNames.ClinicBranchDoctorSpecialScheduleID, as every s_ property here
		/// matches its constant.
		/// </summary>
		public virtual string s_ClinicBranchDoctorSpecialScheduleID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ClinicBranchDoctorSpecialScheduleID) ? string.Empty : base.GetlongAsString(ColumnNames.ClinicBranchDoctorSpecialScheduleID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ClinicBranchDoctorSpecialScheduleID);
				else
					this.ClinicBranchDoctorSpecialScheduleID = base.SetlongAsString(ColumnNames.ClinicBranchDoctorSpecialScheduleID, value);
			}
		}

		#endregion
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Created on the first read and bound to this entity. Later reads return the same
		/// WhereClause, so its cached parameters persist across calls until FlushData sets the
		/// field back to null.
		/// </summary>
		public _ClinicBranchReservation.WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new _ClinicBranchReservation.WhereClause(this);
				}
		
				return this._whereClause;
			}
		}

		/// <summary>
		/// Null until Where is first read, and null again after FlushData.
		/// </summary>
		private _ClinicBranchReservation.WhereClause _whereClause = null;		
		
		/// <summary>
		/// Offers two ways to add a condition on a column. The TearOff properties register a new
		/// WhereParameter on every read. The properties of the same names on WhereClause register
		/// one on the first read and return that cached object until WhereClauseReset.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Stores the entity whose Query receives every WhereParameter created through this
			/// clause. Nothing else is set up until TearOff is first read.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause and then reused. The tear-off holds no per-column
			/// state, only its link back to this clause.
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
			/// Every getter here has a side effect: reading a property adds a new WhereParameter to
			/// the entity's Query. Reading TearOff.Amount twice therefore registers two separate
			/// Amount parameters, each with its own SqlParameter instance.
			/// </summary>
			public class TearOffWhereParameter
			{
			
				/// <summary>
				/// Keeps the owning clause so the getters can reach that clause's private entity
				/// field.
				/// </summary>
				public TearOffWhereParameter(_ClinicBranchReservation.WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.ID, _ClinicBranchReservation.Parameters.ID);
						// The add happens before the return, so the parameter is part of the query
						// even if the caller never uses the returned object.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ClinicID
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.ClinicID, _ClinicBranchReservation.Parameters.ClinicID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ClinincBranchID
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.ClinincBranchID, _ClinicBranchReservation.Parameters.ClinincBranchID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ApplicationID
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.ApplicationID, _ClinicBranchReservation.Parameters.ApplicationID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter UserID
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.UserID, _ClinicBranchReservation.Parameters.UserID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// A date condition carries the DateTime parameter type taken from
				/// Parameters.ReservationDate.
				/// </summary>
				public WhereParameter ReservationDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.ReservationDate, _ClinicBranchReservation.Parameters.ReservationDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ConfirmedDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.ConfirmedDate, _ClinicBranchReservation.Parameters.ConfirmedDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Confirmed
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.Confirmed, _ClinicBranchReservation.Parameters.Confirmed);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Cancelled
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.Cancelled, _ClinicBranchReservation.Parameters.Cancelled);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Paied
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.Paied, _ClinicBranchReservation.Parameters.Paied);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Amount
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.Amount, _ClinicBranchReservation.Parameters.Amount);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter DoctorID
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.DoctorID, _ClinicBranchReservation.Parameters.DoctorID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter DoctorUserID
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.DoctorUserID, _ClinicBranchReservation.Parameters.DoctorUserID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.CreationDate, _ClinicBranchReservation.Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Modified
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.Modified, _ClinicBranchReservation.Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.ModifiedBy, _ClinicBranchReservation.Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// The Note condition uses the NText parameter type and the size taken from
				/// Parameters.Note.
				/// </summary>
				public WhereParameter Note
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.Note, _ClinicBranchReservation.Parameters.Note);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter CancellationReason
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.CancellationReason, _ClinicBranchReservation.Parameters.CancellationReason);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter PaymentMethodID
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.PaymentMethodID, _ClinicBranchReservation.Parameters.PaymentMethodID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ParentReservationID
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.ParentReservationID, _ClinicBranchReservation.Parameters.ParentReservationID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ParentReservationDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.ParentReservationDate, _ClinicBranchReservation.Parameters.ParentReservationDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ReservationNumber
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.ReservationNumber, _ClinicBranchReservation.Parameters.ReservationNumber);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Completed
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.Completed, _ClinicBranchReservation.Parameters.Completed);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ClinicBranchDoctorSpecialScheduleID
				{
					get
					{
						WhereParameter where = new WhereParameter(_ClinicBranchReservation.ColumnNames.ClinicBranchDoctorSpecialScheduleID, _ClinicBranchReservation.Parameters.ClinicBranchDoctorSpecialScheduleID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

			    /// <summary>
			    /// Set once in the constructor; every getter goes through it to reach the clause's
			    /// entity.
			    /// </summary>
			    private _ClinicBranchReservation.WhereClause _clause;
			}
			#endregion
		
			#region WhereParameter Properties
			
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

			public WhereParameter ClinincBranchID
			{
				get
				{
					if(_ClinincBranchID_W == null)
					{
						_ClinincBranchID_W = TearOff.ClinincBranchID;
					}
					return _ClinincBranchID_W;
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

			/// <summary>
			/// Cached per column, so Where.ReservationDate always returns the same object until a
			/// reset. A second condition on this column has to come from TearOff.ReservationDate.
			/// </summary>
			public WhereParameter ReservationDate
			{
				get
				{
					if(_ReservationDate_W == null)
					{
						_ReservationDate_W = TearOff.ReservationDate;
					}
					return _ReservationDate_W;
				}
			}

			public WhereParameter ConfirmedDate
			{
				get
				{
					if(_ConfirmedDate_W == null)
					{
						_ConfirmedDate_W = TearOff.ConfirmedDate;
					}
					return _ConfirmedDate_W;
				}
			}

			public WhereParameter Confirmed
			{
				get
				{
					if(_Confirmed_W == null)
					{
						_Confirmed_W = TearOff.Confirmed;
					}
					return _Confirmed_W;
				}
			}

			public WhereParameter Cancelled
			{
				get
				{
					if(_Cancelled_W == null)
					{
						_Cancelled_W = TearOff.Cancelled;
					}
					return _Cancelled_W;
				}
			}

			public WhereParameter Paied
			{
				get
				{
					if(_Paied_W == null)
					{
						_Paied_W = TearOff.Paied;
					}
					return _Paied_W;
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

			public WhereParameter DoctorUserID
			{
				get
				{
					if(_DoctorUserID_W == null)
					{
						_DoctorUserID_W = TearOff.DoctorUserID;
					}
					return _DoctorUserID_W;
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

			public WhereParameter CancellationReason
			{
				get
				{
					if(_CancellationReason_W == null)
					{
						_CancellationReason_W = TearOff.CancellationReason;
					}
					return _CancellationReason_W;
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

			public WhereParameter ParentReservationID
			{
				get
				{
					if(_ParentReservationID_W == null)
					{
						_ParentReservationID_W = TearOff.ParentReservationID;
					}
					return _ParentReservationID_W;
				}
			}

			public WhereParameter ParentReservationDate
			{
				get
				{
					if(_ParentReservationDate_W == null)
					{
						_ParentReservationDate_W = TearOff.ParentReservationDate;
					}
					return _ParentReservationDate_W;
				}
			}

			public WhereParameter ReservationNumber
			{
				get
				{
					if(_ReservationNumber_W == null)
					{
						_ReservationNumber_W = TearOff.ReservationNumber;
					}
					return _ReservationNumber_W;
				}
			}

			public WhereParameter Completed
			{
				get
				{
					if(_Completed_W == null)
					{
						_Completed_W = TearOff.Completed;
					}
					return _Completed_W;
				}
			}

			public WhereParameter ClinicBranchDoctorSpecialScheduleID
			{
				get
				{
					if(_ClinicBranchDoctorSpecialScheduleID_W == null)
					{
						_ClinicBranchDoctorSpecialScheduleID_W = TearOff.ClinicBranchDoctorSpecialScheduleID;
					}
					return _ClinicBranchDoctorSpecialScheduleID_W;
				}
			}

			/// <summary>
			/// One cache slot per column. Each slot is null until its property is first read, and
			/// null again after WhereClauseReset.
			/// </summary>
			private WhereParameter _ID_W = null;
			private WhereParameter _ClinicID_W = null;
			private WhereParameter _ClinincBranchID_W = null;
			private WhereParameter _ApplicationID_W = null;
			private WhereParameter _UserID_W = null;
			private WhereParameter _ReservationDate_W = null;
			private WhereParameter _ConfirmedDate_W = null;
			private WhereParameter _Confirmed_W = null;
			private WhereParameter _Cancelled_W = null;
			private WhereParameter _Paied_W = null;
			private WhereParameter _Amount_W = null;
			private WhereParameter _DoctorID_W = null;
			private WhereParameter _DoctorUserID_W = null;
			private WhereParameter _CreationDate_W = null;
			private WhereParameter _Modified_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _Note_W = null;
			private WhereParameter _CancellationReason_W = null;
			private WhereParameter _PaymentMethodID_W = null;
			private WhereParameter _ParentReservationID_W = null;
			private WhereParameter _ParentReservationDate_W = null;
			private WhereParameter _ReservationNumber_W = null;
			private WhereParameter _Completed_W = null;
			private WhereParameter _ClinicBranchDoctorSpecialScheduleID_W = null;

			/// <summary>
			/// Clears all 24 cached slots and then has the entity's Query flush its where
			/// parameters, so the cache and the query are reset together. If only the query were
			/// flushed, the properties would keep returning cached objects without adding them
			/// again.
			/// </summary>
			public void WhereClauseReset()
			{
				
				this._ID_W = null;
				this._ClinicID_W = null;
				this._ClinincBranchID_W = null;
				this._ApplicationID_W = null;
				this._UserID_W = null;
				this._ReservationDate_W = null;
				this._ConfirmedDate_W = null;
				this._Confirmed_W = null;
				this._Cancelled_W = null;
				this._Paied_W = null;
				this._Amount_W = null;
				this._DoctorID_W = null;
				this._DoctorUserID_W = null;
				this._CreationDate_W = null;
				this._Modified_W = null;
				this._ModifiedBy_W = null;
				this._Note_W = null;
				this._CancellationReason_W = null;
				this._PaymentMethodID_W = null;
				this._ParentReservationID_W = null;
				this._ParentReservationDate_W = null;
				this._ReservationNumber_W = null;
				this._Completed_W = null;
				this._ClinicBranchDoctorSpecialScheduleID_W = null;

				// Runs after the slots are nulled. Only where parameters are flushed here;
				// aggregate parameters are left to AggregateClauseReset.
				this._entity.Query.FlushWhereParameters();
			}
			#endregion
			
			#region Members

            /// <summary>
            /// Typed as BusinessEntity; only its Query is used. The tear-off reaches it through its
            /// _clause link.
            /// </summary>
            private BusinessEntity _entity;
			/// <summary>
			/// Null until TearOff is first read. WhereClauseReset leaves it in place, since it
			/// keeps no column state.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		
			#endregion		
		}

		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Same lazy pattern as Where: there is one AggregateClause per entity until FlushData
		/// clears the field.
		/// </summary>
		public _ClinicBranchReservation.AggregateClause Aggregate
		{
			get
			{
				if(this._aggregateClause == null)
				{
					this._aggregateClause = new _ClinicBranchReservation.AggregateClause(this);
				}
		
				return this._aggregateClause;
			}
		}

		/// <summary>
		/// Null until Aggregate is first read, and null again after FlushData.
		/// </summary>
		private _ClinicBranchReservation.AggregateClause _aggregateClause = null;		
		
		/// <summary>
		/// Built like WhereClause, but it creates AggregateParameter objects and adds them with
		/// AddAggregateParameter. Its cached properties add one parameter per column per reset; its
		/// TearOff properties add one on every read.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Stores the entity whose Query collects the aggregate parameters made through this
			/// clause.
			/// </summary>
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per AggregateClause and reused. AggregateClauseReset does not clear it.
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
			/// Each getter pairs a column name with a new SqlParameter from Parameters, adds the
			/// resulting AggregateParameter to the entity's Query and returns it.
			/// </summary>
			public class TearOffAggregateParameter
			{
			
				public TearOffAggregateParameter(_ClinicBranchReservation.AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				/// <summary>
				/// Reading this property twice adds two aggregate parameters for the ID column, one
				/// per read.
				/// </summary>
				public AggregateParameter ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.ID, _ClinicBranchReservation.Parameters.ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ClinicID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.ClinicID, _ClinicBranchReservation.Parameters.ClinicID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ClinincBranchID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.ClinincBranchID, _ClinicBranchReservation.Parameters.ClinincBranchID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ApplicationID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.ApplicationID, _ClinicBranchReservation.Parameters.ApplicationID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter UserID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.UserID, _ClinicBranchReservation.Parameters.UserID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ReservationDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.ReservationDate, _ClinicBranchReservation.Parameters.ReservationDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ConfirmedDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.ConfirmedDate, _ClinicBranchReservation.Parameters.ConfirmedDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Confirmed
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.Confirmed, _ClinicBranchReservation.Parameters.Confirmed);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Cancelled
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.Cancelled, _ClinicBranchReservation.Parameters.Cancelled);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Paied
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.Paied, _ClinicBranchReservation.Parameters.Paied);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				/// <summary>
				/// Aggregates on Amount carry the decimal parameter type from Parameters.Amount.
				/// </summary>
				public AggregateParameter Amount
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.Amount, _ClinicBranchReservation.Parameters.Amount);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter DoctorID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.DoctorID, _ClinicBranchReservation.Parameters.DoctorID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter DoctorUserID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.DoctorUserID, _ClinicBranchReservation.Parameters.DoctorUserID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter CreationDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.CreationDate, _ClinicBranchReservation.Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.Modified, _ClinicBranchReservation.Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.ModifiedBy, _ClinicBranchReservation.Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Note
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.Note, _ClinicBranchReservation.Parameters.Note);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter CancellationReason
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.CancellationReason, _ClinicBranchReservation.Parameters.CancellationReason);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter PaymentMethodID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.PaymentMethodID, _ClinicBranchReservation.Parameters.PaymentMethodID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ParentReservationID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.ParentReservationID, _ClinicBranchReservation.Parameters.ParentReservationID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ParentReservationDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.ParentReservationDate, _ClinicBranchReservation.Parameters.ParentReservationDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ReservationNumber
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.ReservationNumber, _ClinicBranchReservation.Parameters.ReservationNumber);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Completed
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.Completed, _ClinicBranchReservation.Parameters.Completed);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ClinicBranchDoctorSpecialScheduleID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservation.ColumnNames.ClinicBranchDoctorSpecialScheduleID, _ClinicBranchReservation.Parameters.ClinicBranchDoctorSpecialScheduleID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

			    /// <summary>
			    /// Set once in the constructor and used by every getter to reach the clause's
			    /// entity.
			    /// </summary>
			    private _ClinicBranchReservation.AggregateClause _clause;
			}
			#endregion
		
			#region AggregateParameter Properties
			
			/// <summary>
			/// On the first read it calls TearOff.ID and caches the result. Later reads return that
			/// cached object without adding another parameter to the query.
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

			public AggregateParameter ClinincBranchID
			{
				get
				{
					if(_ClinincBranchID_W == null)
					{
						_ClinincBranchID_W = TearOff.ClinincBranchID;
					}
					return _ClinincBranchID_W;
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

			public AggregateParameter ReservationDate
			{
				get
				{
					if(_ReservationDate_W == null)
					{
						_ReservationDate_W = TearOff.ReservationDate;
					}
					return _ReservationDate_W;
				}
			}

			public AggregateParameter ConfirmedDate
			{
				get
				{
					if(_ConfirmedDate_W == null)
					{
						_ConfirmedDate_W = TearOff.ConfirmedDate;
					}
					return _ConfirmedDate_W;
				}
			}

			public AggregateParameter Confirmed
			{
				get
				{
					if(_Confirmed_W == null)
					{
						_Confirmed_W = TearOff.Confirmed;
					}
					return _Confirmed_W;
				}
			}

			public AggregateParameter Cancelled
			{
				get
				{
					if(_Cancelled_W == null)
					{
						_Cancelled_W = TearOff.Cancelled;
					}
					return _Cancelled_W;
				}
			}

			public AggregateParameter Paied
			{
				get
				{
					if(_Paied_W == null)
					{
						_Paied_W = TearOff.Paied;
					}
					return _Paied_W;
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

			public AggregateParameter DoctorUserID
			{
				get
				{
					if(_DoctorUserID_W == null)
					{
						_DoctorUserID_W = TearOff.DoctorUserID;
					}
					return _DoctorUserID_W;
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

			public AggregateParameter CancellationReason
			{
				get
				{
					if(_CancellationReason_W == null)
					{
						_CancellationReason_W = TearOff.CancellationReason;
					}
					return _CancellationReason_W;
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

			public AggregateParameter ParentReservationID
			{
				get
				{
					if(_ParentReservationID_W == null)
					{
						_ParentReservationID_W = TearOff.ParentReservationID;
					}
					return _ParentReservationID_W;
				}
			}

			public AggregateParameter ParentReservationDate
			{
				get
				{
					if(_ParentReservationDate_W == null)
					{
						_ParentReservationDate_W = TearOff.ParentReservationDate;
					}
					return _ParentReservationDate_W;
				}
			}

			public AggregateParameter ReservationNumber
			{
				get
				{
					if(_ReservationNumber_W == null)
					{
						_ReservationNumber_W = TearOff.ReservationNumber;
					}
					return _ReservationNumber_W;
				}
			}

			public AggregateParameter Completed
			{
				get
				{
					if(_Completed_W == null)
					{
						_Completed_W = TearOff.Completed;
					}
					return _Completed_W;
				}
			}

			public AggregateParameter ClinicBranchDoctorSpecialScheduleID
			{
				get
				{
					if(_ClinicBranchDoctorSpecialScheduleID_W == null)
					{
						_ClinicBranchDoctorSpecialScheduleID_W = TearOff.ClinicBranchDoctorSpecialScheduleID;
					}
					return _ClinicBranchDoctorSpecialScheduleID_W;
				}
			}

			/// <summary>
			/// One cache slot per column. The slots reuse the _W suffix of the where clause's
			/// fields but hold AggregateParameter objects.
			/// </summary>
			private AggregateParameter _ID_W = null;
			private AggregateParameter _ClinicID_W = null;
			private AggregateParameter _ClinincBranchID_W = null;
			private AggregateParameter _ApplicationID_W = null;
			private AggregateParameter _UserID_W = null;
			private AggregateParameter _ReservationDate_W = null;
			private AggregateParameter _ConfirmedDate_W = null;
			private AggregateParameter _Confirmed_W = null;
			private AggregateParameter _Cancelled_W = null;
			private AggregateParameter _Paied_W = null;
			private AggregateParameter _Amount_W = null;
			private AggregateParameter _DoctorID_W = null;
			private AggregateParameter _DoctorUserID_W = null;
			private AggregateParameter _CreationDate_W = null;
			private AggregateParameter _Modified_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _Note_W = null;
			private AggregateParameter _CancellationReason_W = null;
			private AggregateParameter _PaymentMethodID_W = null;
			private AggregateParameter _ParentReservationID_W = null;
			private AggregateParameter _ParentReservationDate_W = null;
			private AggregateParameter _ReservationNumber_W = null;
			private AggregateParameter _Completed_W = null;
			private AggregateParameter _ClinicBranchDoctorSpecialScheduleID_W = null;

			/// <summary>
			/// Nulls all 24 aggregate slots and then flushes the query's aggregate parameters, so
			/// the next property read registers a new one. Where parameters are left as they are.
			/// </summary>
			public void AggregateClauseReset()
			{
				
				this._ID_W = null;
				this._ClinicID_W = null;
				this._ClinincBranchID_W = null;
				this._ApplicationID_W = null;
				this._UserID_W = null;
				this._ReservationDate_W = null;
				this._ConfirmedDate_W = null;
				this._Confirmed_W = null;
				this._Cancelled_W = null;
				this._Paied_W = null;
				this._Amount_W = null;
				this._DoctorID_W = null;
				this._DoctorUserID_W = null;
				this._CreationDate_W = null;
				this._Modified_W = null;
				this._ModifiedBy_W = null;
				this._Note_W = null;
				this._CancellationReason_W = null;
				this._PaymentMethodID_W = null;
				this._ParentReservationID_W = null;
				this._ParentReservationDate_W = null;
				this._ReservationNumber_W = null;
				this._Completed_W = null;
				this._ClinicBranchDoctorSpecialScheduleID_W = null;

				// Runs after the slots are cleared, mirroring the order in WhereClauseReset.
				this._entity.Query.FlushAggregateParameters();
			}
			#endregion
			
			#region Members

            private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		
			#endregion
		}

		#endregion
		
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationInsert]";
			
			// CreateParameters returns the command it was given, so result and cmd are one object.
			// The change made below through cmd is therefore part of what is returned.
			IDbCommand result = CreateParameters(cmd);
			SqlParameter p;
			// The lookup is by name because CreateParameters added its own @ID instance. Reading
			// Parameters.ID here builds a new SqlParameter only to read its ParameterName, "@ID".
			p = cmd.Parameters[_ClinicBranchReservation.Parameters.ID.ParameterName];
			p.Direction = ParameterDirection.Output;

			return result;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationUpdate]";
			
			return CreateParameters(cmd);
		}

		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationDelete]";
			SqlParameter p;
			// Parameters.Add returns the parameter it was given, so p is the new @ID instance and
			// can be bound to its source column.
			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.ID);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.ID;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column, 24 in all, in declaration order. Each is bound by
		/// SourceColumn to the column of the same name and by SourceVersion to the row's Current
		/// values, so a data adapter running the command for a row fills each parameter from that
		/// column. SqlClient passes stored-procedure parameters by name, so the names, not the
		/// order, must match the procedure.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			// @ID comes first in the list. GetInsertCommand later finds it by name and makes it an
			// output parameter; GetUpdateCommand leaves it as an input.
			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.ID);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.ID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.ClinicID);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.ClinicID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.ClinincBranchID);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.ClinincBranchID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.ApplicationID);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.ApplicationID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.UserID);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.UserID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.ReservationDate);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.ReservationDate;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.ConfirmedDate);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.ConfirmedDate;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.Confirmed);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.Confirmed;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.Cancelled);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.Cancelled;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.Paied);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.Paied;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.Amount);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.Amount;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.DoctorID);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.DoctorID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.DoctorUserID);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.DoctorUserID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.CreationDate);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.CreationDate;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.Modified);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.Modified;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.ModifiedBy);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.ModifiedBy;
			p.SourceVersion = DataRowVersion.Current;

			// Note and CancellationReason are added with the NText type and size from Parameters,
			// so long text is sent without the 250-character size that ModifiedBy carries.
			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.Note);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.Note;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.CancellationReason);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.CancellationReason;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.PaymentMethodID);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.PaymentMethodID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.ParentReservationID);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.ParentReservationID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.ParentReservationDate);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.ParentReservationDate;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.ReservationNumber);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.ReservationNumber;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.Completed);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.Completed;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservation.Parameters.ClinicBranchDoctorSpecialScheduleID);
			p.SourceColumn = _ClinicBranchReservation.ColumnNames.ClinicBranchDoctorSpecialScheduleID;
			p.SourceVersion = DataRowVersion.Current;

			// Returns the same SqlCommand typed as IDbCommand. GetInsertCommand relies on this to
			// keep editing the command after the call.
			return cmd;
		}
	}
}
