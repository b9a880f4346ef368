/*
 * Maps rows of the MedicineConcentration table onto an abstract dOOdads entity built on
 * BaseEntityClass. Rows are loaded by passing stored-procedure names and parameter lists to
 * LoadFromSql. Columns are exposed both as typed properties and as string "s_" properties that
 * turn an empty string into a database null. Dynamic filters and aggregates are built through
 * lazily created WhereClause and AggregateClause objects that add parameters to the entity's
 * Query. Insert, update and delete commands bind each parameter to a row column by SourceColumn.
 * FlushData drops the cached clause objects so the next access builds fresh ones.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using MyGeneration.dOOdads;


namespace FenroDor
{
	public abstract class _MedicineConcentration : BaseEntityClass
	{
		public _MedicineConcentration()
		{
			// Both the query source and the mapping name are set to the table name. Dynamic
			// queries and row mapping in the base class read these values.
			this.QuerySource = "MedicineConcentration";
			this.MappingName = "MedicineConcentration";
		}

        /// <summary>
        /// Only forwards to the base class, so it is the single place to add defaults for new rows.
        /// </summary>
        public override void AddNew()
        {
            base.AddNew();
        }

		public override void FlushData()
		{
            // Dropping the cached clause objects makes the next Where or Aggregate access create
            // new ones. Without this, their getters would hand back parameters cached before the
            // flush.
            _whereClause = null;
            _aggregateClause = null;
			base.FlushData();
		}

		#region LoadAll (and additional Loaders)
		
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			// The procedure name is built as "[" + SchemaStoredProcedure +
			// "proc_MedicineConcentrationLoadAll]", and no parameter list is passed.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_MedicineConcentrationLoadAll]", parameters);
		}
			public virtual bool LoadByPrimaryKey(int ID)
			{
				ListDictionary parameters = new ListDictionary();
				// The key is a new "@ID" Int parameter object from Parameters.ID, and the value is
				// the requested ID. The procedure therefore receives exactly one argument.
				parameters.Add(_MedicineConcentration.Parameters.ID, ID);
									
				return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_MedicineConcentrationLoadByPrimaryKey]", parameters);
			}
		
		
		#endregion

		#region Properties
		
		/// <summary>
		/// Each typed property reads and writes its column by name through the base getters and
		/// setters. The name strings must match ColumnNames, or the column lookup fails.
		/// </summary>
		public virtual int ID
		{
			get
			{
				return base.Getint("ID");
			}
			
			set
			{
				base.Setint("ID", value);
			}
		}
		
		public virtual string Concentration
		{
			get
			{
				return base.Getstring("Concentration");
			}
			
			set
			{
				base.Setstring("Concentration", value);
			}
		}
		
		public virtual long MedicineID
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
		
		public virtual bool Active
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
		
		#endregion

		#region String Properties

		#region StringPropertyNames class
		
		/// <summary>
		/// Holds the names of the string-view properties, each formed by putting "s_" before the
		/// column's property name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string ID = "s_ID";
			public const string Concentration = "s_Concentration";
			public const string MedicineID = "s_MedicineID";
			public const string Active = "s_Active";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string Modified = "s_Modified";
		}
		
		#endregion	

		/// <summary>
		/// A null column reads as an empty string, and writing an empty string sets the column to
		/// null. Any other text is converted by SetintAsString and then stored through the typed ID
		/// property.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return base.IsColumnNull("ID") ? string.Empty : base.GetintAsString("ID");
			}
			
			set
			{
			    // Only the exact empty string maps to null. A null value fails this comparison and
			    // takes the conversion branch.
			    if(string.Empty == value)
			        this.SetColumnNull("ID");
				else
					ID = base.SetintAsString("ID", value);
			}
		}
		
		public virtual string s_Concentration
		{
			get
			{
				// A null column gives an empty string, so the string view cannot tell a null
				// column from an empty stored string.
				return base.IsColumnNull("Concentration") ? string.Empty : base.GetstringAsString("Concentration");
			}
			
			set
			{
			    if(string.Empty == value)
			        this.SetColumnNull("Concentration");
				else
					Concentration = base.SetstringAsString("Concentration", value);
			}
		}
		
		public virtual string s_MedicineID
		{
			get
			{
				// Text is converted by the long conversion, which matches the BigInt column type.
				return base.IsColumnNull("MedicineID") ? string.Empty : base.GetlongAsString("MedicineID");
			}
			
			set
			{
			    if(string.Empty == value)
			        this.SetColumnNull("MedicineID");
				else
					MedicineID = base.SetlongAsString("MedicineID", value);
			}
		}
		
		public virtual string s_Active
		{
			get
			{
				// How the bool is written as text, and which texts are accepted when writing,
				// depend on the base GetboolAsString and SetboolAsString.
				return base.IsColumnNull("Active") ? string.Empty : base.GetboolAsString("Active");
			}
			
			set
			{
			    if(string.Empty == value)
			        this.SetColumnNull("Active");
				else
					Active = base.SetboolAsString("Active", value);
			}
		}
		
		public virtual string s_ModifiedBy
		{
			get
			{
				return base.IsColumnNull("ModifiedBy") ? string.Empty : base.GetstringAsString("ModifiedBy");
			}
			
			set
			{
			    if(string.Empty == value)
			        this.SetColumnNull("ModifiedBy");
				else
					ModifiedBy = base.SetstringAsString("ModifiedBy", value);
			}
		}
		
		public virtual string s_Modified
		{
			get
			{
				// The date's text format comes from GetDateTimeAsString and is not fixed here.
				return base.IsColumnNull("Modified") ? string.Empty : base.GetDateTimeAsString("Modified");
			}
			
			set
			{
			    if(string.Empty == value)
			        this.SetColumnNull("Modified");
				else
					Modified = base.SetDateTimeAsString("Modified", value);
			}
		}
		
		#endregion	
		
		#region Where Clause
		/// <summary>
		/// Caches one WhereParameter per column. The first read of a property adds its condition to
		/// the entity's Query, and later reads return the same object, so each column is added at
		/// most once through these properties.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off is created on first use and then reused for the life of this clause.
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
			/// Unlike the cached properties of WhereClause, every read here builds a new
			/// WhereParameter and adds it to Query. For example, reading ID twice adds two separate
			/// ID conditions, which allows ranges or repeated tests on one column.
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
						// Pairs the column name with a new SqlParameter, so no parameter object is
						// shared between conditions.
						WhereParameter where = new WhereParameter("ID", _MedicineConcentration.Parameters.ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Concentration
				{
					get
					{
						WhereParameter where = new WhereParameter("Concentration", _MedicineConcentration.Parameters.Concentration);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter MedicineID
				{
					get
					{
						WhereParameter where = new WhereParameter("MedicineID", _MedicineConcentration.Parameters.MedicineID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Active
				{
					get
					{
						WhereParameter where = new WhereParameter("Active", _MedicineConcentration.Parameters.Active);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter where = new WhereParameter("ModifiedBy", _MedicineConcentration.Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Modified
				{
					get
					{
						WhereParameter where = new WhereParameter("Modified", _MedicineConcentration.Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// On the first read this goes through TearOff.ID, which adds the condition to Query.
			/// After that the cached object is returned and nothing more is added.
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

			public WhereParameter Concentration
			{
				get
				{
					if(_Concentration_W == null)
					{
						_Concentration_W = TearOff.Concentration;
					}

					return _Concentration_W;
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

			/// <summary>
			/// A null field means that column's condition has not been added through the cached
			/// properties since the last reset.
			/// </summary>
			private WhereParameter _ID_W = null;
			private WhereParameter _Concentration_W = null;
			private WhereParameter _MedicineID_W = null;
			private WhereParameter _Active_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _Modified_W = null;

			/// <summary>
			/// Both steps are needed. Clearing only the caches would leave the old conditions in
			/// Query. Flushing only would let the getters return cached objects without adding them
			/// to Query again.
			/// </summary>
			public void WhereClauseReset()
			{
				_ID_W = null;
				_Concentration_W = null;
				_MedicineID_W = null;
				_Active_W = null;
				_ModifiedBy_W = null;
				_Modified_W = null;

				this._entity.Query.FlushWhereParameters();
			}
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
	
		/// <summary>
		/// Created on first access and bound to this entity. FlushData clears it, so a flush
		/// followed by Where yields a fresh clause.
		/// </summary>
		public _MedicineConcentration.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _MedicineConcentration.WhereClause(this);
				}
		
				return _whereClause;
			}
		}

		private _MedicineConcentration.WhereClause _whereClause = null;
		#endregion
	
		#region Aggregate Clause
		/// <summary>
		/// Works the same way as WhereClause, but its parameters are added through
		/// AddAggregateParameter.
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
			/// Each read adds a new AggregateParameter to Query, so the same column can be
			/// aggregated more than once.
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
						AggregateParameter where = new AggregateParameter("ID", _MedicineConcentration.Parameters.ID);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public AggregateParameter Concentration
				{
					get
					{
						AggregateParameter where = new AggregateParameter("Concentration", _MedicineConcentration.Parameters.Concentration);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public AggregateParameter MedicineID
				{
					get
					{
						AggregateParameter where = new AggregateParameter("MedicineID", _MedicineConcentration.Parameters.MedicineID);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public AggregateParameter Active
				{
					get
					{
						AggregateParameter where = new AggregateParameter("Active", _MedicineConcentration.Parameters.Active);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter where = new AggregateParameter("ModifiedBy", _MedicineConcentration.Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter where = new AggregateParameter("Modified", _MedicineConcentration.Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read adds the aggregate for ID through the tear-off, and later reads
			/// return the cached object.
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

			public AggregateParameter Concentration
			{
				get
				{
					if(_Concentration_W == null)
					{
						_Concentration_W = TearOff.Concentration;
					}

					return _Concentration_W;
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

			/// <summary>
			/// A null field means that column's aggregate has not been added through the cached
			/// properties since the last reset.
			/// </summary>
			private AggregateParameter _ID_W = null;
			private AggregateParameter _Concentration_W = null;
			private AggregateParameter _MedicineID_W = null;
			private AggregateParameter _Active_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _Modified_W = null;

			/// <summary>
			/// Clears the caches and flushes the aggregate parameters together, for the same reason
			/// as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ID_W = null;
				_Concentration_W = null;
				_MedicineID_W = null;
				_Active_W = null;
				_ModifiedBy_W = null;
				_Modified_W = null;

				this._entity.Query.FlushAggregateParameters();
			}
			
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}
	
		/// <summary>
		/// Created on first access. FlushData sets it back to null so it is rebuilt against the
		/// entity.
		/// </summary>
		public _MedicineConcentration.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _MedicineConcentration.AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}

		private _MedicineConcentration.AggregateClause _aggregateClause = null;
		#endregion
	
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_MedicineConcentrationInsert]";
			CreateParameters(cmd);
			
			SqlParameter p;
			// The parameter is looked up by the name taken from a new Parameters.ID object, which
			// is "@ID". This matches the parameter that CreateParameters added.
			p = cmd.Parameters[_MedicineConcentration.Parameters.ID.ParameterName];
			p.Direction = ParameterDirection.Output;

			return cmd;
		}
	
		/// <summary>
		/// Sends every column, including ID, with the row's current values. Which row is changed is
		/// decided by the procedure.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_MedicineConcentrationUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
	
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_MedicineConcentrationDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_MedicineConcentration.Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Adds the six parameters in a fixed order, each bound to its column's current row value.
		/// It returns the same command, which the callers above do not use.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			
			SqlParameter p;
			
			p = cmd.Parameters.Add(_MedicineConcentration.Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_MedicineConcentration.Parameters.Concentration);
			p.SourceColumn = "Concentration";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_MedicineConcentration.Parameters.MedicineID);
			p.SourceColumn = "MedicineID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_MedicineConcentration.Parameters.Active);
			p.SourceColumn = "Active";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_MedicineConcentration.Parameters.ModifiedBy);
			p.SourceColumn = "ModifiedBy";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_MedicineConcentration.Parameters.Modified);
			p.SourceColumn = "Modified";
			p.SourceVersion = DataRowVersion.Current;
	
			return cmd;
		}

		#region Parameters
		
		/// <summary>
		/// Every getter returns a new SqlParameter. A SqlParameter can belong to only one parameter
		/// collection, so a fresh object lets each command own its own. The fixed-size types pass
		/// size 0, and the NVarChar columns are limited to 250 characters.
		/// </summary>
		protected class Parameters 
		{
			public static SqlParameter ID
			{
				get
				{
					return new SqlParameter("@ID", SqlDbType.Int, 0);
				}
			}
						
			public static SqlParameter Concentration
			{
				get
				{
					return new SqlParameter("@Concentration", SqlDbType.NVarChar, 250);
				}
			}
						
			public static SqlParameter MedicineID
			{
				get
				{
					return new SqlParameter("@MedicineID", SqlDbType.BigInt, 0);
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
			
		}
		
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// ToPropertyName builds its lookup table on the first call and keeps it in a static field.
		/// A name that is not in the table returns null through the Hashtable indexer. Column and
		/// property names are the same here, so each name maps to itself.
		/// </summary>
		public class ColumnNames
		{
            public const string ID = "ID";
            public const string Concentration = "Concentration";
            public const string MedicineID = "MedicineID";
            public const string Active = "Active";
            public const string ModifiedBy = "ModifiedBy";
            public const string Modified = "Modified";

			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
                    ht[ID] = _MedicineConcentration.PropertyNames.ID;
                    ht[Concentration] = _MedicineConcentration.PropertyNames.Concentration;
                    ht[MedicineID] = _MedicineConcentration.PropertyNames.MedicineID;
                    ht[Active] = _MedicineConcentration.PropertyNames.Active;
                    ht[ModifiedBy] = _MedicineConcentration.PropertyNames.ModifiedBy;
                    ht[Modified] = _MedicineConcentration.PropertyNames.Modified;
				}

				// The cast works because every stored value is a string constant.
				return (string)ht[columnName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Performs the reverse lookup with its own static table, built on the first call. An
		/// unknown property name returns null.
		/// </summary>
		public class PropertyNames
		{
            public const string ID = "ID";
            public const string Concentration = "Concentration";
            public const string MedicineID = "MedicineID";
            public const string Active = "Active";
            public const string ModifiedBy = "ModifiedBy";
            public const string Modified = "Modified";

			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
                    ht[ID] = _MedicineConcentration.ColumnNames.ID;
                    ht[Concentration] = _MedicineConcentration.ColumnNames.Concentration;
                    ht[MedicineID] = _MedicineConcentration.ColumnNames.MedicineID;
                    ht[Active] = _MedicineConcentration.ColumnNames.Active;
                    ht[ModifiedBy] = _MedicineConcentration.ColumnNames.ModifiedBy;
                    ht[Modified] = _MedicineConcentration.ColumnNames.Modified;
		}

				// For example, ToColumnName("MedicineID") returns "MedicineID", and
				// ToColumnName("s_MedicineID") returns null because string-property names are not
				// keys.
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion
	}
}
