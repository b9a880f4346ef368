/*
 * Maps rows of the ClinicBranchReservationPrescriptionRadioGraphic table onto a dOOdads business
 * entity, with one typed property and one string property per column, and uses stored procedures
 * to load, insert, update and delete. The load methods call LoadFromSql with a bracketed procedure
 * name and, for the key lookup, a ListDictionary that pairs SqlParameter objects with values.
 * GetInsertCommand, GetUpdateCommand and GetDeleteCommand hand the base class SqlCommands whose
 * parameters are bound to row columns through SourceColumn. The nested Parameters, ColumnNames and
 * PropertyNames classes are the catalogue of names that the other parts use. Where and Aggregate
 * lazily build clause objects that add WhereParameter and AggregateParameter objects to the
 * entity's Query, and FlushData drops both so the next access starts fresh.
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
	/// Declared abstract, so it is used through a derived class; this part holds only the column
	/// mapping and the data access.
	/// </summary>
	public abstract class _ClinicBranchReservationPrescriptionRadioGraphic : BaseEntityClass
	{
		/// <summary>
		/// Sets the same table name as both the query source and the mapping name that the base
		/// class works from.
		/// </summary>
		public _ClinicBranchReservationPrescriptionRadioGraphic()
		{
			this.QuerySource = "ClinicBranchReservationPrescriptionRadioGraphic";
			this.MappingName = "ClinicBranchReservationPrescriptionRadioGraphic";
		}
		
		/// <summary>
		/// Overrides only to call base.AddNew; nothing else runs here for a new row.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// Both cached clause objects are cleared before base.FlushData. The next Where or
		/// Aggregate access then builds a new clause with empty field caches, instead of handing
		/// back parameter objects tied to the old data.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		#region Static Quick Access Methods

		public bool LoadAll()
		{
			// No parameters are sent with the LoadAll procedure.
			ListDictionary parameters = null;
			// The schema prefix from SchemaStoredProcedure sits inside the square brackets
			// together with the procedure name. The bool comes straight from LoadFromSql.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationPrescriptionRadioGraphicLoadAll]", parameters);
		}
		
		
		public virtual bool LoadByPrimaryKey(
			    System.Int64 ID)
		{
		    ListDictionary parameters = new ListDictionary();
		    // ListDictionary keys are SqlParameter objects and the values are what gets bound to
		    // them, so the key here is a fresh instance from Parameters.
		    parameters.Add(_ClinicBranchReservationPrescriptionRadioGraphic.Parameters.ID, ID);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationPrescriptionRadioGraphicLoadByPrimaryKey]", parameters);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Typed accessors read and write the current row's column through the base Getlong and
		/// Setlong helpers, keyed by ColumnNames. What they do on a null column is left to those
		/// helpers, so use IsColumnNull or s_ID when the column may be null.
		/// </summary>
		public virtual System.Int64 ID
		{
			get
			{
				return base.Getlong(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ID);
			}

			set
			{
				base.Setlong(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ID, value);
			}
		}
		
		public virtual System.String Name
		{
			get
			{
				return base.Getstring(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Name);
			}

			set
			{
				base.Setstring(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Name, value);
			}
		}
		
		public virtual System.String Note
		{
			get
			{
				return base.Getstring(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Note);
			}

			set
			{
				base.Setstring(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Note, value);
			}
		}
		
		/// <summary>
		/// This spelling is shared by the property, the column constant, the property-name constant
		/// and the @ parameter name, so renaming it means changing all of them together.
		/// </summary>
		public virtual System.Int64 ClinicBranchReservaionPrescriptionID
		{
			get
			{
				return base.Getlong(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ClinicBranchReservaionPrescriptionID);
			}

			set
			{
				base.Setlong(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ClinicBranchReservaionPrescriptionID, value);
			}
		}
		
		public virtual System.DateTime CreationDate
		{
			get
			{
				return base.GetDateTime(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.CreationDate);
			}

			set
			{
				base.SetDateTime(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.CreationDate, value);
			}
		}
		
		public virtual System.DateTime Modified
		{
			get
			{
				return base.GetDateTime(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Modified);
			}

			set
			{
				base.SetDateTime(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Modified, value);
			}
		}
		
		/// <summary>
		/// ModifiedBy travels as NVarChar with a size of 250 through Parameters.ModifiedBy.
		/// </summary>
		public virtual System.String ModifiedBy
		{
			get
			{
				return base.Getstring(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ModifiedBy);
			}

			set
			{
				base.Setstring(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ModifiedBy, value);
			}
		}
		
		public virtual System.Int64 UserID
		{
			get
			{
				return base.Getlong(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.UserID);
			}

			set
			{
				base.Setlong(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.UserID, value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// String view of ID. A null column reads as string.Empty, and setting exactly string.Empty
		/// stores a null. Any other text goes through SetlongAsString, and its result is then
		/// assigned through ID; for example "42" is stored as 42.
		/// </summary>
		public virtual System.String s_ID
		{
			get
			{
				return this.IsColumnNull(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ID) ? string.Empty : base.GetlongAsString(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ID);
			}
			
			set
			{
				// The comparison is by value, so only "" maps to a database null. A null reference
				// is not equal to string.Empty, and whitespace such as " " is not either, so both
				// take the conversion branch.
				if(string.Empty == value)
					this.SetColumnNull(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ID);
				else
					this.ID = base.SetlongAsString(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ID, value);
			}
		}
		
		/// <summary>
		/// Same empty-to-null rule as s_ID. A Name can therefore never be stored as an empty string
		/// through this property, because setting "" clears the column instead.
		/// </summary>
		public virtual System.String s_Name
		{
			get
			{
				return this.IsColumnNull(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Name) ? string.Empty : base.GetstringAsString(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Name);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Name);
				else
					this.Name = base.SetstringAsString(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Name, value);
			}
		}
		
		public virtual System.String s_Note
		{
			get
			{
				return this.IsColumnNull(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Note) ? string.Empty : base.GetstringAsString(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Note);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Note);
				else
					this.Note = base.SetstringAsString(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Note, value);
			}
		}
		
		public virtual System.String s_ClinicBranchReservaionPrescriptionID
		{
			get
			{
				return this.IsColumnNull(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ClinicBranchReservaionPrescriptionID) ? string.Empty : base.GetlongAsString(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ClinicBranchReservaionPrescriptionID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ClinicBranchReservaionPrescriptionID);
				else
					this.ClinicBranchReservaionPrescriptionID = base.SetlongAsString(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ClinicBranchReservaionPrescriptionID, value);
			}
		}
		
		/// <summary>
		/// Text in both directions goes through the base DateTime string helpers, so the format
		/// read back is theirs. Setting "" clears the column rather than storing a default date.
		/// </summary>
		public virtual System.String s_CreationDate
		{
			get
			{
				return this.IsColumnNull(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.CreationDate) ? string.Empty : base.GetDateTimeAsString(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.CreationDate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.CreationDate);
				else
					this.CreationDate = base.SetDateTimeAsString(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.CreationDate, value);
			}
		}
		
		public virtual System.String s_Modified
		{
			get
			{
				return this.IsColumnNull(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Modified) ? string.Empty : base.GetDateTimeAsString(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Modified);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Modified);
				else
					this.Modified = base.SetDateTimeAsString(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Modified, value);
			}
		}
		
		public virtual System.String s_ModifiedBy
		{
			get
			{
				return this.IsColumnNull(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ModifiedBy) ? string.Empty : base.GetstringAsString(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ModifiedBy);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ModifiedBy);
				else
					this.ModifiedBy = base.SetstringAsString(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ModifiedBy, value);
			}
		}
		
		/// <summary>
		/// Like s_ID: text is parsed by SetlongAsString, and reading a null UserID gives "" rather
		/// than a number.
		/// </summary>
		public virtual System.String s_UserID
		{
			get
			{
				return this.IsColumnNull(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.UserID) ? string.Empty : base.GetlongAsString(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.UserID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.UserID);
				else
					this.UserID = base.SetlongAsString(_ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.UserID, value);
			}
		}
		

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Created on first access and then reused. Conditions added through it therefore
		/// accumulate on the same entity until FlushData discards the clause or WhereClauseReset
		/// clears it.
		/// </summary>
		public _ClinicBranchReservationPrescriptionRadioGraphic.WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new _ClinicBranchReservationPrescriptionRadioGraphic.WhereClause(this);
				}
				
				return this._whereClause;
			}
		}

		/// <summary>
		/// Null until Where is first read, and set back to null by FlushData.
		/// </summary>
		private _ClinicBranchReservationPrescriptionRadioGraphic.WhereClause _whereClause = null;
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Lazily created and cached in the same way as Where, and also discarded by FlushData.
		/// </summary>
		public _ClinicBranchReservationPrescriptionRadioGraphic.AggregateClause Aggregate
		{
			get
			{
				if(this._aggregateClause == null)
				{
					this._aggregateClause = new _ClinicBranchReservationPrescriptionRadioGraphic.AggregateClause(this);
				}
				
				return this._aggregateClause;
			}
		}

		private _ClinicBranchReservationPrescriptionRadioGraphic.AggregateClause _aggregateClause = null;
		#endregion	

		protected override IDbCommand GetInsertCommand()
		{
		    SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationPrescriptionRadioGraphicInsert]";
			CreateParameters(cmd);

			SqlParameter p;
			// The lookup uses the name "@ID" taken from a fresh Parameters.ID instance, which
			// finds the parameter CreateParameters just added. The name indexer of
			// SqlParameterCollection throws if no parameter with that name exists.
			p = cmd.Parameters[_ClinicBranchReservationPrescriptionRadioGraphic.Parameters.ID.ParameterName];
			p.Direction = ParameterDirection.Output;

			return cmd;
		}
	
		/// <summary>
		/// Sends every column, ID included, as input parameters read from the row's Current
		/// version, so the update writes the row as it stands in memory.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
		    SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationPrescriptionRadioGraphicUpdate]";
			CreateParameters(cmd);

			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
		    cmd.CommandType = CommandType.StoredProcedure;
		    cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationPrescriptionRadioGraphicDelete]";
			SqlParameter p;
			
			// Parameters.ID returns a new SqlParameter, so this command owns its own instance.
			p = cmd.Parameters.Add(_ClinicBranchReservationPrescriptionRadioGraphic.Parameters.ID);
			p.SourceColumn = _ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ID;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Adds one input parameter per column, each linked through SourceColumn to the column of
		/// the same name and read from DataRowVersion.Current. It returns the command it was given,
		/// and its callers ignore that value because they already hold the command.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{

			SqlParameter p;
			p = cmd.Parameters.Add(_ClinicBranchReservationPrescriptionRadioGraphic.Parameters.ID);
			p.SourceColumn = _ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchReservationPrescriptionRadioGraphic.Parameters.Name);
			p.SourceColumn = _ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Name;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchReservationPrescriptionRadioGraphic.Parameters.Note);
			p.SourceColumn = _ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Note;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchReservationPrescriptionRadioGraphic.Parameters.ClinicBranchReservaionPrescriptionID);
			p.SourceColumn = _ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ClinicBranchReservaionPrescriptionID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchReservationPrescriptionRadioGraphic.Parameters.CreationDate);
			p.SourceColumn = _ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.CreationDate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchReservationPrescriptionRadioGraphic.Parameters.Modified);
			p.SourceColumn = _ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Modified;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchReservationPrescriptionRadioGraphic.Parameters.ModifiedBy);
			p.SourceColumn = _ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ModifiedBy;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchReservationPrescriptionRadioGraphic.Parameters.UserID);
			p.SourceColumn = _ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.UserID;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		#region Parameters
	
		/// <summary>
		/// Every getter builds a new SqlParameter on each read. This is needed because a
		/// SqlParameter can belong to only one SqlParameterCollection at a time, so one shared
		/// instance could not be added to a second command.
		/// </summary>
		protected class Parameters 
		{
			public static SqlParameter ID
			{
				get
				{
					// Size 0 is passed for fixed-size types such as BigInt and DateTime, whose
					// length comes from the type itself.
					return new SqlParameter("@ID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter Name
			{
				get
				{
					// For this variable-length type, Size bounds how much text SqlClient sends,
					// here 2000 characters.
					return new SqlParameter("@Name", SqlDbType.NVarChar, 2000);
				}
			}
			
			public static SqlParameter Note
			{
				get
				{
					return new SqlParameter("@Note", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter ClinicBranchReservaionPrescriptionID
			{
				get
				{
					return new SqlParameter("@ClinicBranchReservaionPrescriptionID", SqlDbType.BigInt, 0);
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
			
			public static SqlParameter UserID
			{
				get
				{
					return new SqlParameter("@UserID", SqlDbType.BigInt, 0);
				}
			}
			
		}		
		#endregion

		#region ColumnNames
		/// <summary>
		/// Column names as they appear in the DataRow. The typed accessors, string accessors and
		/// SourceColumn bindings in this class all go through these constants.
		/// </summary>
		public class ColumnNames
		{ 
            public const string ID = "ID";
            public const string Name = "Name";
            public const string Note = "Note";
            public const string ClinicBranchReservaionPrescriptionID = "ClinicBranchReservaionPrescriptionID";
            public const string CreationDate = "CreationDate";
            public const string Modified = "Modified";
            public const string ModifiedBy = "ModifiedBy";
            public const string UserID = "UserID";


			/// <summary>
			/// Builds the column-to-property Hashtable on the first call and reuses it afterwards.
			/// Every column name here equals its property name, so a known name maps to itself; for
			/// example "UserID" gives "UserID". An unknown or differently cased name such as
			/// "userid" is not a key and yields null.
			/// </summary>
			public static string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchReservationPrescriptionRadioGraphic.PropertyNames.ID;
					ht[Name] = _ClinicBranchReservationPrescriptionRadioGraphic.PropertyNames.Name;
					ht[Note] = _ClinicBranchReservationPrescriptionRadioGraphic.PropertyNames.Note;
					ht[ClinicBranchReservaionPrescriptionID] = _ClinicBranchReservationPrescriptionRadioGraphic.PropertyNames.ClinicBranchReservaionPrescriptionID;
					ht[CreationDate] = _ClinicBranchReservationPrescriptionRadioGraphic.PropertyNames.CreationDate;
					ht[Modified] = _ClinicBranchReservationPrescriptionRadioGraphic.PropertyNames.Modified;
					ht[ModifiedBy] = _ClinicBranchReservationPrescriptionRadioGraphic.PropertyNames.ModifiedBy;
					ht[UserID] = _ClinicBranchReservationPrescriptionRadioGraphic.PropertyNames.UserID;

				}
				
				// Hashtable returns null for a missing key, so the cast gives null rather than
				// throwing.
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Shared by all instances; it stays null until the first ToPropertyName call fills it.
			/// </summary>
			private static Hashtable ht = null;
		 }
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Names of the typed accessors. Each constant has the same text as its ColumnNames
		/// counterpart, but translating through ToColumnName keeps callers correct if the two ever
		/// differ.
		/// </summary>
		public class PropertyNames
		{ 
            public const string ID = "ID";
            public const string Name = "Name";
            public const string Note = "Note";
            public const string ClinicBranchReservaionPrescriptionID = "ClinicBranchReservaionPrescriptionID";
            public const string CreationDate = "CreationDate";
            public const string Modified = "Modified";
            public const string ModifiedBy = "ModifiedBy";
            public const string UserID = "UserID";


			/// <summary>
			/// Mirror of ToPropertyName with its own lazily built table. Unknown or differently
			/// cased names give null.
			/// </summary>
			public static string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ID;
					ht[Name] = _ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Name;
					ht[Note] = _ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Note;
					ht[ClinicBranchReservaionPrescriptionID] = _ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ClinicBranchReservaionPrescriptionID;
					ht[CreationDate] = _ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.CreationDate;
					ht[Modified] = _ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.Modified;
					ht[ModifiedBy] = _ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.ModifiedBy;
					ht[UserID] = _ClinicBranchReservationPrescriptionRadioGraphic.ColumnNames.UserID;

				}
				
				return (string)ht[propertyName];
			}
			
			/// <summary>
			/// Separate from ColumnNames.ht, because each nested class holds its own static field.
			/// </summary>
			private static Hashtable ht = null;
		 }
		#endregion		
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string accessors: each is the property name with an s_ prefix, so UserID
		/// becomes s_UserID.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string ID = "s_ID";
            public const string Name = "s_Name";
            public const string Note = "s_Note";
            public const string ClinicBranchReservaionPrescriptionID = "s_ClinicBranchReservaionPrescriptionID";
            public const string CreationDate = "s_CreationDate";
            public const string Modified = "s_Modified";
            public const string ModifiedBy = "s_ModifiedBy";
            public const string UserID = "s_UserID";
		}
		#endregion
		
		#region WhereClause
		/// <summary>
		/// Offers two ways to filter on a column. A plain property such as ID creates a
		/// WhereParameter once, adds it to the entity's Query and caches it, so repeated reads
		/// return and refine the same condition. A TearOff property adds a new parameter on every
		/// read, which lets one column appear in several conditions.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity passed in is the one whose Query receives every parameter created here.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and reused. The object holds no parameters itself, only the
			/// link back to this clause.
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
			/// The first read adds one WhereParameter for ID to the Query through TearOff. Later
			/// reads return the cached one without adding another.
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
			
			private _ClinicBranchReservationPrescriptionRadioGraphic.WhereClause.TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// Clears the cached parameters and then flushes the Query's where list, keeping the
			/// two in step. If only the Query were flushed, the next read of ID would return a
			/// cached parameter that is no longer part of the query.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_ID_W = null;
        		_Name_W = null;
        		_Note_W = null;
        		_ClinicBranchReservaionPrescriptionID_W = null;
        		_CreationDate_W = null;
        		_Modified_W = null;
        		_ModifiedBy_W = null;
        		_UserID_W = null;

				_entity.Query.FlushWhereParameters();
			}
			
			#region TearOff's
			/// <summary>
			/// Each property builds a new WhereParameter from the column name and a fresh
			/// SqlParameter, adds it to the owning entity's Query straight away, and returns it so
			/// the caller can set its operator and value. Reading the same property twice, for
			/// example TearOff.CreationDate for a lower bound and an upper bound, adds two separate
			/// conditions.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_ClinicBranchReservationPrescriptionRadioGraphic.WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter ID
				{
					get
					{
						// The name string given here matches ColumnNames.ID.
						WhereParameter where = new WhereParameter("ID", _ClinicBranchReservationPrescriptionRadioGraphic.Parameters.ID);
                        _clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}
		
				public WhereParameter Name
				{
					get
					{
						WhereParameter where = new WhereParameter("Name", _ClinicBranchReservationPrescriptionRadioGraphic.Parameters.Name);
                        _clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}
		
				public WhereParameter Note
				{
					get
					{
						WhereParameter where = new WhereParameter("Note", _ClinicBranchReservationPrescriptionRadioGraphic.Parameters.Note);
                        _clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}
		
				public WhereParameter ClinicBranchReservaionPrescriptionID
				{
					get
					{
						WhereParameter where = new WhereParameter("ClinicBranchReservaionPrescriptionID", _ClinicBranchReservationPrescriptionRadioGraphic.Parameters.ClinicBranchReservaionPrescriptionID);
                        _clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}
		
				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter where = new WhereParameter("CreationDate", _ClinicBranchReservationPrescriptionRadioGraphic.Parameters.CreationDate);
                        _clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}
		
				public WhereParameter Modified
				{
					get
					{
						WhereParameter where = new WhereParameter("Modified", _ClinicBranchReservationPrescriptionRadioGraphic.Parameters.Modified);
                        _clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}
		
				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter where = new WhereParameter("ModifiedBy", _ClinicBranchReservationPrescriptionRadioGraphic.Parameters.ModifiedBy);
                        _clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}
		
				public WhereParameter UserID
				{
					get
					{
						WhereParameter where = new WhereParameter("UserID", _ClinicBranchReservationPrescriptionRadioGraphic.Parameters.UserID);
                        _clause._entity.Query.AddWhereParameter(where);
                        return where;
					}
				}
				
				/// <summary>
				/// Lets the properties reach the clause's private entity field, which a nested
				/// class is allowed to read.
				/// </summary>
				private _ClinicBranchReservationPrescriptionRadioGraphic.WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Each field caches the parameter returned by one plain property; null means it has
			/// not been created yet or was reset.
			/// </summary>
			private WhereParameter _ID_W = null;
			private WhereParameter _Name_W = null;
			private WhereParameter _Note_W = null;
			private WhereParameter _ClinicBranchReservaionPrescriptionID_W = null;
			private WhereParameter _CreationDate_W = null;
			private WhereParameter _Modified_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _UserID_W = null;
			
			/// <summary>
			/// Set once in the constructor; every parameter created through this clause is added to
			/// this entity's Query.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Follows the same pattern as WhereClause, but its parameters are AggregateParameter
		/// objects added to the Query's aggregate list. Each plain property adds at most one
		/// aggregate per column between resets, while TearOff adds a new one on every read.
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
			
			/// <summary>
			/// The first read adds an aggregate over ID through TearOff, and later reads reuse it.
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

			private _ClinicBranchReservationPrescriptionRadioGraphic.AggregateClause.TearOffAggregateParameter _tearOff;
			
			/// <summary>
			/// Drops every cached aggregate before FlushAggregateParameters empties the Query's
			/// list. The plain properties will then create and add new aggregates on their next
			/// read.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				_ID_W = null;
        		_Name_W = null;
        		_Note_W = null;
        		_ClinicBranchReservaionPrescriptionID_W = null;
        		_CreationDate_W = null;
        		_Modified_W = null;
        		_ModifiedBy_W = null;
        		_UserID_W = null;
				

				_entity.Query.FlushAggregateParameters();
			}
			
			#region AggregateParameter TearOff's
			/// <summary>
			/// Adds a new AggregateParameter for the named column to the entity's Query on each
			/// read. For example, two reads of TearOff.UserID add two separate aggregates over
			/// UserID.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_ClinicBranchReservationPrescriptionRadioGraphic.AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ID", _ClinicBranchReservationPrescriptionRadioGraphic.Parameters.ID);
                        _clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
					}
				}
		
				public AggregateParameter Name
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Name", _ClinicBranchReservationPrescriptionRadioGraphic.Parameters.Name);
                        _clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
					}
				}
		
				public AggregateParameter Note
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Note", _ClinicBranchReservationPrescriptionRadioGraphic.Parameters.Note);
                        _clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
					}
				}
		
				public AggregateParameter ClinicBranchReservaionPrescriptionID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ClinicBranchReservaionPrescriptionID", _ClinicBranchReservationPrescriptionRadioGraphic.Parameters.ClinicBranchReservaionPrescriptionID);
                        _clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
					}
				}
		
				public AggregateParameter CreationDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("CreationDate", _ClinicBranchReservationPrescriptionRadioGraphic.Parameters.CreationDate);
                        _clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
					}
				}
		
				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Modified", _ClinicBranchReservationPrescriptionRadioGraphic.Parameters.Modified);
                        _clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
					}
				}
		
				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ModifiedBy", _ClinicBranchReservationPrescriptionRadioGraphic.Parameters.ModifiedBy);
                        _clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
					}
				}
		
				public AggregateParameter UserID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("UserID", _ClinicBranchReservationPrescriptionRadioGraphic.Parameters.UserID);
                        _clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
					}
				}
				
				private _ClinicBranchReservationPrescriptionRadioGraphic.AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// Per-column caches for the plain aggregate properties. The _W suffix matches the
			/// where-clause fields, but these fields hold aggregates.
			/// </summary>
			private AggregateParameter _ID_W = null;
			private AggregateParameter _Name_W = null;
			private AggregateParameter _Note_W = null;
			private AggregateParameter _ClinicBranchReservaionPrescriptionID_W = null;
			private AggregateParameter _CreationDate_W = null;
			private AggregateParameter _Modified_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _UserID_W = null;
			/// <summary>
			/// The entity whose Query receives each aggregate; it is set only by the constructor.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion
	}
}
