/*
 * Maps rows of the V_MedicineDose source onto a dOOdads business entity. It exposes each column as
 * a typed property and as a text property, and builds filter and aggregate parameters that
 * register themselves on the entity's Query. A caller reaches those parameters through the lazily
 * created Where and Aggregate clauses, sets them up, and then calls LoadAll so that Query.Load
 * runs with them. The name lookups and Parameters supply the column names, property names and SQL
 * parameter types those clauses use. FlushData drops both clause objects, so the next access to
 * Where or Aggregate starts from empty caches.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using FenroDor;
using MyGeneration.dOOdads;

namespace FenroDor
{
	/// <summary>
	/// Column reads and writes all go through the base entity's named Get/Set helpers, keyed by the
	/// column name string, so a property only works if that exact column exists in the loaded data.
	/// </summary>
	public class _V_MedicineDose : BaseEntityClass
	{
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;

		/// <summary>
		/// The view name serves as both the query source and the mapping name, so loads and column
		/// mapping both target V_MedicineDose.
		/// </summary>
		public _V_MedicineDose()
		{
            this.QuerySource = "V_MedicineDose";
			this.MappingName = "V_MedicineDose";

		}

		/// <summary>
		/// Returns whatever Query.Load reports, after applying any where or aggregate parameters
		/// that the Where and Aggregate clauses have already registered on that same Query.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}



		#region Flush_Data
		/// <summary>
		/// Nulling the cached clauses first means the next Where or Aggregate access builds a fresh
		/// clause bound to this entity, instead of reusing parameter caches from before the flush.
		/// </summary>
		public override void FlushData()
		{
			// re-create the _whereClause object
			_whereClause = null;

			// re-create the _aggregateClause object
			_aggregateClause = null;

			base.FlushData();
		}
		#endregion

		#region Private Columns
		/// <summary>
		/// ID and MedicineID are read as 64-bit values, matching the BigInt SQL type in Parameters,
		/// while DoseID is 32-bit to match Int.
		/// </summary>
		public virtual Int64 ID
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

		public virtual Int64 MedicineID
		{
			get
			{
				return base.Getlong("MedicineID");
			}
			set
			{
				base.Setlong("MedicineID", value);
			}
		}

		public virtual Int32 DoseID
		{
			get
			{
				return base.Getint("DoseID");
			}
			set
			{
				base.Setint("DoseID", value);
			}
		}

		public virtual Boolean Active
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

		public virtual String ModifiedBy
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

		public virtual String Dose
		{
			get
			{
				return base.Getstring("Dose");
			}
			set
			{
				base.Setstring("Dose", value);
			}
		}

		#endregion

		#region String Properties
		/// <summary>
		/// The s_ properties treat the empty string as database null in both directions. The getter
		/// returns string.Empty when the column is null. The setter turns string.Empty into
		/// SetColumnNull, and any other text is converted by the matching Set...AsString helper and
		/// assigned through the typed property.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return this.IsColumnNull("ID") ? string.Empty : base.GetlongAsString("ID");
			}
			set
			{
				// The check compares against string.Empty only, so a null value is not treated as
				// a request for a null column and goes to the conversion branch.
				if(string.Empty == value)
					this.SetColumnNull("ID");
				else
					this.ID = base.SetlongAsString("ID", value);
			}
		}

		public virtual string s_MedicineID
		{
			get
			{
				return this.IsColumnNull("MedicineID") ? string.Empty : base.GetlongAsString("MedicineID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MedicineID");
				else
					this.MedicineID = base.SetlongAsString("MedicineID", value);
			}
		}

		public virtual string s_DoseID
		{
			get
			{
				return this.IsColumnNull("DoseID") ? string.Empty : base.GetintAsString("DoseID");
			}
			set
			{
				// Example: setting "" stores a null DoseID, and setting "12" stores the int that
				// SetintAsString returns for "12" through the DoseID setter.
				if(string.Empty == value)
					this.SetColumnNull("DoseID");
				else
					this.DoseID = base.SetintAsString("DoseID", value);
			}
		}

		public virtual string s_Active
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

		public virtual string s_Dose
		{
			get
			{
				return this.IsColumnNull("Dose") ? string.Empty : base.GetstringAsString("Dose");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Dose");
				else
					this.Dose = base.SetstringAsString("Dose", value);
			}
		}

		#endregion
	
		#region Where Clause
		/// <summary>
		/// The clause holds one cached WhereParameter per column. The first read of a column
		/// property creates the parameter through TearOff, which also adds it to the entity's
		/// Query, and later reads return that same instance without adding it again.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off object is created once per clause and only holds a back reference to
			/// it; it keeps no parameters of its own.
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
			/// Unlike the clause's cached properties, every read of a tear-off property builds a
			/// new WhereParameter and adds it to the Query. Reading TearOff.ID twice therefore
			/// registers two separate ID conditions, which is how the same column can be filtered
			/// more than once.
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
						// Parameters.ID returns a new SqlParameter on each call, so each
						// WhereParameter gets its own SQL parameter object.
						WhereParameter where = new WhereParameter("ID", Parameters.ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter MedicineID
				{
					get
					{
						WhereParameter where = new WhereParameter("MedicineID", Parameters.MedicineID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DoseID
				{
					get
					{
						WhereParameter where = new WhereParameter("DoseID", Parameters.DoseID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Active
				{
					get
					{
						WhereParameter where = new WhereParameter("Active", Parameters.Active);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter where = new WhereParameter("ModifiedBy", Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Modified
				{
					get
					{
						WhereParameter where = new WhereParameter("Modified", Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Dose
				{
					get
					{
						WhereParameter where = new WhereParameter("Dose", Parameters.Dose);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				private WhereClause _clause;
			}
			#endregion

			public WhereParameter ID
			{
				get
				{
					// Caching here makes repeated reads of Where.ID cheap and idempotent: only the
					// first read touches the Query.
					if(_ID_W == null)
					{
						_ID_W = TearOff.ID;
					}

					return _ID_W;
				}
			}

			public WhereParameter MedicineID
			{
				get
				{
					if(_MedicineID_W == null)
					{
						_MedicineID_W = TearOff.MedicineID;
					}

					return _MedicineID_W;
				}
			}

			public WhereParameter DoseID
			{
				get
				{
					if(_DoseID_W == null)
					{
						_DoseID_W = TearOff.DoseID;
					}

					return _DoseID_W;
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

			public WhereParameter Dose
			{
				get
				{
					if(_Dose_W == null)
					{
						_Dose_W = TearOff.Dose;
					}

					return _Dose_W;
				}
			}

			/// <summary>
			/// The cached fields must be cleared together with FlushWhereParameters. Flushing the
			/// Query alone would leave cached parameters that are no longer registered, and later
			/// reads would hand back those stale objects without re-adding them.
			/// </summary>
			public void WhereClauseReset()
			{
				_ID_W = null;
				_MedicineID_W = null;
				_DoseID_W = null;
				_Active_W = null;
				_ModifiedBy_W = null;
				_Modified_W = null;
				_Dose_W = null;
				this._entity.Query.FlushWhereParameters();
			}

			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
			private WhereParameter _ID_W = null;
			private WhereParameter _MedicineID_W = null;
			private WhereParameter _DoseID_W = null;
			private WhereParameter _Active_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _Modified_W = null;
			private WhereParameter _Dose_W = null;
		}

		/// <summary>
		/// Lazily created and kept until FlushData nulls it, so all Where reads between flushes
		/// share one clause and its cached parameters.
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
		/// Mirrors WhereClause for aggregates: cached column properties register an
		/// AggregateParameter once, tear-off properties register a new one on every read, and
		/// AggregateClauseReset clears both the cache and the Query's aggregate list.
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
						// Each aggregate gets its own new SqlParameter from Parameters, the same
						// way the where parameters do.
						AggregateParameter aggregate = new AggregateParameter("ID", Parameters.ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter MedicineID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MedicineID", Parameters.MedicineID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter DoseID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("DoseID", Parameters.DoseID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Active
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Active", Parameters.Active);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ModifiedBy", Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Modified", Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Dose
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Dose", Parameters.Dose);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				private AggregateClause _clause;
			}
			#endregion

			public AggregateParameter ID
			{
				get
				{
					// The cache field reuses the _W suffix of the where clause but holds an
					// AggregateParameter.
					if(_ID_W == null)
					{
						_ID_W = TearOff.ID;
					}

					return _ID_W;
				}
			}

			public AggregateParameter MedicineID
			{
				get
				{
					if(_MedicineID_W == null)
					{
						_MedicineID_W = TearOff.MedicineID;
					}

					return _MedicineID_W;
				}
			}

			public AggregateParameter DoseID
			{
				get
				{
					if(_DoseID_W == null)
					{
						_DoseID_W = TearOff.DoseID;
					}

					return _DoseID_W;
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

			public AggregateParameter Dose
			{
				get
				{
					if(_Dose_W == null)
					{
						_Dose_W = TearOff.Dose;
					}

					return _Dose_W;
				}
			}

			/// <summary>
			/// Clearing the cached fields before FlushAggregateParameters keeps this clause and the
			/// Query in step, the same way WhereClauseReset does.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ID_W = null;
				_MedicineID_W = null;
				_DoseID_W = null;
				_Active_W = null;
				_ModifiedBy_W = null;
				_Modified_W = null;
				_Dose_W = null;
				this._entity.Query.FlushAggregateParameters();
			}

			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
			private AggregateParameter _ID_W = null;
			private AggregateParameter _MedicineID_W = null;
			private AggregateParameter _DoseID_W = null;
			private AggregateParameter _Active_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _Modified_W = null;
			private AggregateParameter _Dose_W = null;
		}

		/// <summary>
		/// Shares the lifetime rule of Where: one instance per entity until FlushData.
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

		/// <summary>
		/// All three command builders return null, so this class supplies no SQL for inserting,
		/// updating or deleting rows of the view.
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

		#region Parameters

		/// <summary>
		/// Each property builds a new SqlParameter on every read, so callers can change one without
		/// affecting another. The size argument is 0 for fixed-width types and the maximum
		/// character length for the NVarChar columns: 250 for ModifiedBy and 50 for Dose.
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

			public static SqlParameter MedicineID
			{
				get
				{
					return new SqlParameter("@MedicineID", SqlDbType.BigInt, 0);
				}
			}

			public static SqlParameter DoseID
			{
				get
				{
					return new SqlParameter("@DoseID", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter Active
			{
				get
				{
					return new SqlParameter("@Active", SqlDbType.Bit, 0);
				}
			}

			public static SqlParameter ModifiedBy
			{
				get
				{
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

			public static SqlParameter Dose
			{
				get
				{
					return new SqlParameter("@Dose", SqlDbType.NVarChar, 50);
				}
			}

		}
		#endregion

		#region ColumnNames
		/// <summary>
		/// Column names and property names are identical strings here, so both lookups act as
		/// identity maps over the seven known names.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ID = "ID";
			public const string MedicineID = "MedicineID";
			public const string DoseID = "DoseID";
			public const string Active = "Active";
			public const string ModifiedBy = "ModifiedBy";
			public const string Modified = "Modified";
			public const string Dose = "Dose";

			/// <summary>
			/// The table is built on the first call and reused afterwards. A name outside the seven
			/// keys yields null from the Hashtable indexer rather than an exception, so callers
			/// must handle a null result. Example: ToPropertyName("Dose") returns "Dose".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _V_MedicineDose.PropertyNames.ID;
					ht[MedicineID] = _V_MedicineDose.PropertyNames.MedicineID;
					ht[DoseID] = _V_MedicineDose.PropertyNames.DoseID;
					ht[Active] = _V_MedicineDose.PropertyNames.Active;
					ht[ModifiedBy] = _V_MedicineDose.PropertyNames.ModifiedBy;
					ht[Modified] = _V_MedicineDose.PropertyNames.Modified;
					ht[Dose] = _V_MedicineDose.PropertyNames.Dose;

				}
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so the one table is shared by every entity instance.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion		
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string ID = "ID";
			public const string MedicineID = "MedicineID";
			public const string DoseID = "DoseID";
			public const string Active = "Active";
			public const string ModifiedBy = "ModifiedBy";
			public const string Modified = "Modified";
			public const string Dose = "Dose";

			/// <summary>
			/// Same lazy table as ToPropertyName but keyed by property name. For example,
			/// ToColumnName("MedicineID") returns "MedicineID", and an unknown name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _V_MedicineDose.ColumnNames.ID;
					ht[MedicineID] = _V_MedicineDose.ColumnNames.MedicineID;
					ht[DoseID] = _V_MedicineDose.ColumnNames.DoseID;
					ht[Active] = _V_MedicineDose.ColumnNames.Active;
					ht[ModifiedBy] = _V_MedicineDose.ColumnNames.ModifiedBy;
					ht[Modified] = _V_MedicineDose.ColumnNames.Modified;
					ht[Dose] = _V_MedicineDose.ColumnNames.Dose;

				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Holds the names of the s_ text properties, each being the column name with an s_ prefix,
		/// for code that looks those properties up by name.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string ID = "s_ID";
			public const string MedicineID = "s_MedicineID";
			public const string DoseID = "s_DoseID";
			public const string Active = "s_Active";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string Modified = "s_Modified";
			public const string Dose = "s_Dose";
		}
		#endregion		
	}
}
