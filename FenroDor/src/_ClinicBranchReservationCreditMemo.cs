/*
 * Maps rows of one table onto typed properties, string-form properties and stored-procedure
 * commands for a dOOdads entity base class. Loads run stored procedures whose names are built from
 * the SchemaStoredProcedure prefix. Saves use insert, update and delete commands whose parameters
 * are bound to row columns, so one command can serve every row being saved. Typed and string-form
 * properties read and write the same columns, and the string forms turn an empty string into a
 * null column. The nested WhereClause and AggregateClause are created lazily per entity and
 * dropped by FlushData. Reading one of their column properties registers a new parameter on the
 * entity's Query, so a property read adds a condition.
 */
#region using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

#endregion

namespace FenroDor
{
	///<summary>
	/// Encapsulates the 'ClinicBranchReservationCreditMemo' table
	///</summary>
	public abstract class _ClinicBranchReservationCreditMemo : BaseEntityClass
	{		
		#region Variable Declarations
		
		/// <summary>
		/// Cached clause built on the first read of Where; FlushData resets it to null so the next
		/// read starts a new one.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Cached clause built on the first read of Aggregate and reset by FlushData in the same
		/// way as the where clause.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Sets the table name as both the query source and the mapping name; the stored procedure
		/// names below are built from their own literals and do not read these values.
		/// </summary>
		public _ClinicBranchReservationCreditMemo()
		{
			this.QuerySource = "ClinicBranchReservationCreditMemo";
			this.MappingName = "ClinicBranchReservationCreditMemo";
		}
		#endregion
		
		#region New
		/// <summary>
		/// Only forwards to the base implementation, so a new row gets whatever the base class sets
		/// and no column defaults from here.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		#endregion
		
		#region Flush
		/// <summary>
		/// Drops both cached clauses before the base flush, so later reads of Where or Aggregate
		/// build fresh clauses with empty caches instead of returning parameter objects cached
		/// before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		#endregion
		
