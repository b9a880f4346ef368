/*
 * Maps the ClinicBranchTreatmentAmount table, with seven columns from ID to Modified, onto a
 * dOOdads business entity that other code subclasses. Rows are loaded through named stored
 * procedures. The current row is read and written either as typed values or as strings, where an
 * empty string stands for a database null. The Where and Aggregate members hand out lazily built
 * clause objects that push parameters into the entity's Query, and FlushData drops both so the
 * next use starts fresh. Insert, update and delete commands are built from the nested Parameters
 * factory, with SourceColumn linking each parameter to its row column.
 */
#region Using Directives
using System;

using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
#endregion

namespace FenroDor
{
	/// <summary>
	/// Abstract, so callers work through a subclass; every column accessor is virtual so that
	/// subclass can override how a single column is read or written.
	/// </summary>
	public abstract class _ClinicBranchTreatmentAmount : FenroDor.BaseEntityClass
	{
		/// <summary>
		/// The query source and the mapping name are both the bare table name; in this class the
		/// schema prefix appears only in the stored procedure names.
		/// </summary>
		public _ClinicBranchTreatmentAmount()
		{
			this.QuerySource = "ClinicBranchTreatmentAmount";
			this.MappingName = "ClinicBranchTreatmentAmount";
		}

		/// <summary>
		/// Adds no column defaults of its own, so a subclass that needs defaults in a new row must
		/// set them after calling this.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		public override void FlushData()
		{
			// Cleared before the base flush so the next access to Where or Aggregate builds new
			// clause objects instead of returning parameters cached before the flush.
			_whereClause = null;
			_aggregateClause = null;		
			base.FlushData();
		}
		
		//=================================================================
		//  	public Boolean LoadAll()
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll() 
		{
			
			// Left null because this call passes no arguments to the procedure, unlike
			// LoadByPrimaryKey.
			ListDictionary parameters = null;
			
			
			// The brackets wrap the schema prefix and procedure name together; for example, a
			// prefix of dbo. yields [dbo.proc_ClinicBranchTreatmentAmountLoadAll]. The LoadFromSql
			// result is returned unchanged.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchTreatmentAmountLoadAll]", parameters);
		}

		//=================================================================
		// public virtual Boolean LoadByPrimaryKey()
		//=================================================================
		//  Loads a single row of via the primary key
		//=================================================================
		public virtual bool LoadByPrimaryKey(long ID)
		{
			ListDictionary parameters = new ListDictionary();
			// Parameters.ID builds a fresh @ID BigInt parameter on each call, and here it serves
			// as the key under which the ID value is passed.
			parameters.Add(_ClinicBranchTreatmentAmount.Parameters.ID, ID);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchTreatmentAmountLoadByPrimaryKey]", parameters);
		}
		
		#region Properties
	
			/// <summary>
			/// Each typed property reads or writes the named column of the current row through the
			/// base getters and setters; the column strings must match the text held in
			/// ColumnNames.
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
			/// ModifiedBy and Modified are plain read-write columns; nothing in this class fills
			/// them in automatically.
			/// </summary>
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
			

			#region String Properties

