/*
 * Maps rows of the V_ClinicBranchReservationDiagon_WithDate source onto a dOOdads entity. Typed
 * properties read and write the current row's columns, and the s_ properties expose the same
 * columns as strings, where an empty string stands for database null. Queries are shaped through
 * Where and Aggregate, whose lazily built clause objects turn each column access into a
 * WhereParameter or AggregateParameter registered on base.Query, typed by the SqlParameter
 * templates in Parameters. LoadAll then runs that query. The insert, update and delete command
 * builders return null, so the class builds no SQL for writing rows.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;

namespace FenroDor
{
	/// <summary>
	/// Every accessor takes its column key from ColumnNames, so renaming a column means changing
	/// that constant and the matching entries in both lookup tables below.
	/// </summary>
	public class _V_ClinicBranchReservationDiagon_WithDate : BaseEntityClass
	{
		/// <summary>
		/// Built on the first read of Where and cleared by FlushData; it holds the per-column where
		/// parameters cached for this entity.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Built on the first read of Aggregate and cleared by FlushData; same lifetime as
		/// _whereClause.
		/// </summary>
		private AggregateClause _aggregateClause = null;

		/// <summary>
		/// Only names are set here; no rows exist in the entity until LoadAll or another call on
		/// base.Query fills it.
		/// </summary>
		public _V_ClinicBranchReservationDiagon_WithDate()
		{
			this.QuerySource = "V_ClinicBranchReservationDiagon_WithDate";
			this.MappingName = "V_ClinicBranchReservationDiagon_WithDate";
		}

		/// <summary>
		/// Returns the bool from Load on base.Query; any where or aggregate parameters already
		/// added through Where or Aggregate were registered on that same Query object, so they
		/// belong to the query that runs.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}

		/// <summary>
		/// Clears this class's own clause objects before handing the rest of the reset to the base
		/// class.
		/// </summary>
		public override void FlushData()
		{
			// Nulling the clauses makes the next Where or Aggregate access build fresh objects
			// with empty caches, so parameter objects cached before the flush are not handed out
			// again.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Templates for the SqlParameter that goes with each column; every getter builds a new
		/// instance, so two where or aggregate entries on the same column never share one parameter
		/// object.
		/// </summary>
		protected class Parameters
		{
			public static SqlParameter ID
			{
				get
				{
					// Size 0 is passed for the fixed-length types; only the NVarChar and NText
					// templates carry a length.
					return new SqlParameter("@ID", SqlDbType.BigInt, 0);
				}
			}

			public static SqlParameter DiagonsticID
			{
				get
				{
					return new SqlParameter("@DiagonsticID", SqlDbType.BigInt, 0);
				}
			}

			public static SqlParameter ClinicBranchReservationID
			{
				get
				{
					return new SqlParameter("@ClinicBranchReservationID", SqlDbType.BigInt, 0);
				}
			}

			public static SqlParameter UserID
			{
				get
				{
					return new SqlParameter("@UserID", SqlDbType.BigInt, 0);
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
					// The 250 passed here is the declared parameter length for this text column;
					// Name passes 500.
					return new SqlParameter("@ModifiedBy", SqlDbType.NVarChar, 250);
				}
			}

			public static SqlParameter ToothNum
			{
				get
				{
					return new SqlParameter("@ToothNum", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter ToothSide
			{
				get
				{
					return new SqlParameter("@ToothSide", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Name
			{
				get
				{
					return new SqlParameter("@Name", SqlDbType.NVarChar, 500);
				}
			}

			public static SqlParameter Closed
			{
				get
				{
					return new SqlParameter("@Closed", SqlDbType.Bit, 0);
				}
			}

			public static SqlParameter GroupID
			{
				get
				{
					return new SqlParameter("@GroupID", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter ReservationDate
			{
				get
				{
					return new SqlParameter("@ReservationDate", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Note
			{
				get
				{
					// NText takes the largest size of all the templates; like the others it is
					// built afresh on each read.
					return new SqlParameter("@Note", SqlDbType.NText, 1073741823);
				}
			}

		}

		/// <summary>
		/// Column names as stored in the data source, used as the keys for every get, set, null
		/// check and query parameter in this class.
		/// </summary>
		public class ColumnNames
		{
			public const string ID = "ID";
			public const string DiagonsticID = "DiagonsticID";
			public const string ClinicBranchReservationID = "ClinicBranchReservationID";
			public const string UserID = "UserID";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string ToothNum = "ToothNum";
			public const string ToothSide = "ToothSide";
			public const string Name = "Name";
			public const string Closed = "Closed";
			public const string GroupID = "GroupID";
			public const string ReservationDate = "ReservationDate";
			public const string Note = "Note";

			/// <summary>
			/// Maps a column name to its property name through a static table filled on first use;
			/// because the two constant sets hold identical strings, each known name maps to
			/// itself, e.g. "ToothNum" returns "ToothNum".
			/// </summary>
			public static string ToPropertyName(string columnName)
			{
				// The table is built once and then shared by every later call across all
				// instances, since ht is static.
				if(ht == null)
				{
					ht = new Hashtable();

					ht[ID] = _V_ClinicBranchReservationDiagon_WithDate.PropertyNames.ID;
					ht[DiagonsticID] = _V_ClinicBranchReservationDiagon_WithDate.PropertyNames.DiagonsticID;
					ht[ClinicBranchReservationID] = _V_ClinicBranchReservationDiagon_WithDate.PropertyNames.ClinicBranchReservationID;
					ht[UserID] = _V_ClinicBranchReservationDiagon_WithDate.PropertyNames.UserID;
					ht[CreationDate] = _V_ClinicBranchReservationDiagon_WithDate.PropertyNames.CreationDate;
					ht[Modified] = _V_ClinicBranchReservationDiagon_WithDate.PropertyNames.Modified;
					ht[ModifiedBy] = _V_ClinicBranchReservationDiagon_WithDate.PropertyNames.ModifiedBy;
					ht[ToothNum] = _V_ClinicBranchReservationDiagon_WithDate.PropertyNames.ToothNum;
					ht[ToothSide] = _V_ClinicBranchReservationDiagon_WithDate.PropertyNames.ToothSide;
					ht[Name] = _V_ClinicBranchReservationDiagon_WithDate.PropertyNames.Name;
					ht[Closed] = _V_ClinicBranchReservationDiagon_WithDate.PropertyNames.Closed;
					ht[GroupID] = _V_ClinicBranchReservationDiagon_WithDate.PropertyNames.GroupID;
					ht[ReservationDate] = _V_ClinicBranchReservationDiagon_WithDate.PropertyNames.ReservationDate;
					ht[Note] = _V_ClinicBranchReservationDiagon_WithDate.PropertyNames.Note;
				}

				// A name not in the table, such as "toothnum" in lower case, returns null because
				// Hashtable lookups are case-sensitive by default and report missing keys as null;
				// passing null as the name throws ArgumentNullException.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Starts null so the first ToPropertyName call builds it; its entries are never
			/// changed after that.
			/// </summary>
			private static Hashtable ht = null;
		}

		/// <summary>
		/// Property names of the typed accessors; each currently equals its column name, but code
		/// should map through ToColumnName rather than rely on that.
		/// </summary>
		public class PropertyNames
		{
			public const string ID = "ID";
			public const string DiagonsticID = "DiagonsticID";
			public const string ClinicBranchReservationID = "ClinicBranchReservationID";
			public const string UserID = "UserID";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string ToothNum = "ToothNum";
			public const string ToothSide = "ToothSide";
			public const string Name = "Name";
			public const string Closed = "Closed";
			public const string GroupID = "GroupID";
			public const string ReservationDate = "ReservationDate";
			public const string Note = "Note";

			/// <summary>
			/// Same lazy, static pattern as ToPropertyName, run in the other direction; for example
			/// ToColumnName("Closed") returns "Closed", and an unknown name returns null.
			/// </summary>
			public static string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();

					ht[ID] = _V_ClinicBranchReservationDiagon_WithDate.ColumnNames.ID;
					ht[DiagonsticID] = _V_ClinicBranchReservationDiagon_WithDate.ColumnNames.DiagonsticID;
					ht[ClinicBranchReservationID] = _V_ClinicBranchReservationDiagon_WithDate.ColumnNames.ClinicBranchReservationID;
					ht[UserID] = _V_ClinicBranchReservationDiagon_WithDate.ColumnNames.UserID;
					ht[CreationDate] = _V_ClinicBranchReservationDiagon_WithDate.ColumnNames.CreationDate;
					ht[Modified] = _V_ClinicBranchReservationDiagon_WithDate.ColumnNames.Modified;
					ht[ModifiedBy] = _V_ClinicBranchReservationDiagon_WithDate.ColumnNames.ModifiedBy;
					ht[ToothNum] = _V_ClinicBranchReservationDiagon_WithDate.ColumnNames.ToothNum;
					ht[ToothSide] = _V_ClinicBranchReservationDiagon_WithDate.ColumnNames.ToothSide;
					ht[Name] = _V_ClinicBranchReservationDiagon_WithDate.ColumnNames.Name;
					ht[Closed] = _V_ClinicBranchReservationDiagon_WithDate.ColumnNames.Closed;
					ht[GroupID] = _V_ClinicBranchReservationDiagon_WithDate.ColumnNames.GroupID;
					ht[ReservationDate] = _V_ClinicBranchReservationDiagon_WithDate.ColumnNames.ReservationDate;
					ht[Note] = _V_ClinicBranchReservationDiagon_WithDate.ColumnNames.Note;
				}

				// Unknown names return null rather than throwing, so callers must check the result
				// before using it as a column key.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Separate from the table in ColumnNames; each table is built independently on its own
			/// first call.
			/// </summary>
			private static Hashtable ht = null;
		}

		/// <summary>
		/// Names of the string-typed accessors; each is the property name with an s_ prefix, e.g.
		/// ToothNum becomes "s_ToothNum".
		/// </summary>
		public class StringPropertyNames
		{
			public const string ID = "s_ID";
			public const string DiagonsticID = "s_DiagonsticID";
			public const string ClinicBranchReservationID = "s_ClinicBranchReservationID";
			public const string UserID = "s_UserID";
			public const string CreationDate = "s_CreationDate";
			public const string Modified = "s_Modified";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string ToothNum = "s_ToothNum";
			public const string ToothSide = "s_ToothSide";
			public const string Name = "s_Name";
			public const string Closed = "s_Closed";
			public const string GroupID = "s_GroupID";
			public const string ReservationDate = "s_ReservationDate";
			public const string Note = "s_Note";
		}

		/// <summary>
		/// Reads and writes the current row through the base class helpers keyed by column name; to
		/// tell a null column from a real value, read s_ID, which checks IsColumnNull first.
		/// </summary>
		public virtual Int64 ID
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

		public virtual Int64 DiagonsticID
		{
			get
			{
				return base.Getlong(ColumnNames.DiagonsticID);
			}

			set
			{
				base.Setlong(ColumnNames.DiagonsticID, value);
			}
		}

		public virtual Int64 ClinicBranchReservationID
		{
			get
			{
				return base.Getlong(ColumnNames.ClinicBranchReservationID);
			}

			set
			{
				base.Setlong(ColumnNames.ClinicBranchReservationID, value);
			}
		}

		public virtual Int64 UserID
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
		/// The DateTime getters do no null check of their own; s_CreationDate returns an empty
		/// string for a null column instead.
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
		/// String columns go through Getstring and Setstring; s_ModifiedBy treats an empty string
		/// as a request to store null.
		/// </summary>
		public virtual String ModifiedBy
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
		/// ToothNum, ToothSide and GroupID are Int32 columns, unlike the Int64 id columns above.
		/// </summary>
		public virtual Int32 ToothNum
		{
			get
			{
				return base.Getint(ColumnNames.ToothNum);
			}

			set
			{
				base.Setint(ColumnNames.ToothNum, value);
			}
		}

		public virtual Int32 ToothSide
		{
			get
			{
				return base.Getint(ColumnNames.ToothSide);
			}

			set
			{
				base.Setint(ColumnNames.ToothSide, value);
			}
		}

		public virtual String Name
		{
			get
			{
				return base.Getstring(ColumnNames.Name);
			}

			set
			{
				base.Setstring(ColumnNames.Name, value);
			}
		}

		/// <summary>
		/// Boolean column; its string form is handled by GetboolAsString and SetboolAsString in
		/// s_Closed.
		/// </summary>
		public virtual Boolean Closed
		{
			get
			{
				return base.Getbool(ColumnNames.Closed);
			}

			set
			{
				base.Setbool(ColumnNames.Closed, value);
			}
		}

		public virtual Int32 GroupID
		{
			get
			{
				return base.Getint(ColumnNames.GroupID);
			}

			set
			{
				base.Setint(ColumnNames.GroupID, value);
			}
		}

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

		public virtual String Note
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

		/// <summary>
		/// String view of ID: the getter turns a null column into an empty string, and the setter
		/// turns an empty string into a null column.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				// IsColumnNull is checked first so the conversion helper is only reached for a
				// column that holds a value.
				return this.IsColumnNull(ColumnNames.ID) ? string.Empty : base.GetlongAsString(ColumnNames.ID);
			}

			set
			{
				// Only the exact empty string means null; a null value fails this comparison and
				// goes to the conversion helper like any other text.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ID);
				else
					this.ID = base.SetlongAsString(ColumnNames.ID, value);
			}
		}

		public virtual string s_DiagonsticID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DiagonsticID) ? string.Empty : base.GetlongAsString(ColumnNames.DiagonsticID);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DiagonsticID);
				else
					this.DiagonsticID = base.SetlongAsString(ColumnNames.DiagonsticID, value);
			}
		}

		public virtual string s_ClinicBranchReservationID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ClinicBranchReservationID) ? string.Empty : base.GetlongAsString(ColumnNames.ClinicBranchReservationID);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ClinicBranchReservationID);
				else
					this.ClinicBranchReservationID = base.SetlongAsString(ColumnNames.ClinicBranchReservationID, value);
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
		/// Date text is converted by the base DateTime helpers in both directions, and an empty
		/// string clears the column to null.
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
		/// For string columns the round trip cannot tell a stored empty string from null: setting
		/// "" stores null, and reading null gives "".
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

		public virtual string s_ToothNum
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ToothNum) ? string.Empty : base.GetintAsString(ColumnNames.ToothNum);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ToothNum);
				else
					this.ToothNum = base.SetintAsString(ColumnNames.ToothNum, value);
			}
		}

		public virtual string s_ToothSide
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ToothSide) ? string.Empty : base.GetintAsString(ColumnNames.ToothSide);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ToothSide);
				else
					this.ToothSide = base.SetintAsString(ColumnNames.ToothSide, value);
			}
		}

		public virtual string s_Name
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Name) ? string.Empty : base.GetstringAsString(ColumnNames.Name);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Name);
				else
					this.Name = base.SetstringAsString(ColumnNames.Name, value);
			}
		}

		/// <summary>
		/// The bool form follows the same rules: empty means null, and any other text is converted
		/// by SetboolAsString.
		/// </summary>
		public virtual string s_Closed
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Closed) ? string.Empty : base.GetboolAsString(ColumnNames.Closed);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Closed);
				else
					this.Closed = base.SetboolAsString(ColumnNames.Closed, value);
			}
		}

		public virtual string s_GroupID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.GroupID) ? string.Empty : base.GetintAsString(ColumnNames.GroupID);
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.GroupID);
				else
					this.GroupID = base.SetintAsString(ColumnNames.GroupID, value);
			}
		}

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

		/// <summary>
		/// Same empty-means-null rule as every other s_ accessor, applied to the NText column.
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

		/// <summary>
		/// Entry point for filter conditions; the clause is built lazily and kept until FlushData
		/// clears it, so repeated reads return the same object and its cached parameters.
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
		/// Entry point for aggregate columns, created and cached the same way as Where.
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
		/// Returns null instead of a command object; the update and delete builders below do the
		/// same, so this class supplies no SQL for changing rows.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}

		/// <summary>
		/// Holds one cached WhereParameter per column so that repeated reads of, say,
		/// Where.ToothNum refer to the same condition instead of adding another to the query.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept to reach its Query; the tear-off registers new parameters there.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}

			/// <summary>
			/// Built once per clause; unlike the cached properties below, each read of one of its
			/// properties makes and registers a new parameter.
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
			/// The first read calls TearOff.ID, which creates the parameter and adds it to the
			/// entity's query; later reads return that same object and add nothing.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter ID
			{
				get
				{
					if(_ID_W == null)
					{
						// Caching the tear-off result is what keeps this property to a single
						// registered condition per column until WhereClauseReset runs.
						_ID_W = TearOff.ID;
					}

					return _ID_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter DiagonsticID
			{
				get
				{
					if(_DiagonsticID_W == null)
					{
						_DiagonsticID_W = TearOff.DiagonsticID;
					}

					return _DiagonsticID_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter ClinicBranchReservationID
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

			public MyGeneration.dOOdads.WhereParameter ToothNum
			{
				get
				{
					if(_ToothNum_W == null)
					{
						_ToothNum_W = TearOff.ToothNum;
					}

					return _ToothNum_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter ToothSide
			{
				get
				{
					if(_ToothSide_W == null)
					{
						_ToothSide_W = TearOff.ToothSide;
					}

					return _ToothSide_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter Name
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

			public MyGeneration.dOOdads.WhereParameter Closed
			{
				get
				{
					if(_Closed_W == null)
					{
						_Closed_W = TearOff.Closed;
					}

					return _Closed_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter GroupID
			{
				get
				{
					if(_GroupID_W == null)
					{
						_GroupID_W = TearOff.GroupID;
					}

					return _GroupID_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter ReservationDate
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

			/// <summary>
			/// Same caching pattern, applied to the NText Note column and its Parameters.Note
			/// template.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Note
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

			/// <summary>
			/// Clears every cached condition and removes all where parameters from the entity's
			/// query, so the next property read builds and registers a fresh parameter.
			/// </summary>
			public void WhereClauseReset()
			{
				_ID_W = null;
				_DiagonsticID_W = null;
				_ClinicBranchReservationID_W = null;
				_UserID_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_ToothNum_W = null;
				_ToothSide_W = null;
				_Name_W = null;
				_Closed_W = null;
				_GroupID_W = null;
				_ReservationDate_W = null;
				_Note_W = null;
				// Both halves are needed: without the flush, the old conditions would stay in the
				// query after the caches were emptied; without nulling the caches, properties
				// would keep handing back parameters the flush had taken out of the query.
				this._entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// Created on the first TearOff read and kept for the clause's lifetime;
			/// WhereClauseReset does not clear it because it holds no state of its own.
			/// </summary>
			private TearOffWhereParameter _tearOff;

			/// <summary>
			/// Use this directly to put two conditions on one column, e.g. two ReservationDate
			/// bounds: every property read creates a new WhereParameter and adds it to the query.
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
						// Pairs the column name with a new SqlParameter template of the matching
						// type and size.
						WhereParameter where = new WhereParameter(ColumnNames.ID, Parameters.ID);
						// Registration happens inside the getter, so merely reading the property
						// adds a condition to the query whether or not the caller then sets a
						// value on it.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter DiagonsticID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DiagonsticID, Parameters.DiagonsticID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ClinicBranchReservationID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ClinicBranchReservationID, Parameters.ClinicBranchReservationID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter UserID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.UserID, Parameters.UserID);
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

				public WhereParameter ToothNum
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ToothNum, Parameters.ToothNum);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ToothSide
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ToothSide, Parameters.ToothSide);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Name
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Name, Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Closed
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Closed, Parameters.Closed);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter GroupID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.GroupID, Parameters.GroupID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ReservationDate
				{
					get
					{
						// As with every tear-off property, two reads here add two separate
						// conditions on ReservationDate.
						WhereParameter where = new WhereParameter(ColumnNames.ReservationDate, Parameters.ReservationDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Note
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Note, Parameters.Note);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Gives access to the clause's private _entity field, which this nested class can
				/// read.
				/// </summary>
				private WhereClause _clause;
			}

			/// <summary>
			/// Typed as BusinessEntity, so only members of that base type, such as Query, are
			/// reached from here.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Each of these fields caches the condition for one column; null means no condition
			/// has been registered for that column through this clause since the last reset.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _ID_W = null;

			private MyGeneration.dOOdads.WhereParameter _DiagonsticID_W = null;

			private MyGeneration.dOOdads.WhereParameter _ClinicBranchReservationID_W = null;

			private MyGeneration.dOOdads.WhereParameter _UserID_W = null;

			private MyGeneration.dOOdads.WhereParameter _CreationDate_W = null;

			private MyGeneration.dOOdads.WhereParameter _Modified_W = null;

			private MyGeneration.dOOdads.WhereParameter _ModifiedBy_W = null;

			private MyGeneration.dOOdads.WhereParameter _ToothNum_W = null;

			private MyGeneration.dOOdads.WhereParameter _ToothSide_W = null;

			private MyGeneration.dOOdads.WhereParameter _Name_W = null;

			private MyGeneration.dOOdads.WhereParameter _Closed_W = null;

			private MyGeneration.dOOdads.WhereParameter _GroupID_W = null;

			private MyGeneration.dOOdads.WhereParameter _ReservationDate_W = null;

			private MyGeneration.dOOdads.WhereParameter _Note_W = null;
		}

		/// <summary>
		/// Mirror of WhereClause for aggregate columns: one cached AggregateParameter per column,
		/// created through a tear-off and registered on the entity's query.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}

			/// <summary>
			/// Built once per clause; its properties add a new aggregate parameter on every read.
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

			/// <summary>
			/// The first read registers an aggregate on ID through TearOff; later reads return the
			/// same object until AggregateClauseReset clears it.
			/// </summary>
			public MyGeneration.dOOdads.AggregateParameter ID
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

			public MyGeneration.dOOdads.AggregateParameter DiagonsticID
			{
				get
				{
					if(_DiagonsticID_W == null)
					{
						_DiagonsticID_W = TearOff.DiagonsticID;
					}

					return _DiagonsticID_W;
				}
			}

			public MyGeneration.dOOdads.AggregateParameter ClinicBranchReservationID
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

			public MyGeneration.dOOdads.AggregateParameter ToothNum
			{
				get
				{
					if(_ToothNum_W == null)
					{
						_ToothNum_W = TearOff.ToothNum;
					}

					return _ToothNum_W;
				}
			}

			public MyGeneration.dOOdads.AggregateParameter ToothSide
			{
				get
				{
					if(_ToothSide_W == null)
					{
						_ToothSide_W = TearOff.ToothSide;
					}

					return _ToothSide_W;
				}
			}

			public MyGeneration.dOOdads.AggregateParameter Name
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

			public MyGeneration.dOOdads.AggregateParameter Closed
			{
				get
				{
					if(_Closed_W == null)
					{
						_Closed_W = TearOff.Closed;
					}

					return _Closed_W;
				}
			}

			public MyGeneration.dOOdads.AggregateParameter GroupID
			{
				get
				{
					if(_GroupID_W == null)
					{
						_GroupID_W = TearOff.GroupID;
					}

					return _GroupID_W;
				}
			}

			public MyGeneration.dOOdads.AggregateParameter ReservationDate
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

			/// <summary>
			/// Same caching pattern, applied to Note and its NText template.
			/// </summary>
			public MyGeneration.dOOdads.AggregateParameter Note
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

			/// <summary>
			/// Clears all cached aggregate parameters and removes them from the entity's query.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ID_W = null;
				_DiagonsticID_W = null;
				_ClinicBranchReservationID_W = null;
				_UserID_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_ToothNum_W = null;
				_ToothSide_W = null;
				_Name_W = null;
				_Closed_W = null;
				_GroupID_W = null;
				_ReservationDate_W = null;
				_Note_W = null;
				// This flush and the nulling above must both happen, for the same reason as in
				// WhereClauseReset: a cleared cache with no flush leaves stale aggregates in the
				// query, and a flush with live caches hands out parameters the query no longer
				// holds.
				this._entity.Query.FlushAggregateParameters();
			}

			private TearOffAggregateParameter _tearOff;

			/// <summary>
			/// Each property read creates a new AggregateParameter and adds it to the query, so the
			/// same column can be aggregated more than once.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}

				public MyGeneration.dOOdads.AggregateParameter ID
				{
					get
					{
						// The local variable holds an aggregate parameter despite its name; it
						// pairs the column name with the column's SqlParameter template.
						AggregateParameter where = new AggregateParameter(ColumnNames.ID, Parameters.ID);
						// As in the where tear-off, reading the property alone is enough to add
						// the aggregate to the query.
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter DiagonsticID
				{
					get
					{
						AggregateParameter where = new AggregateParameter(ColumnNames.DiagonsticID, Parameters.DiagonsticID);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter ClinicBranchReservationID
				{
					get
					{
						AggregateParameter where = new AggregateParameter(ColumnNames.ClinicBranchReservationID, Parameters.ClinicBranchReservationID);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter UserID
				{
					get
					{
						AggregateParameter where = new AggregateParameter(ColumnNames.UserID, Parameters.UserID);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter CreationDate
				{
					get
					{
						AggregateParameter where = new AggregateParameter(ColumnNames.CreationDate, Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter Modified
				{
					get
					{
						AggregateParameter where = new AggregateParameter(ColumnNames.Modified, Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter where = new AggregateParameter(ColumnNames.ModifiedBy, Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter ToothNum
				{
					get
					{
						AggregateParameter where = new AggregateParameter(ColumnNames.ToothNum, Parameters.ToothNum);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter ToothSide
				{
					get
					{
						AggregateParameter where = new AggregateParameter(ColumnNames.ToothSide, Parameters.ToothSide);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter Name
				{
					get
					{
						AggregateParameter where = new AggregateParameter(ColumnNames.Name, Parameters.Name);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter Closed
				{
					get
					{
						AggregateParameter where = new AggregateParameter(ColumnNames.Closed, Parameters.Closed);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter GroupID
				{
					get
					{
						AggregateParameter where = new AggregateParameter(ColumnNames.GroupID, Parameters.GroupID);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter ReservationDate
				{
					get
					{
						// A second read of this property adds a second aggregate on
						// ReservationDate rather than returning the first.
						AggregateParameter where = new AggregateParameter(ColumnNames.ReservationDate, Parameters.ReservationDate);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter Note
				{
					get
					{
						AggregateParameter where = new AggregateParameter(ColumnNames.Note, Parameters.Note);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				private AggregateClause _clause;
			}

			/// <summary>
			/// Same role as WhereClause._entity: the route to Query for the tear-off.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// These fields cache one aggregate parameter per column; null means none has been
			/// registered through this clause since the last reset.
			/// </summary>
			private MyGeneration.dOOdads.AggregateParameter _ID_W = null;

			private MyGeneration.dOOdads.AggregateParameter _DiagonsticID_W = null;

			private MyGeneration.dOOdads.AggregateParameter _ClinicBranchReservationID_W = null;

			private MyGeneration.dOOdads.AggregateParameter _UserID_W = null;

			private MyGeneration.dOOdads.AggregateParameter _CreationDate_W = null;

			private MyGeneration.dOOdads.AggregateParameter _Modified_W = null;

			private MyGeneration.dOOdads.AggregateParameter _ModifiedBy_W = null;

			private MyGeneration.dOOdads.AggregateParameter _ToothNum_W = null;

			private MyGeneration.dOOdads.AggregateParameter _ToothSide_W = null;

			private MyGeneration.dOOdads.AggregateParameter _Name_W = null;

			private MyGeneration.dOOdads.AggregateParameter _Closed_W = null;

			private MyGeneration.dOOdads.AggregateParameter _GroupID_W = null;

			private MyGeneration.dOOdads.AggregateParameter _ReservationDate_W = null;

			private MyGeneration.dOOdads.AggregateParameter _Note_W = null;
		}
	}
}
