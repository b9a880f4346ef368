/*
 * Maps rows of the ClinicBranchReservationBill table onto an entity built on the dOOdads base
 * classes. Typed properties read and write the current row's columns, and their s_ string twins
 * turn empty text into database nulls. Loads, inserts, updates and deletes all run through stored
 * procedures whose names start with SchemaStoredProcedure. The nested Parameters class builds a
 * new SqlParameter for each column on every access, and the insert, update and delete commands and
 * the WhereClause and AggregateClause builders all take their parameters from it. Where and
 * Aggregate are created lazily per entity and dropped by FlushData, and their column properties
 * register parameters on the entity's shared Query object.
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
	/// Abstract, so callers work with a concrete subclass that can override any of the virtual
	/// members; every property here acts on the row set held by the base entity.
	/// </summary>
	public abstract class _ClinicBranchReservationBill : BaseEntityClass
	{
	
		/// <summary>
		/// Built on the first read of Where and cleared by FlushData, so the next read after a
		/// flush gets a new where builder.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Same lifecycle as _whereClause, backing the Aggregate property.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		public _ClinicBranchReservationBill()
		{
			// Both are set to the bare table name, which is also the name embedded in every stored
			// procedure this class calls.
			this.QuerySource = "ClinicBranchReservationBill";
			this.MappingName = "ClinicBranchReservationBill";
		}
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		public override void FlushData()
		{
			// The cached builders are cleared before base.FlushData runs, so the next read of
			// Where or Aggregate creates a new clause object instead of returning one that still
			// holds parameters cached before the flush.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		public bool LoadAll()
		{
			// A null list rather than an empty one, because the load-all procedure takes no
			// arguments; the bool from LoadFromSql is returned unchanged.
			ListDictionary parameters = null;
			
			// The schema prefix goes inside the square brackets together with the procedure name,
			// so whatever SchemaStoredProcedure holds becomes part of one bracketed identifier.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationBillLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(long ID)
		{
			ListDictionary parameters = new ListDictionary();
			// The key is added under the parameter built by Parameters.ID, so the procedure
			// receives it as @ID typed BigInt; for ID 42 the call passes @ID = 42 to
			// proc_ClinicBranchReservationBillLoadByPrimaryKey.
			parameters.Add(_ClinicBranchReservationBill.Parameters.ID, ID);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationBillLoadByPrimaryKey]", parameters);
		}
		#region Properties
		
		/// <summary>
		/// Each typed property reads or writes the named column of the current row through the base
		/// Get and Set helpers; the column strings used here are the same values as the ColumnNames
		/// constants.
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
		public virtual long ReservationID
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
		public virtual long TreatmentID
		{
			get
			{
				return base.Getlong("TreatmentID");
			}
			
			set
			{
				base.Setlong("TreatmentID", value);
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
		/// <summary>
		/// CreationDate, Modified and ModifiedBy are ordinary read-write properties; nothing in
		/// this class sets them automatically, and the insert and update procedures receive
		/// whatever the row holds.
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
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// The getter returns string.Empty for a database null and otherwise the column as
		/// formatted by the base helper. The setter treats only the exact empty string as null, so
		/// null or whitespace input takes the conversion path instead. Example: setting s_ID to ""
		/// nulls ID, and reading s_ID back gives ""; setting "17" converts it with SetlongAsString
		/// and assigns 17 through the typed ID property.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return this.IsColumnNull("ID") ? string.Empty : base.GetlongAsString("ID");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ID");
				else
					this.ID = base.SetlongAsString("ID", value);
			}
		}
		public virtual string s_ReservationID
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
		public virtual string s_ClinicID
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
		public virtual string s_ClinicBranchID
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
		public virtual string s_TreatmentID
		{
			get
			{
				return this.IsColumnNull("TreatmentID") ? string.Empty : base.GetlongAsString("TreatmentID");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("TreatmentID");
				else
					this.TreatmentID = base.SetlongAsString("TreatmentID", value);
			}
		}
		public virtual string s_Note
		{
			get
			{
				return this.IsColumnNull("Note") ? string.Empty : base.GetstringAsString("Note");
			}
			
			set
			{
				// Writing "" through s_Note stores a database null rather than an empty string.
				if(string.Empty == value)
					this.SetColumnNull("Note");
				else
					this.Note = base.SetstringAsString("Note", value);
			}
		}
		public virtual string s_Amount
		{
			get
			{
				return this.IsColumnNull("Amount") ? string.Empty : base.GetdecimalAsString("Amount");
			}
			
			set
			{
				// Amount text goes through the decimal helpers; an empty string makes the column
				// null instead of zero, so s_Amount = "" and Amount = 0 leave different values in
				// the row.
				if(string.Empty == value)
					this.SetColumnNull("Amount");
				else
					this.Amount = base.SetdecimalAsString("Amount", value);
			}
		}
		public virtual string s_CreationDate
		{
			get
			{
				return this.IsColumnNull("CreationDate") ? string.Empty : base.GetDateTimeAsString("CreationDate");
			}
			
			set
			{
				// Date text is converted by SetDateTimeAsString; an empty string nulls
				// CreationDate rather than storing any date value.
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
		public virtual string s_ModifiedBy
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
		/// Created once per entity on first access and reused until FlushData clears _whereClause;
		/// the clause keeps a reference to this entity, so its parameters land on this entity's
		/// Query.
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
		/// Lazily created in the same way as Where and likewise discarded by FlushData.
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
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationBillInsert]";
			CreateParameters(cmd);
			SqlParameter p;
			// Looked up by the name that a fresh Parameters.ID reports, "@ID", because the
			// instance added inside CreateParameters is not kept.
			p = cmd.Parameters[_ClinicBranchReservationBill.Parameters.ID.ParameterName];
			p.Direction = ParameterDirection.Output;

			return cmd;
		}
		/// <summary>
		/// Update passes all ten columns, ID included as an input, and takes each value from the
		/// row's Current version.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationBillUpdate]";
			CreateParameters(cmd);
			return (IDbCommand)cmd;
		}
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationBillDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_ClinicBranchReservationBill.Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = DataRowVersion.Current;
			return (IDbCommand)cmd;
		}
		/// <summary>
		/// Adds one parameter per column in a fixed order, each bound through SourceColumn to the
		/// column of the same name and reading the Current row version, so an adapter sends the
		/// row's latest edits. Each Add receives a newly built SqlParameter; this matters because
		/// ADO.NET rejects a parameter that already belongs to another command's collection.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_ClinicBranchReservationBill.Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservationBill.Parameters.ReservationID);
			p.SourceColumn = "ReservationID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservationBill.Parameters.ClinicID);
			p.SourceColumn = "ClinicID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservationBill.Parameters.ClinicBranchID);
			p.SourceColumn = "ClinicBranchID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservationBill.Parameters.TreatmentID);
			p.SourceColumn = "TreatmentID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservationBill.Parameters.Note);
			p.SourceColumn = "Note";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservationBill.Parameters.Amount);
			p.SourceColumn = "Amount";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservationBill.Parameters.CreationDate);
			p.SourceColumn = "CreationDate";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservationBill.Parameters.Modified);
			p.SourceColumn = "Modified";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservationBill.Parameters.ModifiedBy);
			p.SourceColumn = "ModifiedBy";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	
		#region Parameters
		/// <summary>
		/// Every getter builds a new SqlParameter, so the insert, update, delete and query code can
		/// each add its own instance and never share one object between collections.
		/// </summary>
		protected class Parameters 
		{
			public static SqlParameter ID
			{
				get
				{
					// Size 0 is passed for fixed-width types such as BigInt, DateTime and Decimal,
					// where the size argument carries no length.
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
	
			public static SqlParameter TreatmentID
			{
				get
				{
					return new SqlParameter("@TreatmentID", SqlDbType.BigInt, 0);
				}
			}
	
			public static SqlParameter Note
			{
				get
				{
					// NVarChar parameters carry explicit lengths: 2000 characters here and 250 for
					// ModifiedBy.
					return new SqlParameter("@Note", SqlDbType.NVarChar, 2000);
				}
			}
	
			public static SqlParameter Amount
			{
				get
				{
					// Declared without precision or scale, so this class sets neither for Amount.
					return new SqlParameter("@Amount", SqlDbType.Decimal, 0);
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
		/// Database column names; each one here equals its property name, so the lookup tables
		/// below map every name to itself.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ID = "ID";
			public const string ReservationID = "ReservationID";
			public const string ClinicID = "ClinicID";
			public const string ClinicBranchID = "ClinicBranchID";
			public const string TreatmentID = "TreatmentID";
			public const string Note = "Note";
			public const string Amount = "Amount";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
	
			/// <summary>
			/// Builds the static lookup table on the first call and reuses it afterwards. An
			/// unknown column name has no key, so the Hashtable indexer returns null and the cast
			/// yields null, while a null argument makes the indexer throw ArgumentNullException.
			/// Example: ToPropertyName("Amount") returns "Amount", and ToPropertyName("Total")
			/// returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
			
					ht[ID] = _ClinicBranchReservationBill.PropertyNames.ID;
					ht[ReservationID] = _ClinicBranchReservationBill.PropertyNames.ReservationID;
					ht[ClinicID] = _ClinicBranchReservationBill.PropertyNames.ClinicID;
					ht[ClinicBranchID] = _ClinicBranchReservationBill.PropertyNames.ClinicBranchID;
					ht[TreatmentID] = _ClinicBranchReservationBill.PropertyNames.TreatmentID;
					ht[Note] = _ClinicBranchReservationBill.PropertyNames.Note;
					ht[Amount] = _ClinicBranchReservationBill.PropertyNames.Amount;
					ht[CreationDate] = _ClinicBranchReservationBill.PropertyNames.CreationDate;
					ht[Modified] = _ClinicBranchReservationBill.PropertyNames.Modified;
					ht[ModifiedBy] = _ClinicBranchReservationBill.PropertyNames.ModifiedBy;
				}
		
				return (string)ht[columnName];
			}

			/// <summary>
			/// Shared by every instance and filled lazily by ToPropertyName; it stays null until
			/// the first call.
			/// </summary>
			private static Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string ID = "ID";
			public const string ReservationID = "ReservationID";
			public const string ClinicID = "ClinicID";
			public const string ClinicBranchID = "ClinicBranchID";
			public const string TreatmentID = "TreatmentID";
			public const string Note = "Note";
			public const string Amount = "Amount";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
	
			/// <summary>
			/// Works the same way as ColumnNames.ToPropertyName in the other direction, with the
			/// same lazy fill and the same null result for names it does not know.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
			
					ht[ID] = _ClinicBranchReservationBill.ColumnNames.ID;
					ht[ReservationID] = _ClinicBranchReservationBill.ColumnNames.ReservationID;
					ht[ClinicID] = _ClinicBranchReservationBill.ColumnNames.ClinicID;
					ht[ClinicBranchID] = _ClinicBranchReservationBill.ColumnNames.ClinicBranchID;
					ht[TreatmentID] = _ClinicBranchReservationBill.ColumnNames.TreatmentID;
					ht[Note] = _ClinicBranchReservationBill.ColumnNames.Note;
					ht[Amount] = _ClinicBranchReservationBill.ColumnNames.Amount;
					ht[CreationDate] = _ClinicBranchReservationBill.ColumnNames.CreationDate;
					ht[Modified] = _ClinicBranchReservationBill.ColumnNames.Modified;
					ht[ModifiedBy] = _ClinicBranchReservationBill.ColumnNames.ModifiedBy;
				}
		
				return (string)ht[propertyName];
			}

			private static Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, for code that must refer to the text forms by name;
		/// for example StringPropertyNames.Amount is "s_Amount".
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string ID = "s_ID";
			public const string ReservationID = "s_ReservationID";
			public const string ClinicID = "s_ClinicID";
			public const string ClinicBranchID = "s_ClinicBranchID";
			public const string TreatmentID = "s_TreatmentID";
			public const string Note = "s_Note";
			public const string Amount = "s_Amount";
			public const string CreationDate = "s_CreationDate";
			public const string Modified = "s_Modified";
			public const string ModifiedBy = "s_ModifiedBy";
		}
		#endregion

		#region WhereClause
        /// <summary>
        /// Builds filter conditions on the owning entity's Query. It has two ways in: the TearOff
        /// properties create and register a new WhereParameter on every read, while the column
        /// properties on this class cache the first one and return it again.
        /// </summary>
        public class WhereClause
        {
            #region Constructor
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            #endregion
		
            #region TearOff Property
            /// <summary>
            /// WhereClauseReset leaves this in place; it holds only a reference back to this clause
            /// and no parameters.
            /// </summary>
            public TearOffWhereParameter TearOff
            {
                get
                {
                    if(_tearOff == null)
                    {
                        // Built with a back reference to this clause, which is how the tear-off
                        // getters reach _clause._entity.
                        _tearOff = new TearOffWhereParameter(this);
                    }
			
                    return _tearOff;
                }
            }
            #endregion
		
            #region TearOff Class
            /// <summary>
            /// Each property read here constructs a WhereParameter and adds it to the entity's
            /// Query at once, so reading TearOff.Amount twice adds two separate Amount conditions;
            /// this is the way to filter the same column more than once.
            /// </summary>
            public class TearOffWhereParameter
            {
                private WhereClause _clause;
                public TearOffWhereParameter(WhereClause clause)
                {
                    this._clause = clause;
                }
		
                #region Parameters
                public WhereParameter ID
                { 
                    get
                    {
                        // Pairs the column name with a fresh SqlParameter that supplies the @ID
                        // name and the BigInt type.
                        WhereParameter parm = new WhereParameter("ID", _ClinicBranchReservationBill.Parameters.ID);
                        // Registration happens inside the getter, so merely reading the property
                        // changes the query.
                        _clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
		
                public WhereParameter ReservationID
                { 
                    get
                    {
                        // Every column below has the same shape: a new parameter from the
                        // Parameters factory, registered immediately.
                        WhereParameter parm = new WhereParameter("ReservationID", _ClinicBranchReservationBill.Parameters.ReservationID);
                        _clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
		
                public WhereParameter ClinicID
                { 
                    get
                    {
                        WhereParameter parm = new WhereParameter("ClinicID", _ClinicBranchReservationBill.Parameters.ClinicID);
                        _clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
		
                public WhereParameter ClinicBranchID
                { 
                    get
                    {
                        WhereParameter parm = new WhereParameter("ClinicBranchID", _ClinicBranchReservationBill.Parameters.ClinicBranchID);
                        _clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
		
                public WhereParameter TreatmentID
                { 
                    get
                    {
                        WhereParameter parm = new WhereParameter("TreatmentID", _ClinicBranchReservationBill.Parameters.TreatmentID);
                        _clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
		
                public WhereParameter Note
                { 
                    get
                    {
                        WhereParameter parm = new WhereParameter("Note", _ClinicBranchReservationBill.Parameters.Note);
                        _clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
		
                public WhereParameter Amount
                { 
                    get
                    {
                        WhereParameter parm = new WhereParameter("Amount", _ClinicBranchReservationBill.Parameters.Amount);
                        _clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
		
                public WhereParameter CreationDate
                { 
                    get
                    {
                        WhereParameter parm = new WhereParameter("CreationDate", _ClinicBranchReservationBill.Parameters.CreationDate);
                        _clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
		
                public WhereParameter Modified
                { 
                    get
                    {
                        WhereParameter parm = new WhereParameter("Modified", _ClinicBranchReservationBill.Parameters.Modified);
                        _clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
		
                public WhereParameter ModifiedBy
                { 
                    get
                    {
                        WhereParameter parm = new WhereParameter("ModifiedBy", _ClinicBranchReservationBill.Parameters.ModifiedBy);
                        _clause._entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
		
                #endregion
            }
            #endregion
		
            #region Properties 
            /// <summary>
            /// The first read takes a tear-off parameter, which registers it, and later reads
            /// return that same object, so Where.ID used twice still yields one condition until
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
            
            public WhereParameter TreatmentID
            {
                get
                {
                    if(_TreatmentID_W == null)
                    {
                        _TreatmentID_W = TearOff.TreatmentID;
                    }
                    return _TreatmentID_W;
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
            
            #endregion
		
            /// <summary>
            /// Nulls every cached parameter and then flushes the Query's where list. Both steps are
            /// needed: clearing only the cache would leave old conditions registered, and flushing
            /// only the Query would leave cached parameters it no longer holds, so a later Where.ID
            /// would return one that is never re-added, since the cached path skips
            /// AddWhereParameter.
            /// </summary>
            public void WhereClauseReset()
            {
                _ID_W = null;
                _ReservationID_W = null;
                _ClinicID_W = null;
                _ClinicBranchID_W = null;
                _TreatmentID_W = null;
                _Note_W = null;
                _Amount_W = null;
                _CreationDate_W = null;
                _Modified_W = null;
                _ModifiedBy_W = null;

                this._entity.Query.FlushWhereParameters();
            }
		
            #region Private Instance Variables
            /// <summary>
            /// Set once in the constructor; every registration goes through this entity's Query.
            /// </summary>
            private BusinessEntity _entity;
            private TearOffWhereParameter _tearOff;
            
            /// <summary>
            /// One cache slot per column, each null until the matching property is first read.
            /// </summary>
            private WhereParameter _ID_W = null;
            private WhereParameter _ReservationID_W = null;
            private WhereParameter _ClinicID_W = null;
            private WhereParameter _ClinicBranchID_W = null;
            private WhereParameter _TreatmentID_W = null;
            private WhereParameter _Note_W = null;
            private WhereParameter _Amount_W = null;
            private WhereParameter _CreationDate_W = null;
            private WhereParameter _Modified_W = null;
            private WhereParameter _ModifiedBy_W = null;
            #endregion
        }
		#endregion

		#region AggregateClause
		/// <summary>
		/// Follows the same pattern as WhereClause, for aggregate parameters. TearOff registers a
		/// new AggregateParameter on each read, the column properties cache the first one, and
		/// AggregateClauseReset clears both the cache and the Query's aggregate list.
		/// </summary>
		public class AggregateClause
        {
            #region Constructor
            public AggregateClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            #endregion
		
            #region TearOff Property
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
            #endregion
		
            #region TearOff Class
            public class TearOffAggregateParameter
            {
                private AggregateClause _clause;
                public TearOffAggregateParameter(AggregateClause clause)
                {
                    this._clause = clause;
                }
		
                #region Parameters
                public AggregateParameter ID
                { 
                    get
                    {
                        // Uses the same Parameters factory as the where clause, so the aggregate
                        // on ID carries a new @ID BigInt parameter.
                        AggregateParameter parm = new AggregateParameter("ID", _ClinicBranchReservationBill.Parameters.ID);
                        _clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
		
                public AggregateParameter ReservationID
                { 
                    get
                    {
                        AggregateParameter parm = new AggregateParameter("ReservationID", _ClinicBranchReservationBill.Parameters.ReservationID);
                        _clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
		
                public AggregateParameter ClinicID
                { 
                    get
                    {
                        AggregateParameter parm = new AggregateParameter("ClinicID", _ClinicBranchReservationBill.Parameters.ClinicID);
                        _clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
		
                public AggregateParameter ClinicBranchID
                { 
                    get
                    {
                        AggregateParameter parm = new AggregateParameter("ClinicBranchID", _ClinicBranchReservationBill.Parameters.ClinicBranchID);
                        _clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
		
                public AggregateParameter TreatmentID
                { 
                    get
                    {
                        AggregateParameter parm = new AggregateParameter("TreatmentID", _ClinicBranchReservationBill.Parameters.TreatmentID);
                        _clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
		
                public AggregateParameter Note
                { 
                    get
                    {
                        AggregateParameter parm = new AggregateParameter("Note", _ClinicBranchReservationBill.Parameters.Note);
                        _clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
		
                public AggregateParameter Amount
                { 
                    get
                    {
                        AggregateParameter parm = new AggregateParameter("Amount", _ClinicBranchReservationBill.Parameters.Amount);
                        _clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
		
                public AggregateParameter CreationDate
                { 
                    get
                    {
                        AggregateParameter parm = new AggregateParameter("CreationDate", _ClinicBranchReservationBill.Parameters.CreationDate);
                        _clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
		
                public AggregateParameter Modified
                { 
                    get
                    {
                        AggregateParameter parm = new AggregateParameter("Modified", _ClinicBranchReservationBill.Parameters.Modified);
                        _clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
		
                public AggregateParameter ModifiedBy
                { 
                    get
                    {
                        AggregateParameter parm = new AggregateParameter("ModifiedBy", _ClinicBranchReservationBill.Parameters.ModifiedBy);
                        _clause._entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
		
                #endregion
            }
            #endregion
		
            #region Properties 
            /// <summary>
            /// The backing fields reuse the _W suffix from the where clause but hold
            /// AggregateParameter objects.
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
            
            public AggregateParameter TreatmentID
            {
                get
                {
                    if(_TreatmentID_W == null)
                    {
                        _TreatmentID_W = TearOff.TreatmentID;
                    }
                    return _TreatmentID_W;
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
            
            #endregion
		
            /// <summary>
            /// Follows the same ordering rule as WhereClauseReset: drop the cached objects and
            /// flush the aggregate list together, or later reads would return parameters the Query
            /// no longer holds.
            /// </summary>
            public void AggregateClauseReset()
            {
                _ID_W = null;
                _ReservationID_W = null;
                _ClinicID_W = null;
                _ClinicBranchID_W = null;
                _TreatmentID_W = null;
                _Note_W = null;
                _Amount_W = null;
                _CreationDate_W = null;
                _Modified_W = null;
                _ModifiedBy_W = null;

                this._entity.Query.FlushAggregateParameters();
            }
		
            #region Private Instance Variables
            private BusinessEntity _entity;
            private TearOffAggregateParameter _tearOff;
            
            /// <summary>
            /// Null until the first read of the matching property, and reset to null by
            /// AggregateClauseReset.
            /// </summary>
            private AggregateParameter _ID_W = null;
            private AggregateParameter _ReservationID_W = null;
            private AggregateParameter _ClinicID_W = null;
            private AggregateParameter _ClinicBranchID_W = null;
            private AggregateParameter _TreatmentID_W = null;
            private AggregateParameter _Note_W = null;
            private AggregateParameter _Amount_W = null;
            private AggregateParameter _CreationDate_W = null;
            private AggregateParameter _Modified_W = null;
            private AggregateParameter _ModifiedBy_W = null;
            #endregion
		}		
		#endregion
	}
}