				/// <summary>
				/// String forms: the getter returns an empty string for a null column instead of a
				/// formatted value, and the setter treats an empty string as a request to store
				/// null.
				/// </summary>
				public virtual string s_ID
				{
					get
					{
						return this.IsColumnNull("ID") ? string.Empty : base.GetlongAsString("ID");
					}

					set
					{
						// Only the exact empty string clears the column. A null value fails this
						// test and goes to the conversion branch, whose result is assigned through
						// the virtual ID property, so any override of it also runs.
						if(string.Empty == value)
							this.SetColumnNull("ID");
						else
							this.ID = base.SetlongAsString("ID", value);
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
				
				/// <summary>
				/// Setting "" marks Amount null, and a later read of s_Amount returns "" without
				/// calling GetdecimalAsString; any other text is converted by SetdecimalAsString
				/// and stored through the Amount property.
				/// </summary>
				public virtual string s_Amount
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
				
				/// <summary>
				/// Any text other than the empty string goes to SetDateTimeAsString, so the
				/// accepted date format is whatever that base method parses.
				/// </summary>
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
			

			#endregion
		
		#endregion

		#region Where Clause
		/// <summary>
		/// Builds filter conditions for the entity's Query. The column properties below return one
		/// cached WhereParameter per column, while TearOff creates a new one on every access.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause and then reused; it holds only a link back to this
			/// clause.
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
			/// Each property here builds a new WhereParameter, registers it with the query at once
			/// and returns it. Reading the same property twice therefore adds two separate
			/// conditions on that column, which lets one column carry more than one condition.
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
						// The first argument is the column name and the second a fresh
						// SqlParameter from the Parameters factory; registration happens inside
						// the getter, so merely reading the property changes the query.
						WhereParameter where = new WhereParameter("ID", _ClinicBranchTreatmentAmount.Parameters.ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ClinicID
				{
					get
					{
						WhereParameter where = new WhereParameter("ClinicID", _ClinicBranchTreatmentAmount.Parameters.ClinicID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ClinicBranchID
				{
					get
					{
						WhereParameter where = new WhereParameter("ClinicBranchID", _ClinicBranchTreatmentAmount.Parameters.ClinicBranchID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter TreatmentID
				{
					get
					{
						WhereParameter where = new WhereParameter("TreatmentID", _ClinicBranchTreatmentAmount.Parameters.TreatmentID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Amount
				{
					get
					{
						WhereParameter where = new WhereParameter("Amount", _ClinicBranchTreatmentAmount.Parameters.Amount);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter where = new WhereParameter("ModifiedBy", _ClinicBranchTreatmentAmount.Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Modified
				{
					get
					{
						WhereParameter where = new WhereParameter("Modified", _ClinicBranchTreatmentAmount.Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Reads the clause's private _entity, which a nested class is allowed to access.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Caches the first TearOff.ID result, so repeated reads of Where.ID return the same
			/// condition and register it only once.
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
			/// Clears all seven cached parameters and then flushes the query's where parameters.
			/// Both halves are needed: clearing only the cache would leave old conditions in the
			/// query, and flushing only the query would let a cached property return a parameter
			/// that is no longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_ID_W = null;
				_ClinicID_W = null;
				_ClinicBranchID_W = null;
				_TreatmentID_W = null;
				_Amount_W = null;
				_ModifiedBy_W = null;
				_Modified_W = null;
					
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// The entity whose Query receives every parameter this clause registers.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			private WhereParameter _ID_W = null;
			private WhereParameter _ClinicID_W = null;
			private WhereParameter _ClinicBranchID_W = null;
			private WhereParameter _TreatmentID_W = null;
			private WhereParameter _Amount_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _Modified_W = null;
		}
		
		/// <summary>
		/// Built on first use and kept until FlushData sets the field back to null.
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

		private WhereClause _whereClause = null;
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause for aggregates: cached per-column properties register one aggregate
		/// per column, and TearOff adds a new aggregate on every read.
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
			/// Every read creates an AggregateParameter and adds it to the query immediately, as
			/// the where tear-offs do.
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
						AggregateParameter aggregate = new AggregateParameter("ID", _ClinicBranchTreatmentAmount.Parameters.ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ClinicID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ClinicID", _ClinicBranchTreatmentAmount.Parameters.ClinicID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ClinicBranchID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ClinicBranchID", _ClinicBranchTreatmentAmount.Parameters.ClinicBranchID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter TreatmentID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("TreatmentID", _ClinicBranchTreatmentAmount.Parameters.TreatmentID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Amount
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Amount", _ClinicBranchTreatmentAmount.Parameters.Amount);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ModifiedBy", _ClinicBranchTreatmentAmount.Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Modified", _ClinicBranchTreatmentAmount.Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers the aggregate through TearOff; later reads return the
			/// cached object and add nothing.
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
			/// Resets both the cached aggregates and the query's aggregate list, for the same
			/// reason as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				
				_ID_W = null;
				_ClinicID_W = null;
				_ClinicBranchID_W = null;
				_TreatmentID_W = null;
				_Amount_W = null;
				_ModifiedBy_W = null;
				_Modified_W = null;
	
				this._entity.Query.FlushAggregateParameters();
			}
			
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			private AggregateParameter _ID_W = null;
			private AggregateParameter _ClinicID_W = null;
			private AggregateParameter _ClinicBranchID_W = null;
			private AggregateParameter _TreatmentID_W = null;
			private AggregateParameter _Amount_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _Modified_W = null;
		}
		
		/// <summary>
		/// Created lazily like Where and likewise discarded by FlushData.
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

		private AggregateClause _aggregateClause = null;
		#endregion	

		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchTreatmentAmountInsert]";
		
			CreateParameters(cmd);

			SqlParameter p;
			// The parameter is looked up by name because Parameters.ID returns a new object each
			// time; here that call only supplies the name @ID, not the instance held in cmd.
			p = cmd.Parameters[_ClinicBranchTreatmentAmount.Parameters.ID.ParameterName];
			p.Direction = ParameterDirection.Output;

			return cmd;
		}
	
		/// <summary>
		/// Sends all seven columns as inputs, including ID, which the procedure receives as an
		/// ordinary value.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchTreatmentAmountUpdate]";
			
			CreateParameters(cmd);

			return cmd;
		}
	
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchTreatmentAmountDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_ClinicBranchTreatmentAmount.Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = DataRowVersion.Current;
		
			return cmd;
		}
	
		/// <summary>
		/// Adds one parameter per column in column order, each bound by SourceColumn to the
		/// same-named row column and reading the current row version. It changes cmd in place, and
		/// both callers here ignore the returned reference.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
		
			SqlParameter p;
			p = cmd.Parameters.Add(_ClinicBranchTreatmentAmount.Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchTreatmentAmount.Parameters.ClinicID);
			p.SourceColumn = "ClinicID";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchTreatmentAmount.Parameters.ClinicBranchID);
			p.SourceColumn = "ClinicBranchID";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchTreatmentAmount.Parameters.TreatmentID);
			p.SourceColumn = "TreatmentID";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchTreatmentAmount.Parameters.Amount);
			p.SourceColumn = "Amount";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchTreatmentAmount.Parameters.ModifiedBy);
			p.SourceColumn = "ModifiedBy";
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchTreatmentAmount.Parameters.Modified);
			p.SourceColumn = "Modified";
			p.SourceVersion = DataRowVersion.Current;
			
			
			return cmd;
		}

		#region Parameters

		/// <summary>
		/// Each getter returns a new SqlParameter, which ADO.NET needs because a SqlParameter can
		/// belong to only one parameter collection. A size of 0 is given for the fixed-size types.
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

			public static SqlParameter TreatmentID
			{
				get
				{
					return new SqlParameter("@TreatmentID", SqlDbType.BigInt, 0);
				}
			}

			public static SqlParameter Amount
			{
				get
				{
					// Only the type is set here; no precision or scale is given for the decimal.
					return new SqlParameter("@Amount", SqlDbType.Decimal, 0);
				}
			}

			public static SqlParameter ModifiedBy
			{
				get
				{
					// The only variable-length parameter: NVarChar with a size of 250 characters.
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

		#region ColumnNames

		/// <summary>
		/// Constants for the database column names, which here are spelled the same as the property
		/// names.
		/// </summary>
		public class ColumnNames
		{ 
			
			public const string ID = "ID";
			public const string ClinicID = "ClinicID";
			public const string ClinicBranchID = "ClinicBranchID";
			public const string TreatmentID = "TreatmentID";
			public const string Amount = "Amount";
			public const string ModifiedBy = "ModifiedBy";
			public const string Modified = "Modified";

			/// <summary>
			/// Builds a static lookup table on the first call and returns the property name for a
			/// column; for example, "ClinicBranchID" gives "ClinicBranchID". An unknown column name
			/// finds no entry, and the cast returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchTreatmentAmount.PropertyNames.ID;
					ht[ClinicID] = _ClinicBranchTreatmentAmount.PropertyNames.ClinicID;
					ht[ClinicBranchID] = _ClinicBranchTreatmentAmount.PropertyNames.ClinicBranchID;
					ht[TreatmentID] = _ClinicBranchTreatmentAmount.PropertyNames.TreatmentID;
					ht[Amount] = _ClinicBranchTreatmentAmount.PropertyNames.Amount;
					ht[ModifiedBy] = _ClinicBranchTreatmentAmount.PropertyNames.ModifiedBy;
					ht[Modified] = _ClinicBranchTreatmentAmount.PropertyNames.Modified;

				}

				return (string)ht[columnName];
			}
			static private Hashtable ht = null;			
			 
		}
		#endregion	
		
		#region PropertyNames

		public class PropertyNames
		{ 
			
			public const string ID = "ID";
			public const string ClinicID = "ClinicID";
			public const string ClinicBranchID = "ClinicBranchID";
			public const string TreatmentID = "TreatmentID";
			public const string Amount = "Amount";
			public const string ModifiedBy = "ModifiedBy";
			public const string Modified = "Modified";

			/// <summary>
			/// The reverse of ToPropertyName, built lazily in its own table. Because the names
			/// match, each known name maps to itself and any other name yields null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchTreatmentAmount.ColumnNames.ID;
					ht[ClinicID] = _ClinicBranchTreatmentAmount.ColumnNames.ClinicID;
					ht[ClinicBranchID] = _ClinicBranchTreatmentAmount.ColumnNames.ClinicBranchID;
					ht[TreatmentID] = _ClinicBranchTreatmentAmount.ColumnNames.TreatmentID;
					ht[Amount] = _ClinicBranchTreatmentAmount.ColumnNames.Amount;
					ht[ModifiedBy] = _ClinicBranchTreatmentAmount.ColumnNames.ModifiedBy;
					ht[Modified] = _ClinicBranchTreatmentAmount.ColumnNames.Modified;

				}

				return (string)ht[propertyName];
			}
			static private Hashtable ht = null;			
			 
		}
		#endregion	
		
		#region StringPropertyNames

		/// <summary>
		/// Names of the s_ string properties, each formed by adding the s_ prefix to the property
		/// name; for example, Amount becomes s_Amount.
		/// </summary>
		public class StringPropertyNames
		{ 
			
			public const string ID = "s_ID";
			public const string ClinicID = "s_ClinicID";
			public const string ClinicBranchID = "s_ClinicBranchID";
			public const string TreatmentID = "s_TreatmentID";
			public const string Amount = "s_Amount";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string Modified = "s_Modified";

		}
		#endregion
	}
}
