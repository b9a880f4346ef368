/*
 * Maps the ClinicBranchReservationExtraFee table onto a dOOdads entity: typed properties read and
 * write the current row's eight columns, and matching s_ properties carry the same values as
 * strings, with the empty string standing for a database null. Rows are loaded and saved only
 * through stored procedures whose names are the SchemaStoredProcedure prefix plus a fixed suffix,
 * wrapped in square brackets. The insert, update and delete commands bind their parameters to
 * source columns, so the base class can push changed rows through them. Where and Aggregate build
 * query conditions and aggregates by adding parameters to the entity's Query, and both are cached
 * per entity until FlushData drops them. The nested Parameters, ColumnNames, PropertyNames and
 * StringPropertyNames classes hold the names and parameter shapes shared by all of this.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using MyGeneration.dOOdads;
using System.Collections.Specialized;

namespace FenroDor
{
		
	///<summary>
	/// There are no comments for _ClinicBranchReservationExtraFee in the schema.
	///</summary>	
	public abstract class _ClinicBranchReservationExtraFee : BaseEntityClass
	{				
		/// <summary>
		/// Built on the first read of Where and kept, so repeated reads share one clause and its
		/// cached parameters; FlushData sets it back to null.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Cached the same way as the where clause, for the Aggregate property.
		/// </summary>
		private AggregateClause _aggregateClause = null;
				
		public _ClinicBranchReservationExtraFee()
		{
			// Sets the query source and the mapping name to the same table name when the entity is
			// built, before any load or query can run.
			this.QuerySource = "ClinicBranchReservationExtraFee";
			this.MappingName = "ClinicBranchReservationExtraFee";
		}

		
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		
		public override void FlushData()
		{
			// The cached clauses hold parameter objects already added to this entity's Query.
			// Dropping them here makes the next read of Where or Aggregate build fresh clauses
			// with empty caches. The base class then clears its own data.
			_whereClause = null;
			_aggregateClause = null;		
			base.FlushData();
		}	
		
				
		#region LoadAll Methods
		///<summary>
		/// Loads all of the records in the database, and sets the currentRow to the first row
		///</summary>
		public bool LoadAll() 
		{
			// No parameter list is passed, so the procedure runs without arguments and LoadAll
			// returns whatever LoadFromSql reports for that load.
			ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationExtraFeeLoadAll]", parameters);
		}		
		#endregion
		
		#region LoadByPrimaryKey
		///<summary>
		/// Loads a single row of via the primary key
		///</summary>
		///<param name="ID"></param>
		///<returns>bool</returns>
		public virtual bool LoadByPrimaryKey(long ID)
		{
			ListDictionary parameters = new ListDictionary();
			// The key is passed under a fresh @ID SqlParameter from Parameters.ID. The procedure's
			// result becomes the entity's data, and LoadFromSql's result is returned unchanged.
			parameters.Add(_ClinicBranchReservationExtraFee.Parameters.ID, ID);
			
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationExtraFeeLoadByPrimaryKey]", parameters);
		}
		#endregion				

		#region Properties	
		public virtual long ID
		{
			get
			{
				// Every typed property here reads and writes the current row's column through the
				// base class accessor for its type, keyed by the column name.
				return base.Getlong("ID");
			}
			
			set
			{
				base.Setlong("ID", value);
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
		
		
		/// <summary>
		/// Held as decimal to match the SqlDbType.Decimal parameter that carries it to the
		/// procedures.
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
		
		
		/// <summary>
		/// Held as a plain int. The codes it can take are not defined in this class.
		/// </summary>
		public virtual int PaymentMethod
		{
			get
			{
				return base.Getint("PaymentMethod");
			}
			
			set
			{
				base.Setint("PaymentMethod", value);
			}
		}
		
		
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
		
		public virtual string s_ID
		{
			get
			{
				// A null column reads as string.Empty instead of a formatted number. Every s_
				// getter below follows this rule.
				return (this.IsColumnNull(ColumnNames.ID)) ? 
					string.Empty : 
					this.GetlongAsString(ColumnNames.ID);
			}
		
			set
			{
				// Only the exact empty string clears the column. Any other value, including
				// whitespace or null, goes to SetlongAsString, and its converted result is stored
				// through the typed ID property.
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.ID);
				else
					this.ID = this.SetlongAsString(ColumnNames.ID, value);
			}
		}
		
		public virtual string s_ClinicBranchReservationID
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.ClinicBranchReservationID)) ? 
					string.Empty : 
					this.GetlongAsString(ColumnNames.ClinicBranchReservationID);
			}
		
			set
			{
				// Setting s_ClinicBranchReservationID to "" leaves the column null, so the row is
				// not linked through that column until a value is set.
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.ClinicBranchReservationID);
				else
					this.ClinicBranchReservationID = this.SetlongAsString(ColumnNames.ClinicBranchReservationID, value);
			}
		}
		
		public virtual string s_Note
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Note)) ? 
					string.Empty : 
					this.GetstringAsString(ColumnNames.Note);
			}
		
			// Because "" means null here, an empty note can never be stored as text through
			// s_Note; it always becomes a database null.
			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Note);
				else
					this.Note = this.SetstringAsString(ColumnNames.Note, value);
			}
		}
		
		public virtual string s_Amount
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Amount)) ? 
					string.Empty : 
					this.GetdecimalAsString(ColumnNames.Amount);
			}
		
			set
			{
				// Example: s_Amount = "" nulls the Amount column, and s_Amount then reads "".
				// s_Amount = "12.50" goes to SetdecimalAsString, and the value it returns is
				// stored through Amount.
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Amount);
				else
					this.Amount = this.SetdecimalAsString(ColumnNames.Amount, value);
			}
		}
		
		public virtual string s_PaymentMethod
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.PaymentMethod)) ? 
					string.Empty : 
					this.GetintAsString(ColumnNames.PaymentMethod);
			}
		
			set
			{
				// Any non-empty text is handed to SetintAsString for conversion; the shown code
				// does not check the value against any list of codes.
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.PaymentMethod);
				else
					this.PaymentMethod = this.SetintAsString(ColumnNames.PaymentMethod, value);
			}
		}
		
		public virtual string s_CreationDate
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.CreationDate)) ? 
					string.Empty : 
					this.GetDateTimeAsString(ColumnNames.CreationDate);
			}
		
			set
			{
				// Date text is converted by the base helper, and the converted DateTime is stored
				// through CreationDate.
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.CreationDate);
				else
					this.CreationDate = this.SetDateTimeAsString(ColumnNames.CreationDate, value);
			}
		}
		
		public virtual string s_Modified
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Modified)) ? 
					string.Empty : 
					this.GetDateTimeAsString(ColumnNames.Modified);
			}
		
			set
			{
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.Modified);
				else
					this.Modified = this.SetDateTimeAsString(ColumnNames.Modified, value);
			}
		}
		
		public virtual string s_ModifiedBy
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.ModifiedBy)) ? 
					string.Empty : 
					this.GetstringAsString(ColumnNames.ModifiedBy);
			}
		
			set
			{
				// As with s_Note, an empty ModifiedBy string is stored as a database null, never
				// as empty text.
				if (string.Empty == value)
					this.SetColumnNull(ColumnNames.ModifiedBy);
				else
					this.ModifiedBy = this.SetstringAsString(ColumnNames.ModifiedBy, value);
			}
		}
		#endregion		
	
		#region Where Clause
		public WhereClause Where
		{
			get
			{
				// Created lazily on the first read, so an entity that never filters never
				// allocates a clause.
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Gives one cached WhereParameter per column on top of the tear-off factory. Each
		/// parameter is added to the owning entity's Query the first time its property is read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public TearOffWhereParameter TearOff
			{
				get
				{
					// One tear-off object per clause is enough, because it holds no state besides
					// the back reference to this clause.
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}
		
					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Each property read creates a new WhereParameter for its column and adds it to the
			/// entity's Query. Reading the same property twice therefore adds two separate
			/// conditions, which is how one column can be tested more than once.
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
						// The column name and a fresh SqlParameter from Parameters tie the
						// condition to its column and to its typed SQL parameter.
						WhereParameter parm = new WhereParameter(_ClinicBranchReservationExtraFee.ColumnNames.ID, Parameters.ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ClinicBranchReservationID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ClinicBranchReservationExtraFee.ColumnNames.ClinicBranchReservationID, Parameters.ClinicBranchReservationID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Note
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ClinicBranchReservationExtraFee.ColumnNames.Note, Parameters.Note);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Amount
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ClinicBranchReservationExtraFee.ColumnNames.Amount, Parameters.Amount);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter PaymentMethod
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ClinicBranchReservationExtraFee.ColumnNames.PaymentMethod, Parameters.PaymentMethod);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ClinicBranchReservationExtraFee.ColumnNames.CreationDate, Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Modified
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ClinicBranchReservationExtraFee.ColumnNames.Modified, Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ClinicBranchReservationExtraFee.ColumnNames.ModifiedBy, Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter ID
			{
				get
				{
					// The first read adds one condition through the tear-off. Later reads return
					// that same object, so setting its value again changes the existing condition
					// and adds no new one.
					if(_ID_W == null)
					{
						_ID_W = TearOff.ID;
					}
					return _ID_W;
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

			public WhereParameter PaymentMethod
			{
				get
				{
					if(_PaymentMethod_W == null)
					{
						_PaymentMethod_W = TearOff.PaymentMethod;
					}
					return _PaymentMethod_W;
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
			/// One cache slot per column. Each slot stays null until its property is first read and
			/// is cleared again by WhereClauseReset.
			/// </summary>
			private WhereParameter _ID_W = null;
			private WhereParameter _ClinicBranchReservationID_W = null;
			private WhereParameter _Note_W = null;
			private WhereParameter _Amount_W = null;
			private WhereParameter _PaymentMethod_W = null;
			private WhereParameter _CreationDate_W = null;
			private WhereParameter _Modified_W = null;
			private WhereParameter _ModifiedBy_W = null;

			/// <summary>
			/// Clears the cached slots and the Query's where parameters together. If only the query
			/// were flushed, later reads would return cached parameters that are no longer part of
			/// the query. If only the slots were cleared, the old conditions would stay in the
			/// query.
			/// </summary>
			public void WhereClauseReset()
			{
				_ID_W = null;
				_ClinicBranchReservationID_W = null;
				_Note_W = null;
				_Amount_W = null;
				_PaymentMethod_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		#endregion

		#region Aggregate Clause
		public AggregateClause Aggregate
		{
			get
			{
				// Built lazily, like Where, and dropped by FlushData.
				if(_aggregateClause == null)
				{
					_aggregateClause = new AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}
		
		/// <summary>
		/// Mirrors WhereClause for aggregates. Parameters are created through the tear-off, added
		/// to the entity's Query with AddAggregateParameter, and cached one per column.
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
			/// Each read creates and adds a new AggregateParameter, so one column can take part in
			/// more than one aggregate.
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
						AggregateParameter parm = new AggregateParameter(_ClinicBranchReservationExtraFee.ColumnNames.ID, Parameters.ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter ClinicBranchReservationID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_ClinicBranchReservationExtraFee.ColumnNames.ClinicBranchReservationID, Parameters.ClinicBranchReservationID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter Note
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_ClinicBranchReservationExtraFee.ColumnNames.Note, Parameters.Note);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter Amount
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_ClinicBranchReservationExtraFee.ColumnNames.Amount, Parameters.Amount);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter PaymentMethod
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_ClinicBranchReservationExtraFee.ColumnNames.PaymentMethod, Parameters.PaymentMethod);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter CreationDate
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_ClinicBranchReservationExtraFee.ColumnNames.CreationDate, Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_ClinicBranchReservationExtraFee.ColumnNames.Modified, Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_ClinicBranchReservationExtraFee.ColumnNames.ModifiedBy, Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				private AggregateClause _clause;
			}
			#endregion
		
			public AggregateParameter ID
			{
				get
				{   
					// The first read adds one aggregate parameter. Later reads return the cached
					// one without adding another.
					if(_ID_W == null)
					{
						_ID_W = TearOff.ID;
					}
					return _ID_W;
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

			public AggregateParameter PaymentMethod
			{
				get
				{   
					if(_PaymentMethod_W == null)
					{
						_PaymentMethod_W = TearOff.PaymentMethod;
					}
					return _PaymentMethod_W;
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
			
			private AggregateParameter _ID_W = null;
			private AggregateParameter _ClinicBranchReservationID_W = null;
			private AggregateParameter _Note_W = null;
			private AggregateParameter _Amount_W = null;
			private AggregateParameter _PaymentMethod_W = null;
			private AggregateParameter _CreationDate_W = null;
			private AggregateParameter _Modified_W = null;
			private AggregateParameter _ModifiedBy_W = null;

			/// <summary>
			/// Clears the cached slots and the Query's aggregate parameters together, for the same
			/// reason as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ID_W = null;
				_ClinicBranchReservationID_W = null;
				_Note_W = null;
				_Amount_W = null;
				_PaymentMethod_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}
		#endregion
		
		/// <summary>
		/// Builds the insert command that the base class runs for new rows.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			// Create the stored procedure command
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationExtraFeeInsert]";
									
			// CreateParameters must run before the lookup below, because the lookup finds @ID by
			// name in the collection it fills.
			CreateParameters(cmd);
						
			SqlParameter p;
			p = cmd.Parameters[Parameters.ID.ParameterName];
			// Making @ID an output parameter lets the value the procedure sets flow back into the
			// row's ID column through the parameter's SourceColumn.
			p.Direction = ParameterDirection.Output;

			return cmd;
		}
	
		/// <summary>
		/// Every column is bound, ID included, and all stay input parameters, so the procedure
		/// receives the row's full current values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			// Create the stored procedure command
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationExtraFeeUpdate]";
									
			CreateParameters(cmd);
			

			return cmd;
		}
		
		/// <summary>
		/// Only the key is sent; the other columns play no part in the delete.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			// Create the stored procedure command
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationExtraFeeDelete]";
			
			SqlParameter p;
			p = cmd.Parameters.Add(_ClinicBranchReservationExtraFee.Parameters.ID);
			p.SourceColumn = _ClinicBranchReservationExtraFee.ColumnNames.ID;
			// The Current version of the row's ID column is the value sent to the procedure.
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Adds one parameter per column in a fixed order. Each parameter is bound to its source
		/// column and reads the row's Current version. It returns the same command it was given.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			
			SqlParameter p;
			p = cmd.Parameters.Add(_ClinicBranchReservationExtraFee.Parameters.ID);
			p.SourceColumn = _ClinicBranchReservationExtraFee.ColumnNames.ID;
			p.SourceVersion = DataRowVersion.Current;
					
			p = cmd.Parameters.Add(_ClinicBranchReservationExtraFee.Parameters.ClinicBranchReservationID);
			p.SourceColumn = _ClinicBranchReservationExtraFee.ColumnNames.ClinicBranchReservationID;
			p.SourceVersion = DataRowVersion.Current;
					
			p = cmd.Parameters.Add(_ClinicBranchReservationExtraFee.Parameters.Note);
			p.SourceColumn = _ClinicBranchReservationExtraFee.ColumnNames.Note;
			p.SourceVersion = DataRowVersion.Current;
					
			p = cmd.Parameters.Add(_ClinicBranchReservationExtraFee.Parameters.Amount);
			p.SourceColumn = _ClinicBranchReservationExtraFee.ColumnNames.Amount;
			p.SourceVersion = DataRowVersion.Current;
					
			p = cmd.Parameters.Add(_ClinicBranchReservationExtraFee.Parameters.PaymentMethod);
			p.SourceColumn = _ClinicBranchReservationExtraFee.ColumnNames.PaymentMethod;
			p.SourceVersion = DataRowVersion.Current;
					
			p = cmd.Parameters.Add(_ClinicBranchReservationExtraFee.Parameters.CreationDate);
			p.SourceColumn = _ClinicBranchReservationExtraFee.ColumnNames.CreationDate;
			p.SourceVersion = DataRowVersion.Current;
					
			p = cmd.Parameters.Add(_ClinicBranchReservationExtraFee.Parameters.Modified);
			p.SourceColumn = _ClinicBranchReservationExtraFee.ColumnNames.Modified;
			p.SourceVersion = DataRowVersion.Current;
					
			p = cmd.Parameters.Add(_ClinicBranchReservationExtraFee.Parameters.ModifiedBy);
			p.SourceColumn = _ClinicBranchReservationExtraFee.ColumnNames.ModifiedBy;
			p.SourceVersion = DataRowVersion.Current;
					
			return cmd;
		}
		
		#region Parameters
		/// <summary>
		/// Each getter returns a new SqlParameter. A parameter object can belong to only one
		/// SqlParameterCollection, and the insert, update, delete and query code each add their
		/// own.
		/// </summary>
		protected class Parameters
		{
			public static SqlParameter ID
			{
				get
				{
					// A size of 0 is given for fixed-size types such as BigInt, Decimal, Int and
					// DateTime.
					return new SqlParameter("@ID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter ClinicBranchReservationID
			{
				get
				{
					return new SqlParameter("@ClinicBranchReservationID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter Note
			{
				get
				{
					// Note is sent as NText, with the length passed as the parameter size.
					return new SqlParameter("@Note", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter Amount
			{
				get
				{
					return new SqlParameter("@Amount", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter PaymentMethod
			{
				get
				{
					return new SqlParameter("@PaymentMethod", SqlDbType.Int, 0);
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
					// ModifiedBy is sent as NVarChar with a declared length of 250 characters.
					return new SqlParameter("@ModifiedBy", SqlDbType.NVarChar, 250);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Column names as used in the data table and as SourceColumn for the command parameters.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ID = "ID";
			public const string ClinicBranchReservationID = "ClinicBranchReservationID";
			public const string Note = "Note";
			public const string Amount = "Amount";
			public const string PaymentMethod = "PaymentMethod";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";

			static public string ToPropertyName(string columnName)
			{
				// The table is filled on the first call and reused after that. Every column and
				// property name in this class is the same string, so the mapping returns its input
				// for known names.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchReservationExtraFee.PropertyNames.ID;
					ht[ClinicBranchReservationID] = _ClinicBranchReservationExtraFee.PropertyNames.ClinicBranchReservationID;
					ht[Note] = _ClinicBranchReservationExtraFee.PropertyNames.Note;
					ht[Amount] = _ClinicBranchReservationExtraFee.PropertyNames.Amount;
					ht[PaymentMethod] = _ClinicBranchReservationExtraFee.PropertyNames.PaymentMethod;
					ht[CreationDate] = _ClinicBranchReservationExtraFee.PropertyNames.CreationDate;
					ht[Modified] = _ClinicBranchReservationExtraFee.PropertyNames.Modified;
					ht[ModifiedBy] = _ClinicBranchReservationExtraFee.PropertyNames.ModifiedBy;
				}

				// An unknown name returns null, because the Hashtable indexer gives null for a
				// missing key and null casts to string. Example: ToPropertyName("Amount") gives
				// "Amount", and ToPropertyName("Fee") gives null.
				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names of the typed properties, used to map back to column names.
		/// </summary>
		public class PropertyNames
		{ 
			public const string ID = "ID";
			public const string ClinicBranchReservationID = "ClinicBranchReservationID";
			public const string Note = "Note";
			public const string Amount = "Amount";
			public const string PaymentMethod = "PaymentMethod";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";

			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchReservationExtraFee.ColumnNames.ID;
					ht[ClinicBranchReservationID] = _ClinicBranchReservationExtraFee.ColumnNames.ClinicBranchReservationID;
					ht[Note] = _ClinicBranchReservationExtraFee.ColumnNames.Note;
					ht[Amount] = _ClinicBranchReservationExtraFee.ColumnNames.Amount;
					ht[PaymentMethod] = _ClinicBranchReservationExtraFee.ColumnNames.PaymentMethod;
					ht[CreationDate] = _ClinicBranchReservationExtraFee.ColumnNames.CreationDate;
					ht[Modified] = _ClinicBranchReservationExtraFee.ColumnNames.Modified;
					ht[ModifiedBy] = _ClinicBranchReservationExtraFee.ColumnNames.ModifiedBy;
				}

				// As with ToPropertyName, a name that is not one of the eight properties gives
				// null.
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, such as "s_Amount" for Amount. There is no lookup
		/// table here, only the constants.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string ID = "s_ID";
			public const string ClinicBranchReservationID = "s_ClinicBranchReservationID";
			public const string Note = "s_Note";
			public const string Amount = "s_Amount";
			public const string PaymentMethod = "s_PaymentMethod";
			public const string CreationDate = "s_CreationDate";
			public const string Modified = "s_Modified";
			public const string ModifiedBy = "s_ModifiedBy";
		}
		#endregion		
	}
}