		#region Quick Access Methods
		/// <summary>
		/// Passes a null parameter dictionary, so the load procedure is called with no arguments;
		/// the result is whatever LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			
			// The schema prefix is placed inside the square brackets directly in front of the
			// procedure name, and the whole text is quoted as one identifier.
			return LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationCreditMemoLoadAll]", parameters);
		}
		#endregion
		
		#region LoadByPrimaryKey
		public virtual bool LoadByPrimaryKey(System.Int64 ID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_ClinicBranchReservationCreditMemo.Parameters.ID, ID);
				
			return LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationCreditMemoLoadByPrimaryKey]", parameters);
		}
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Each typed property reads and writes its column by literal name through the base
		/// helpers, so these strings must stay equal to the ColumnNames constants and to the
		/// SourceColumn values in CreateParameters.
		/// </summary>
		public virtual System.Int64 ID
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
		
		public virtual System.Int64 ReservationID
		{
			get
			{
				return base.Getlong("ReservationID");
			}
			set
			{
				base.Setlong("ReservationID", value);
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
		
		public virtual System.Decimal Amount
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
		
		public virtual System.String Note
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
		
		public virtual System.String Type
		{
			get
			{
				return base.Getstring("Type");
			}
			set
			{
				base.Setstring("Type", value);
			}
		}
		
		public virtual System.Boolean Active
		{
			get
			{
				return base.Getbool("Active");
			}
			set
			{
				base.Setbool("Active", value);
			}
		}
		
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
		
		#endregion
	
		#region String Properties

		/// <summary>
		/// The getter returns string.Empty for a null column and otherwise the base text form. The
		/// setter treats only the exact empty string as a request for null. Any other text is
		/// converted by SetlongAsString and written back through the typed ID property.
		/// </summary>
		public virtual System.String s_ID
		{
			get
			{
				return this.IsColumnNull("ID") ? string.Empty : base.GetlongAsString("ID");
			}
			set
			{
				// This is an ordinary string equality test, so a null value or a string of spaces
				// is not treated as empty and goes to the conversion branch.
				if(string.Empty == value)
					this.SetColumnNull("ID");
				else
					this.ID = base.SetlongAsString("ID", value);
			}
		}
		
		/// <summary>
		/// Same null-to-empty pattern as s_ID, applied to ReservationID: "" stores a null column
		/// and any other text is converted to a long.
		/// </summary>
		public virtual System.String s_ReservationID
		{
			get
			{
				return this.IsColumnNull("ReservationID") ? string.Empty : base.GetlongAsString("ReservationID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ReservationID");
				else
					this.ReservationID = base.SetlongAsString("ReservationID", value);
			}
		}
		
		/// <summary>
		/// Same null-to-empty pattern, applied to the ClinicID column.
		/// </summary>
		public virtual System.String s_ClinicID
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
		
		/// <summary>
		/// Same null-to-empty pattern, applied to the ClinicBranchID column.
		/// </summary>
		public virtual System.String s_ClinicBranchID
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
		
		/// <summary>
		/// Uses the decimal helpers. Reading a null Amount gives "", and setting "" stores null
		/// instead of zero, so a null amount and a zero amount stay distinct.
		/// </summary>
		public virtual System.String s_Amount
		{
			get
			{
				return this.IsColumnNull("Amount") ? string.Empty : base.GetdecimalAsString("Amount");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Amount");
				else
					this.Amount = base.SetdecimalAsString("Amount", value);
			}
		}
		
		/// <summary>
		/// For string columns the conversion helpers pass text through, but "" still becomes a null
		/// column, so an empty note cannot be stored through this property.
		/// </summary>
		public virtual System.String s_Note
		{
			get
			{
				return this.IsColumnNull("Note") ? string.Empty : base.GetstringAsString("Note");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Note");
				else
					this.Note = base.SetstringAsString("Note", value);
			}
		}
		
		/// <summary>
		/// Same rule as s_Note: "" stores null in the Type column.
		/// </summary>
		public virtual System.String s_Type
		{
			get
			{
				return this.IsColumnNull("Type") ? string.Empty : base.GetstringAsString("Type");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Type");
				else
					this.Type = base.SetstringAsString("Type", value);
			}
		}
		
		/// <summary>
		/// Uses the bool helpers, so "" maps to a null column and any other text is converted to a
		/// bool.
		/// </summary>
		public virtual System.String s_Active
		{
			get
			{
				return this.IsColumnNull("Active") ? string.Empty : base.GetboolAsString("Active");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Active");
				else
					this.Active = base.SetboolAsString("Active", value);
			}
		}
		
		/// <summary>
		/// Date text other than "" goes through SetDateTimeAsString; "" stores null.
		/// </summary>
		public virtual System.String s_CreationDate
		{
			get
			{
				return this.IsColumnNull("CreationDate") ? string.Empty : base.GetDateTimeAsString("CreationDate");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("CreationDate");
				else
					this.CreationDate = base.SetDateTimeAsString("CreationDate", value);
			}
		}
		
		/// <summary>
		/// Same date handling as s_CreationDate, applied to the Modified column.
		/// </summary>
		public virtual System.String s_Modified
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
		
		/// <summary>
		/// Same string handling as s_Note: "" stores null in ModifiedBy.
		/// </summary>
		public virtual System.String s_ModifiedBy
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
		

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Returns the same WhereClause on every read until FlushData clears it, so conditions
		/// built in separate statements land in one clause.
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
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Returns the same AggregateClause on every read until FlushData clears it.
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
		#endregion
		
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationCreditMemoInsert]";

			
			this.CreateParameters(cmd);
	
			SqlParameter p;
			// The parameter is looked up by name because each read of Parameters.ID creates a new
			// object, and that object would not be the one added to the command.
			p = cmd.Parameters[Parameters.ID.ParameterName];
			p.Direction = ParameterDirection.Output;
			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationCreditMemoUpdate]";
		
			
			this.CreateParameters(cmd);
	
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationCreditMemoDelete]";
	
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = DataRowVersion.Current;
	
			return cmd;
		}
	
		/// <summary>
		/// Adds one parameter per column, each bound by SourceColumn to the column of the same name
		/// with the Current row version, so an adapter fills it from each row it saves. Parameters
		/// are added in column order, and the command passed in is the same object returned; the
		/// callers in this class ignore the return value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.ReservationID);
			p.SourceColumn = "ReservationID";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.ClinicID);
			p.SourceColumn = "ClinicID";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.ClinicBranchID);
			p.SourceColumn = "ClinicBranchID";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Amount);
			p.SourceColumn = "Amount";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Note);
			p.SourceColumn = "Note";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Type);
			p.SourceColumn = "Type";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Active);
			p.SourceColumn = "Active";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.CreationDate);
			p.SourceColumn = "CreationDate";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.Modified);
			p.SourceColumn = "Modified";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(Parameters.ModifiedBy);
			p.SourceColumn = "ModifiedBy";
			p.SourceVersion = DataRowVersion.Current;
	
			return cmd;
		}
		
    #region Parameters
    
    /// <summary>
    /// Each property builds a new SqlParameter on every read. Since a SqlParameter can belong to
    /// only one parameter collection, commands and where or aggregate parameters never share an
    /// instance. Size 0 is used for fixed-width types, and the sizes given for string columns match
    /// their column widths.
    /// </summary>
    protected class Parameters 
    {
		public static SqlParameter ID
		{
			get
			{
				// BigInt maps to the Int64 columns; the same shape is used for the three reference
				// columns below.
				return new SqlParameter("@ID", SqlDbType.BigInt, 0);
			}
		}
		
		public static SqlParameter ReservationID
		{
			get
			{
				return new SqlParameter("@ReservationID", SqlDbType.BigInt, 0);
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
		
		public static SqlParameter Amount
		{
			get
			{
				// Decimal with size 0; precision and scale are left at their defaults.
				return new SqlParameter("@Amount", SqlDbType.Decimal, 0);
			}
		}
		
		public static SqlParameter Note
		{
			get
			{
				return new SqlParameter("@Note", SqlDbType.NVarChar, 2000);
			}
		}
		
		public static SqlParameter Type
		{
			get
			{
				return new SqlParameter("@Type", SqlDbType.NVarChar, 50);
			}
		}
		
		public static SqlParameter Active
		{
			get
			{
				// Bit carries the bool Active column.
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
		
	}
	#endregion		
	
	#region ColumnNames
	
	/// <summary>
	/// Holds the database column names. ToPropertyName maps a column name to the matching entry in
	/// PropertyNames.
	/// </summary>
	public class ColumnNames
	{ 
        public const string ID = "ID";
        public const string ReservationID = "ReservationID";
        public const string ClinicID = "ClinicID";
        public const string ClinicBranchID = "ClinicBranchID";
        public const string Amount = "Amount";
        public const string Note = "Note";
        public const string Type = "Type";
        public const string Active = "Active";
        public const string CreationDate = "CreationDate";
        public const string Modified = "Modified";
        public const string ModifiedBy = "ModifiedBy";

		/// <summary>
		/// Builds the lookup table on the first call and reuses it afterwards. The lookup is
		/// case-sensitive, and a name with no entry returns null because the Hashtable indexer
		/// yields null and the cast keeps it. Here every column name equals its property name, so
		/// "Amount" maps to "Amount". A null argument makes the Hashtable indexer throw.
		/// </summary>
		static public string ToPropertyName(string columnName)
		{
			if(ht == null)
			{
				ht = new Hashtable();
				
				ht[ID] = _ClinicBranchReservationCreditMemo.PropertyNames.ID;
				ht[ReservationID] = _ClinicBranchReservationCreditMemo.PropertyNames.ReservationID;
				ht[ClinicID] = _ClinicBranchReservationCreditMemo.PropertyNames.ClinicID;
				ht[ClinicBranchID] = _ClinicBranchReservationCreditMemo.PropertyNames.ClinicBranchID;
				ht[Amount] = _ClinicBranchReservationCreditMemo.PropertyNames.Amount;
				ht[Note] = _ClinicBranchReservationCreditMemo.PropertyNames.Note;
				ht[Type] = _ClinicBranchReservationCreditMemo.PropertyNames.Type;
				ht[Active] = _ClinicBranchReservationCreditMemo.PropertyNames.Active;
				ht[CreationDate] = _ClinicBranchReservationCreditMemo.PropertyNames.CreationDate;
				ht[Modified] = _ClinicBranchReservationCreditMemo.PropertyNames.Modified;
				ht[ModifiedBy] = _ClinicBranchReservationCreditMemo.PropertyNames.ModifiedBy;
			}

			return (string)ht[columnName];
		}

		/// <summary>
		/// Static, so one table is shared by all callers in the process and is filled only once.
		/// </summary>
		static private Hashtable ht = null;
	}
	#endregion
	
	#region PropertyNames
	
	/// <summary>
	/// Holds the property names. ToColumnName maps back to ColumnNames using the same lazy-table
	/// scheme.
	/// </summary>
	public class PropertyNames
	{ 
        public const string ID = "ID";
        public const string ReservationID = "ReservationID";
        public const string ClinicID = "ClinicID";
        public const string ClinicBranchID = "ClinicBranchID";
        public const string Amount = "Amount";
        public const string Note = "Note";
        public const string Type = "Type";
        public const string Active = "Active";
        public const string CreationDate = "CreationDate";
        public const string Modified = "Modified";
        public const string ModifiedBy = "ModifiedBy";

		/// <summary>
		/// Same behavior as ToPropertyName in reverse: built once, case-sensitive, and returns null
		/// for an unknown name.
		/// </summary>
		static public string ToColumnName(string propertyName)
		{
			if(ht == null)
			{
				ht = new Hashtable();
				
				ht[ID] = _ClinicBranchReservationCreditMemo.ColumnNames.ID;
				ht[ReservationID] = _ClinicBranchReservationCreditMemo.ColumnNames.ReservationID;
				ht[ClinicID] = _ClinicBranchReservationCreditMemo.ColumnNames.ClinicID;
				ht[ClinicBranchID] = _ClinicBranchReservationCreditMemo.ColumnNames.ClinicBranchID;
				ht[Amount] = _ClinicBranchReservationCreditMemo.ColumnNames.Amount;
				ht[Note] = _ClinicBranchReservationCreditMemo.ColumnNames.Note;
				ht[Type] = _ClinicBranchReservationCreditMemo.ColumnNames.Type;
				ht[Active] = _ClinicBranchReservationCreditMemo.ColumnNames.Active;
				ht[CreationDate] = _ClinicBranchReservationCreditMemo.ColumnNames.CreationDate;
				ht[Modified] = _ClinicBranchReservationCreditMemo.ColumnNames.Modified;
				ht[ModifiedBy] = _ClinicBranchReservationCreditMemo.ColumnNames.ModifiedBy;
			}

			return (string)ht[propertyName];
		}

		/// <summary>
		/// A separate static table from the one in ColumnNames, also filled on its first use.
		/// </summary>
		static private Hashtable ht = null;
	}	
	#endregion
	
	#region StringPropertyNames
	
	/// <summary>
	/// Names of the string-form properties, each the typed property name with an s_ prefix, for
	/// code that binds to properties by name.
	/// </summary>
	public class StringPropertyNames
	{ 
        public const string ID = "s_ID";
        public const string ReservationID = "s_ReservationID";
        public const string ClinicID = "s_ClinicID";
        public const string ClinicBranchID = "s_ClinicBranchID";
        public const string Amount = "s_Amount";
        public const string Note = "s_Note";
        public const string Type = "s_Type";
        public const string Active = "s_Active";
        public const string CreationDate = "s_CreationDate";
        public const string Modified = "s_Modified";
        public const string ModifiedBy = "s_ModifiedBy";	}
	#endregion
		
	#region WhereClause
	/// <summary>
	/// Builds where conditions for the owning entity. Column properties cache one parameter each,
	/// TearOff creates a new one per read, and WhereClauseReset clears both the caches and the
	/// entity's query conditions.
	/// </summary>
	public class WhereClause
	{
		public WhereClause(BusinessEntity entity)
		{
			this._entity = entity;
		}
		
		/// <summary>
		/// Created on first use and kept for the life of the clause; WhereClauseReset does not
		/// replace it because it holds no state except the back reference.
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
		/// Every property read creates a new WhereParameter and adds it to the entity's Query.
		/// Reading Amount twice therefore registers two separate conditions on that column, for
		/// example a lower and an upper bound.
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
					// Pairs the column name with a fresh typed parameter, then registers it before
					// returning, so the caller only has to set its value and operator.
					WhereParameter where = new WhereParameter(_ClinicBranchReservationCreditMemo.ColumnNames.ID, Parameters.ID);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}
		
			public WhereParameter ReservationID
			{
				get
				{
					WhereParameter where = new WhereParameter(_ClinicBranchReservationCreditMemo.ColumnNames.ReservationID, Parameters.ReservationID);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}
		
			public WhereParameter ClinicID
			{
				get
				{
					WhereParameter where = new WhereParameter(_ClinicBranchReservationCreditMemo.ColumnNames.ClinicID, Parameters.ClinicID);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}
		
			public WhereParameter ClinicBranchID
			{
				get
				{
					WhereParameter where = new WhereParameter(_ClinicBranchReservationCreditMemo.ColumnNames.ClinicBranchID, Parameters.ClinicBranchID);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}
		
			public WhereParameter Amount
			{
				get
				{
					WhereParameter where = new WhereParameter(_ClinicBranchReservationCreditMemo.ColumnNames.Amount, Parameters.Amount);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}
		
			public WhereParameter Note
			{
				get
				{
					WhereParameter where = new WhereParameter(_ClinicBranchReservationCreditMemo.ColumnNames.Note, Parameters.Note);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}
		
			public WhereParameter Type
			{
				get
				{
					WhereParameter where = new WhereParameter(_ClinicBranchReservationCreditMemo.ColumnNames.Type, Parameters.Type);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}
		
			public WhereParameter Active
			{
				get
				{
					WhereParameter where = new WhereParameter(_ClinicBranchReservationCreditMemo.ColumnNames.Active, Parameters.Active);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}
		
			public WhereParameter CreationDate
			{
				get
				{
					WhereParameter where = new WhereParameter(_ClinicBranchReservationCreditMemo.ColumnNames.CreationDate, Parameters.CreationDate);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}
		
			public WhereParameter Modified
			{
				get
				{
					WhereParameter where = new WhereParameter(_ClinicBranchReservationCreditMemo.ColumnNames.Modified, Parameters.Modified);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}
		
			public WhereParameter ModifiedBy
			{
				get
				{
					WhereParameter where = new WhereParameter(_ClinicBranchReservationCreditMemo.ColumnNames.ModifiedBy, Parameters.ModifiedBy);
					this._clause._entity.Query.AddWhereParameter(where);
					return where;
				}
			}
			
		
			/// <summary>
			/// Back reference used to reach the owning entity's Query through the clause's private
			/// field.
			/// </summary>
			private WhereClause _clause;
		}
		#endregion
		
		/// <summary>
		/// The first read registers the parameter through TearOff and caches it; later reads return
		/// the same object, so this path yields at most one condition per column until
		/// WhereClauseReset.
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
		
		public WhereParameter ReservationID
		{
			get
			{
				if(_ReservationID_W == null)
				{
					_ReservationID_W = TearOff.ReservationID;
				}
				
				return _ReservationID_W;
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
		
		public WhereParameter Type
		{
			get
			{
				if(_Type_W == null)
				{
					_Type_W = TearOff.Type;
				}
				
				return _Type_W;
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
		
		/// <summary>
		/// Both steps are needed. Clearing only the caches would leave the old conditions in Query,
		/// and flushing only Query would leave cached parameters that are never registered again on
		/// the next read.
		/// </summary>
		public void WhereClauseReset()
		{

			_ID_W = null;
			_ReservationID_W = null;
			_ClinicID_W = null;
			_ClinicBranchID_W = null;
			_Amount_W = null;
			_Note_W = null;
			_Type_W = null;
			_Active_W = null;
			_CreationDate_W = null;
			_Modified_W = null;
			_ModifiedBy_W = null;
			this._entity.Query.FlushWhereParameters();
			
		}
		
	    /// <summary>
	    /// One cached where parameter per column, filled by the matching property and cleared by
	    /// WhereClauseReset.
	    /// </summary>
	    private WhereParameter _ID_W = null;
	    private WhereParameter _ReservationID_W = null;
	    private WhereParameter _ClinicID_W = null;
	    private WhereParameter _ClinicBranchID_W = null;
	    private WhereParameter _Amount_W = null;
	    private WhereParameter _Note_W = null;
	    private WhereParameter _Type_W = null;
	    private WhereParameter _Active_W = null;
	    private WhereParameter _CreationDate_W = null;
	    private WhereParameter _Modified_W = null;
	    private WhereParameter _ModifiedBy_W = null;
	    
		private TearOffWhereParameter _tearOff;
		
		/// <summary>
		/// The entity whose Query receives every parameter that this clause and its tear-off
		/// create.
		/// </summary>
		private BusinessEntity _entity;
	}
	#endregion

	#region AggregateClause
	/// <summary>
	/// Mirrors WhereClause for aggregate parameters: cached per-column accessors, a TearOff that
	/// creates a new parameter per read, and a reset that also flushes the entity's aggregate
	/// parameters.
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
		/// Every read creates a new AggregateParameter and adds it to the entity's Query, so
		/// reading the same column twice registers it twice.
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
					// Uses the same column-name and typed-parameter pairing as the where tear-off,
					// but registers through AddAggregateParameter.
					AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservationCreditMemo.ColumnNames.ID, Parameters.ID);
					this._clause._entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
		
			public AggregateParameter ReservationID
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservationCreditMemo.ColumnNames.ReservationID, Parameters.ReservationID);
					this._clause._entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
		
			public AggregateParameter ClinicID
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservationCreditMemo.ColumnNames.ClinicID, Parameters.ClinicID);
					this._clause._entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
		
			public AggregateParameter ClinicBranchID
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservationCreditMemo.ColumnNames.ClinicBranchID, Parameters.ClinicBranchID);
					this._clause._entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
		
			public AggregateParameter Amount
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservationCreditMemo.ColumnNames.Amount, Parameters.Amount);
					this._clause._entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
		
			public AggregateParameter Note
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservationCreditMemo.ColumnNames.Note, Parameters.Note);
					this._clause._entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
		
			public AggregateParameter Type
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservationCreditMemo.ColumnNames.Type, Parameters.Type);
					this._clause._entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
		
			public AggregateParameter Active
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservationCreditMemo.ColumnNames.Active, Parameters.Active);
					this._clause._entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
		
			public AggregateParameter CreationDate
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservationCreditMemo.ColumnNames.CreationDate, Parameters.CreationDate);
					this._clause._entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
		
			public AggregateParameter Modified
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservationCreditMemo.ColumnNames.Modified, Parameters.Modified);
					this._clause._entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
		
			public AggregateParameter ModifiedBy
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(_ClinicBranchReservationCreditMemo.ColumnNames.ModifiedBy, Parameters.ModifiedBy);
					this._clause._entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
			
			private AggregateClause _clause;
		}
		#endregion
		
		/// <summary>
		/// The first read registers through TearOff and caches the result; later reads return that
		/// object until AggregateClauseReset.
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
		
		public AggregateParameter ReservationID
		{
			get
			{
				if(_ReservationID_W == null)
				{
					_ReservationID_W = TearOff.ReservationID;
				}
				
				return _ReservationID_W;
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
		
		public AggregateParameter Type
		{
			get
			{
				if(_Type_W == null)
				{
					_Type_W = TearOff.Type;
				}
				
				return _Type_W;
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
		
		/// <summary>
		/// Clears the caches and the query's aggregate list together, for the same reason as
		/// WhereClauseReset, so the next reads register fresh parameters.
		/// </summary>
		public void AggregateClauseReset()
		{
			_ID_W = null;
			_ReservationID_W = null;
			_ClinicID_W = null;
			_ClinicBranchID_W = null;
			_Amount_W = null;
			_Note_W = null;
			_Type_W = null;
			_Active_W = null;
			_CreationDate_W = null;
			_Modified_W = null;
			_ModifiedBy_W = null;
			this._entity.Query.FlushAggregateParameters();
		}
		
	    /// <summary>
	    /// One cached aggregate parameter per column. The fields reuse the _W suffix even though
	    /// they hold aggregate parameters.
	    /// </summary>
	    private AggregateParameter _ID_W = null;
	    private AggregateParameter _ReservationID_W = null;
	    private AggregateParameter _ClinicID_W = null;
	    private AggregateParameter _ClinicBranchID_W = null;
	    private AggregateParameter _Amount_W = null;
	    private AggregateParameter _Note_W = null;
	    private AggregateParameter _Type_W = null;
	    private AggregateParameter _Active_W = null;
	    private AggregateParameter _CreationDate_W = null;
	    private AggregateParameter _Modified_W = null;
	    private AggregateParameter _ModifiedBy_W = null;
	    
		/// <summary>
		/// Created on first read of TearOff and not cleared by AggregateClauseReset.
		/// </summary>
		private TearOffAggregateParameter _tearOff;
		
		private BusinessEntity _entity;
	}
	#endregion
	}
}
