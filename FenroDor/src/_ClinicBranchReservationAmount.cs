/*
 * Maps rows of the ClinicBranchReservationAmount table (six columns, ID through Modified) onto a
 * data-access base class, and builds the stored procedure commands that load, insert, update and
 * delete them. Typed properties read and write the current row by the names in ColumnNames. The s_
 * properties convert values to and from strings and treat an empty string as a database null.
 * Filters and aggregates are built through the Where and Aggregate objects, whose parameters
 * register themselves with the entity's Query as soon as they are created. FlushData drops both
 * clause objects, so the next access starts from fresh ones.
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
	/// Abstract, so it is used through a subclass. All data access goes through members inherited
	/// from BaseEntityClass: LoadFromSql, Query, the typed Get and Set helpers, and the column null
	/// checks.
	/// </summary>
	public abstract class _ClinicBranchReservationAmount : BaseEntityClass
	{		
		public _ClinicBranchReservationAmount()
		{
			// Both the query source and the mapping name are set to the same table name, so ad hoc
			// queries and column mapping refer to one table.
			this.QuerySource = "ClinicBranchReservationAmount";
			this.MappingName = "ClinicBranchReservationAmount";
		}

		//=================================================================
		//  Public Overrides AddNew()
		//=================================================================
		//
		//=================================================================
		public override void AddNew()
		{
			// Adds nothing to the base call, so a subclass that overrides AddNew still has to call
			// base.AddNew to get the new row.
			base.AddNew();		
		}
		//=================================================================
		//  Public Overrides FlushData()
		//=================================================================
		//
		//=================================================================
		public override void FlushData()
		{
			// The clause fields are nulled before the base flush. The next Where or Aggregate
			// access then builds a new clause with empty caches, instead of returning parameters
			// cached for the previous query.
			this._whereClause = null;
			this._aggregateClause = null;		
			base.FlushData();
		}

		//=================================================================
		//  public Function LoadAll() As Boolean
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// Load-all sends no arguments, so the dictionary is left null rather than created
			// empty.
			ListDictionary parameters = null;

			// The schema prefix goes inside the square brackets together with the procedure name,
			// so it becomes part of the one quoted identifier.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationAmountLoadAll]", parameters);
		}

		//=================================================================
		//  miscellaneous/shared methods... 
		//=================================================================
		//  public Overridable Function LoadByPrimaryKey() As Boolean
		//=================================================================
		//  Loads a single row of via the primary key
		//=================================================================
		virtual public bool LoadByPrimaryKey(System.Int64  ID)
		{
			// The dictionary has one entry. Its key is a new SqlParameter describing @ID as
			// BigInt, and its value is the caller's ID, so the procedure receives exactly one
			// argument.
			ListDictionary parameters = new ListDictionary();
			
			parameters.Add(_ClinicBranchReservationAmount.Parameters.ID, ID);
			
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationAmountLoadByPrimaryKey]", parameters);
		}

		#region Parameters
		/// <summary>
		/// Builds one stored procedure parameter per column. Every getter returns a new
		/// SqlParameter because ADO.NET lets a parameter belong to only one parameter collection at
		/// a time. Commands and filters therefore each get their own instance and can be built one
		/// after another without conflict.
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
					return new SqlParameter("@Amount", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter ModifiedBy
			{
				get
				{
					// ModifiedBy is the only parameter given a size, 250 NVarChar characters. The
					// other five use fixed-size types and pass 0.
					return new SqlParameter("@ModifiedBy", SqlDbType.NVarChar, 250);
				}
			}
			
			public static SqlParameter Modified
			{
				get
				{
					return new SqlParameter("@Modified", SqlDbType.DateTime, 0);
				}
			}
			
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// Builds filter conditions in the entity's Query. It keeps the entity it was created for
		/// and, per column, at most one cached WhereParameter until WhereClauseReset runs.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and then reused for the life of this clause object.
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
			/// Every property get here creates a new WhereParameter and adds it to the Query.
			/// Reading TearOff.Amount twice therefore yields two separate Amount conditions, which
			/// lets a column be filtered more than once, for example by a lower and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_ClinicBranchReservationAmount.WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				public WhereParameter ID
				{
					get
					{
						// The column name is paired with a new typed parameter and registered
						// before it is returned, so the condition is already part of the query
						// when the caller gets it.
						WhereParameter where = new WhereParameter("ID", _ClinicBranchReservationAmount.Parameters.ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ClinicID
				{
					get
					{
						WhereParameter where = new WhereParameter("ClinicID", _ClinicBranchReservationAmount.Parameters.ClinicID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ClinicBranchID
				{
					get
					{
						WhereParameter where = new WhereParameter("ClinicBranchID", _ClinicBranchReservationAmount.Parameters.ClinicBranchID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Amount
				{
					get
					{
						WhereParameter where = new WhereParameter("Amount", _ClinicBranchReservationAmount.Parameters.Amount);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter where = new WhereParameter("ModifiedBy", _ClinicBranchReservationAmount.Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Modified
				{
					get
					{
						WhereParameter where = new WhereParameter("Modified", _ClinicBranchReservationAmount.Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// The clause owns the entity reference; this back-pointer is how each tear-off
				/// property reaches the Query.
				/// </summary>
				private _ClinicBranchReservationAmount.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Unlike TearOff.ID, this caches the first parameter it creates. Repeated reads of
			/// Where.ID return the same condition instead of registering more. The other five
			/// column properties follow the same pattern.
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
			
			/// <summary>
			/// Clears all six cached parameters and then flushes the Query's where list. The two
			/// steps belong together. Flushing alone would leave cached objects that are no longer
			/// in the query. Clearing the cache alone would leave the old conditions registered
			/// while new reads add more.
			/// </summary>
			public void WhereClauseReset()
			{
				_ID_W = null;
				_ClinicID_W = null;
				_ClinicBranchID_W = null;
				_Amount_W = null;
				_ModifiedBy_W = null;
				_Modified_W = null;
				this._entity.Query.FlushWhereParameters();
			}		
			#region Where Clause Definition
			
			/// <summary>
			/// Typed as the base BusinessEntity, so the clause can reach Query but none of this
			/// class's typed members.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
			private WhereParameter _ID_W = null;
			
			private WhereParameter _ClinicID_W = null;
			
			private WhereParameter _ClinicBranchID_W = null;
			
			private WhereParameter _Amount_W = null;
			
			private WhereParameter _ModifiedBy_W = null;
			
			private WhereParameter _Modified_W = null;
			#endregion

		}
		#endregion

		//=================================================================
		//  Public Object WhereClause
		//=================================================================
		public _ClinicBranchReservationAmount.WhereClause Where
		{
			get
			{
				// Created lazily, once per entity, and kept until FlushData nulls it.
				if(_whereClause == null)
				{
					_whereClause = new _ClinicBranchReservationAmount.WhereClause(this);
				}

				return _whereClause;
			}
		}

		private _ClinicBranchReservationAmount.WhereClause _whereClause = null;

		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause but registers AggregateParameter objects through
		/// AddAggregateParameter. It has its own tear-off and cached per-column parameters.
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
			/// Each get adds a new aggregate to the Query. Reading the same column twice here asks
			/// for two aggregates on it.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_ClinicBranchReservationAmount.AggregateClause clause)
				{
					this._clause = clause;
				}
				
			
				public AggregateParameter ID
				{
					get
					{
						// Registered with the Query before it is returned, so the aggregate takes
						// part in the next load even if the caller never stores the returned
						// object.
						AggregateParameter aggregate = new AggregateParameter("ID", _ClinicBranchReservationAmount.Parameters.ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ClinicID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ClinicID", _ClinicBranchReservationAmount.Parameters.ClinicID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ClinicBranchID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ClinicBranchID", _ClinicBranchReservationAmount.Parameters.ClinicBranchID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Amount
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Amount", _ClinicBranchReservationAmount.Parameters.Amount);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ModifiedBy", _ClinicBranchReservationAmount.Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Modified", _ClinicBranchReservationAmount.Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private _ClinicBranchReservationAmount.AggregateClause _clause;
			}
			#endregion
			
		
			/// <summary>
			/// Caches the first aggregate per column, like the Where properties. The fields keep
			/// the _W suffix even though they hold aggregates.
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
			
			/// <summary>
			/// Clears the cached aggregates and flushes the Query's aggregate list, for the same
			/// reason as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ID_W = null;
				_ClinicID_W = null;
				_ClinicBranchID_W = null;
				_Amount_W = null;
				_ModifiedBy_W = null;
				_Modified_W = null;
				this._entity.Query.FlushAggregateParameters();
			}		
			#region Aggregate Clause Definition
			
			private MyGeneration.dOOdads.BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
			private AggregateParameter _ID_W = null;
			
			private AggregateParameter _ClinicID_W = null;
			
			private AggregateParameter _ClinicBranchID_W = null;
			
			private AggregateParameter _Amount_W = null;
			
			private AggregateParameter _ModifiedBy_W = null;
			
			private AggregateParameter _Modified_W = null;
			#endregion

		}
		#endregion

		//=================================================================
		//  Public Object AggregateClause
		//=================================================================
		public _ClinicBranchReservationAmount.AggregateClause Aggregate
		{
			get
			{
				// Lazily created once per entity and discarded by FlushData.
				if(_aggregateClause == null)
				{
					_aggregateClause = new _ClinicBranchReservationAmount.AggregateClause(this);
				}

				return _aggregateClause;
			}
		}

		private _ClinicBranchReservationAmount.AggregateClause _aggregateClause = null;
		
		#region Properties
			
		/// <summary>
		/// Reads and writes the current row through the base typed accessors, keyed by the
		/// ColumnNames constant. To tell a null column from a value, use s_ID or IsColumnNull.
		/// </summary>
		public virtual System.Int64 ID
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
		
		public virtual System.Int64 ClinicID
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
		
		public virtual System.Int64 ClinicBranchID
		{
			get
			{
				return base.Getlong(ColumnNames.ClinicBranchID);
			}
			
			set
			{
				base.Setlong(ColumnNames.ClinicBranchID, value);
			}
		}
		
		/// <summary>
		/// Amount is exchanged as System.Decimal through the base decimal accessors, matching the
		/// Decimal parameter type used in commands and filters.
		/// </summary>
		public virtual System.Decimal Amount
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
		
		public virtual System.String ModifiedBy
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
		
		public virtual System.DateTime Modified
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
		
		
		#region String Properties

		/// <summary>
		/// An empty string stands for database null in both directions: the getter returns
		/// string.Empty for a null column, and the setter stores null when given string.Empty. Any
		/// other text, including a null reference, is passed to SetlongAsString and the result is
		/// written through the typed ID property.
		/// </summary>
		public virtual System.String s_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ID) ? string.Empty : base.GetlongAsString(ColumnNames.ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ID);
				else
					this.ID = base.SetlongAsString(ColumnNames.ID, value);
			}
		}
		
		/// <summary>
		/// Same empty-string-to-null rule as s_ID, applied to ClinicID.
		/// </summary>
		public virtual System.String s_ClinicID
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
		
		public virtual System.String s_ClinicBranchID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ClinicBranchID) ? string.Empty : base.GetlongAsString(ColumnNames.ClinicBranchID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ClinicBranchID);
				else
					this.ClinicBranchID = base.SetlongAsString(ColumnNames.ClinicBranchID, value);
			}
		}
		
		/// <summary>
		/// Text is converted through SetdecimalAsString before it reaches the typed Amount setter.
		/// An empty string clears the column instead of storing zero.
		/// </summary>
		public virtual System.String s_Amount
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
		
		/// <summary>
		/// Because string.Empty maps to a database null, an empty ModifiedBy can never be stored
		/// through this property; it always becomes a database null.
		/// </summary>
		public virtual System.String s_ModifiedBy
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
		/// Same rule for the date: an empty string clears Modified, and other text goes through
		/// SetDateTimeAsString.
		/// </summary>
		public virtual System.String s_Modified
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
		

		#endregion
		#endregion
		
		#region Parameters
		
		/// <summary>
		/// Insert and update both send all six columns. Each parameter is bound by SourceColumn to
		/// the row's Current version, so pending edits are the values that reach the procedure.
		/// </summary>
		protected override IDbCommand GetInsertCommand() 
		{
			SqlCommand cmd = new SqlCommand();
			
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationAmountInsert]";
			
			CreateParameters(cmd);
			
			return cmd;
		}
		
		//=================================================================
		//	Private Overloads Function GetUpdateCommand()  As IDbCommand
		//=================================================================
		// Update Function
		//=================================================================
		protected override IDbCommand GetUpdateCommand() 
		{
			// Differs from the insert command only in the procedure name; the parameter list is
			// built by the same CreateParameters call.
			SqlCommand cmd = new SqlCommand();
			
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationAmountUpdate]";
			
			CreateParameters(cmd);
			
			return cmd; 
		}
		
		//=================================================================
		//	Private Overloads Function GetDeleteCommand()  As IDbCommand
		//=================================================================
		// Delete Function
		//=================================================================
		protected override IDbCommand GetDeleteCommand()
		{
			// Delete identifies the row by ID alone, taken from the row's Current version.
			SqlCommand cmd = new SqlCommand();
			
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationAmountDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_ClinicBranchReservationAmount.Parameters.ID);
			p.SourceColumn = ColumnNames.ID;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
			
		
		
		/// <summary>
		/// Adds the six parameters in column order, ID through Modified, each tied to its DataRow
		/// column. It returns the same command it was given; both callers ignore the return value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd) 
		{
			SqlParameter parameter = cmd.Parameters.Add(_ClinicBranchReservationAmount.Parameters.ID);
			parameter.SourceColumn = ColumnNames.ID;
			parameter.SourceVersion = DataRowVersion.Current;

			
			parameter = cmd.Parameters.Add(_ClinicBranchReservationAmount.Parameters.ClinicID);
			parameter.SourceColumn = ColumnNames.ClinicID;
			parameter.SourceVersion = DataRowVersion.Current;

			
			parameter = cmd.Parameters.Add(_ClinicBranchReservationAmount.Parameters.ClinicBranchID);
			parameter.SourceColumn = ColumnNames.ClinicBranchID;
			parameter.SourceVersion = DataRowVersion.Current;

			
			parameter = cmd.Parameters.Add(_ClinicBranchReservationAmount.Parameters.Amount);
			parameter.SourceColumn = ColumnNames.Amount;
			parameter.SourceVersion = DataRowVersion.Current;

			
			parameter = cmd.Parameters.Add(_ClinicBranchReservationAmount.Parameters.ModifiedBy);
			parameter.SourceColumn = ColumnNames.ModifiedBy;
			parameter.SourceVersion = DataRowVersion.Current;

			
			parameter = cmd.Parameters.Add(_ClinicBranchReservationAmount.Parameters.Modified);
			parameter.SourceColumn = ColumnNames.Modified;
			parameter.SourceVersion = DataRowVersion.Current;

			
			return cmd;
		}
		
		#endregion

		#region ColumnNames
		/// <summary>
		/// Column names as they appear in the row. The six strings are identical to the
		/// PropertyNames constants, so mapping between them returns the same text.
		/// </summary>
		public class ColumnNames
		{ 			
			public const string ID = "ID";
			public const string ClinicID = "ClinicID";
			public const string ClinicBranchID = "ClinicBranchID";
			public const string Amount = "Amount";
			public const string ModifiedBy = "ModifiedBy";
			public const string Modified = "Modified";
			
			/// <summary>
			/// Builds the lookup table on first call and reuses it. The lookup is case-sensitive,
			/// so "amount" finds nothing, and any unknown name returns null. Two threads that race
			/// here each build an identical table, so either result is correct.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchReservationAmount.PropertyNames.ID;
					ht[ClinicID] = _ClinicBranchReservationAmount.PropertyNames.ClinicID;
					ht[ClinicBranchID] = _ClinicBranchReservationAmount.PropertyNames.ClinicBranchID;
					ht[Amount] = _ClinicBranchReservationAmount.PropertyNames.Amount;
					ht[ModifiedBy] = _ClinicBranchReservationAmount.PropertyNames.ModifiedBy;
					ht[Modified] = _ClinicBranchReservationAmount.PropertyNames.Modified;
				}
				return (string)ht[columnName];
			}
			
			private static Hashtable ht = null;			 
		}
		#endregion	
		
		#region PropertyNames
		public class PropertyNames
		{ 			
			public const string ID = "ID";
			public const string ClinicID = "ClinicID";
			public const string ClinicBranchID = "ClinicBranchID";
			public const string Amount = "Amount";
			public const string ModifiedBy = "ModifiedBy";
			public const string Modified = "Modified";
			
			/// <summary>
			/// The reverse of ToPropertyName, with the same lazy table, case-sensitive lookup and
			/// null result for unknown names; for example, "Modified" maps back to "Modified".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = ColumnNames.ID;
					ht[ClinicID] = ColumnNames.ClinicID;
					ht[ClinicBranchID] = ColumnNames.ClinicBranchID;
					ht[Amount] = ColumnNames.Amount;
					ht[ModifiedBy] = ColumnNames.ModifiedBy;
					ht[Modified] = ColumnNames.Modified;
				}
				return (string)ht[propertyName];
			}
			
			private static Hashtable ht = null;			 
		}
		#endregion	
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the string-typed s_ properties, each the property name with an "s_" prefix, for
		/// code that refers to those properties by name.
		/// </summary>
		public class StringPropertyNames
		{ 			
			public const string ID = "s_ID";
			public const string ClinicID = "s_ClinicID";
			public const string ClinicBranchID = "s_ClinicBranchID";
			public const string Amount = "s_Amount";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string Modified = "s_Modified";
		}
		#endregion		
	}
}
