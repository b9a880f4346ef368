/*
 * Defines an entity for the DoctorSpeciality table, which links a DoctorID to a SpecialityID, on
 * top of the dOOdads BaseEntityClass. The Load methods call stored procedures whose names are
 * built from SchemaStoredProcedure. The typed and s_ properties read and write the current row by
 * column name. Where and Aggregate build filter and aggregate conditions on the entity's Query.
 * The Get*Command overrides give the insert, update and delete commands, and map each SqlParameter
 * to a column through SourceColumn.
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
	/// Abstract, so callers work with a subclass; this class only supplies the column mapping, the
	/// query clauses and the stored procedure commands.
	/// </summary>
	public abstract class _DoctorSpeciality : BaseEntityClass
	{
		/// <summary>
		/// Built lazily by the Where property and dropped by FlushData, so each entity has at most
		/// one live clause between flushes.
		/// </summary>
		private _DoctorSpeciality.WhereClause _whereClause = null;
		private _DoctorSpeciality.AggregateClause _aggregateClause = null;
		
		public _DoctorSpeciality() : base()
		{
			// QuerySource and MappingName both point at the DoctorSpeciality table.
			this.QuerySource = "DoctorSpeciality";
			this.MappingName = "DoctorSpeciality";
		}

		public override void AddNew()
		{
			base.AddNew();
			
		}

		/// <summary>
		/// The cached clauses are set to null before the base flush, so the next use of Where or
		/// Aggregate builds a new clause and no stale cached parameters are reused.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Passes a null parameter list, because the all-rows procedure takes no arguments; the
		/// result is the bool returned by LoadFromSql.
		/// </summary>
		public bool LoadAll() 
		{
			ListDictionary parameters = null;
			
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_DoctorSpecialityLoadAll]", parameters);

		}

		public virtual bool LoadByPrimaryKey(long ID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_DoctorSpeciality.Parameters.ID, ID);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_DoctorSpecialityLoadByPrimaryKey]", parameters);
		}
		
		#region Parameters
		/// <summary>
		/// Each getter returns a new SqlParameter on every call. An ADO.NET SqlParameter can belong
		/// to only one command's parameter collection, so sharing one instance would make the
		/// second Add throw.
		/// </summary>
		protected class Parameters 
		{
			
			static public SqlParameter ID
			{
				get
				{
					// Size 0 is used for fixed-size types; only ModifiedBy, an NVarChar, gives a
					// length of 250.
					return new SqlParameter("@ID", SqlDbType.BigInt, 0);
				}
			}
			
			static public SqlParameter SpecialityID
			{
				get
				{
					return new SqlParameter("@SpecialityID", SqlDbType.Int, 0);
				}
			}
			
			static public SqlParameter DoctorID
			{
				get
				{
					return new SqlParameter("@DoctorID", SqlDbType.BigInt, 0);
				}
			}
			
			static public SqlParameter ModifiedBy
			{
				get
				{
					return new SqlParameter("@ModifiedBy", SqlDbType.NVarChar, 250);
				}
			}
			
			static public SqlParameter Modified
			{
				get
				{
					return new SqlParameter("@Modified", SqlDbType.DateTime, 0);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		public class ColumnNames
		{
			public const string ID = "ID";
			public const string SpecialityID = "SpecialityID";
			public const string DoctorID = "DoctorID";
			public const string ModifiedBy = "ModifiedBy";
			public const string Modified = "Modified";


			/// <summary>
			/// Builds the static table on first use, then looks the name up. Hashtable returns null
			/// for a missing key, so an unknown column name gives null rather than an exception.
			/// Column and property names are the same here, so "DoctorID" maps to "DoctorID".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _DoctorSpeciality.PropertyNames.ID;
					ht[SpecialityID] = _DoctorSpeciality.PropertyNames.SpecialityID;
					ht[DoctorID] = _DoctorSpeciality.PropertyNames.DoctorID;
					ht[ModifiedBy] = _DoctorSpeciality.PropertyNames.ModifiedBy;
					ht[Modified] = _DoctorSpeciality.PropertyNames.Modified;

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
			public const string SpecialityID = "SpecialityID";
			public const string DoctorID = "DoctorID";
			public const string ModifiedBy = "ModifiedBy";
			public const string Modified = "Modified";


			/// <summary>
			/// The reverse of ColumnNames.ToPropertyName, with the same lazy table and null for an
			/// unknown name.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _DoctorSpeciality.ColumnNames.ID;
					ht[SpecialityID] = _DoctorSpeciality.ColumnNames.SpecialityID;
					ht[DoctorID] = _DoctorSpeciality.ColumnNames.DoctorID;
					ht[ModifiedBy] = _DoctorSpeciality.ColumnNames.ModifiedBy;
					ht[Modified] = _DoctorSpeciality.ColumnNames.Modified;

				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, each the typed property name with an s_ prefix.
		/// </summary>
		public class StringPropertyNames
		{
			public const string ID = "s_ID";
			public const string SpecialityID = "s_SpecialityID";
			public const string DoctorID = "s_DoctorID";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string Modified = "s_Modified";		
		}		
		#endregion

		#region Properties

		/// <summary>
		/// Every typed property reads and writes the current row through the base accessors, keyed
		/// by the column name constant.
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
		
		public virtual int SpecialityID
		{
			get
			{
				return base.Getint(ColumnNames.SpecialityID);
			}
			set
			{
				base.Setint(ColumnNames.SpecialityID, value);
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
		
		
		///<summary>
		/// Convenience property that provides a string value (instead of long) for the PK, ID
		///</summary>
		public virtual string s_ID
		{
			get
			{
				// A null column reads as an empty string, so callers such as form bindings never
				// see DBNull.
				return (this.IsColumnNull(ColumnNames.ID)) ? string.Empty : base.GetlongAsString(ColumnNames.ID);
			}
			
			set
			{
				// Only an exact empty string clears the column. A null value fails the comparison
				// and goes to the conversion branch. Any other text is converted by the base
				// helper and stored through the typed ID property.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ID);
				else
					this.ID = base.SetlongAsString(ColumnNames.ID, value);
			}
		}
		
		///<summary>
		/// Convenience property that provides a string value (instead of int) for SpecialityID
		///</summary>
		public virtual string s_SpecialityID
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.SpecialityID)) ? string.Empty : base.GetintAsString(ColumnNames.SpecialityID);
			}
			
			set
			{
				// Same rule as s_ID: an empty string sets the column to null, and other text is
				// converted to int and stored through SpecialityID.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SpecialityID);
				else
					this.SpecialityID = base.SetintAsString(ColumnNames.SpecialityID, value);
			}
		}
		
		///<summary>
		/// Convenience property that provides a string value (instead of long) for DoctorID
		///</summary>
		public virtual string s_DoctorID
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.DoctorID)) ? string.Empty : base.GetlongAsString(ColumnNames.DoctorID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DoctorID);
				else
					this.DoctorID = base.SetlongAsString(ColumnNames.DoctorID, value);
			}
		}
		
		///<summary>
		/// Convenience property that provides a string value for ModifiedBy
		///</summary>
		public virtual string s_ModifiedBy
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.ModifiedBy)) ? string.Empty : base.GetstringAsString(ColumnNames.ModifiedBy);
			}
			
			set
			{
				// For a string column the round trip keeps the text, but an empty string still
				// becomes a database null instead of an empty value.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ModifiedBy);
				else
					this.ModifiedBy = base.SetstringAsString(ColumnNames.ModifiedBy, value);
			}
		}
		
		///<summary>
		/// Convenience property that provides a string value (instead of DateTime) for Modified
		///</summary>
		public virtual string s_Modified
		{
			get
			{
				return (this.IsColumnNull(ColumnNames.Modified)) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Modified);
			}
			
			set
			{
				// Text that is not empty is converted to a DateTime by the base helper before it
				// is stored through Modified.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Modified);
				else
					this.Modified = base.SetDateTimeAsString(ColumnNames.Modified, value);
			}
		}
		
		
		#endregion		
		
		#region WhereClause

		/// <summary>
		/// Created on first access and reused until FlushData, so chained filters such as
		/// Where.DoctorID build up on the same query.
		/// </summary>
		public _DoctorSpeciality.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _DoctorSpeciality.WhereClause(this);
				}
						
				return _whereClause;
			}
		}
		
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// TearOff creates a new parameter on every access. It can add a second condition on a
			/// column that already has one from the cached property.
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
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_DoctorSpeciality.WhereClause clause)
				{
					_clause = clause;
				}
				
				
				public WhereParameter ID
				{
					get
					{
						// The parameter is added to the entity's Query as soon as the getter runs,
						// so reading the property alone is enough to include the condition.
						WhereParameter parm = new WhereParameter(_DoctorSpeciality.ColumnNames.ID, _DoctorSpeciality.Parameters.ID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				
				public WhereParameter SpecialityID 
				{
					get
					{
						WhereParameter parm = new WhereParameter(_DoctorSpeciality.ColumnNames.SpecialityID, _DoctorSpeciality.Parameters.SpecialityID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
				
				public WhereParameter DoctorID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_DoctorSpeciality.ColumnNames.DoctorID, _DoctorSpeciality.Parameters.DoctorID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter parm = new WhereParameter(_DoctorSpeciality.ColumnNames.ModifiedBy, _DoctorSpeciality.Parameters.ModifiedBy);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter Modified
				{
					get
					{
						WhereParameter parm = new WhereParameter(_DoctorSpeciality.ColumnNames.Modified, _DoctorSpeciality.Parameters.Modified);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				private _DoctorSpeciality.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Caches the first WhereParameter for ID. Later reads return the same object, so it is
			/// added to the query only once.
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

			public WhereParameter SpecialityID 
			{
				get
				{
					if(_SpecialityID_W == null)
					{
						_SpecialityID_W = TearOff.SpecialityID;
					}
					return _SpecialityID_W;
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
			
			private _DoctorSpeciality.WhereClause.TearOffWhereParameter _tearOff;
			
			private WhereParameter _ID_W = null;
			private WhereParameter _SpecialityID_W = null;
			private WhereParameter _DoctorID_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _Modified_W = null;
			
			/// <summary>
			/// Clears the cached parameters and the query's where list together. Clearing only the
			/// cache would leave the old conditions active. Clearing only the query would keep
			/// returning parameters the query no longer holds.
			/// </summary>
			public void WhereClauseReset()
			{
				_ID_W = null;
				_SpecialityID_W = null;
				_DoctorID_W = null;
				_ModifiedBy_W = null;
				_Modified_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
		
			private BusinessEntity _entity;
		
		}
		
		#endregion
		
		#region AggregateClause

		/// <summary>
		/// Built lazily like Where and reset by FlushData.
		/// </summary>
		public _DoctorSpeciality.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _DoctorSpeciality.AggregateClause(this);
				}
						
				return _aggregateClause;
			}
		}
		
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Like the where TearOff, each property access adds a new AggregateParameter, so one
			/// column can take more than one aggregate.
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
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_DoctorSpeciality.AggregateClause clause)
				{
					_clause = clause;
				}
				
				
				public AggregateParameter ID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_DoctorSpeciality.ColumnNames.ID, _DoctorSpeciality.Parameters.ID);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				
				public AggregateParameter SpecialityID 
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_DoctorSpeciality.ColumnNames.SpecialityID, _DoctorSpeciality.Parameters.SpecialityID);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
				
				public AggregateParameter DoctorID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_DoctorSpeciality.ColumnNames.DoctorID, _DoctorSpeciality.Parameters.DoctorID);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_DoctorSpeciality.ColumnNames.ModifiedBy, _DoctorSpeciality.Parameters.ModifiedBy);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_DoctorSpeciality.ColumnNames.Modified, _DoctorSpeciality.Parameters.Modified);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				private _DoctorSpeciality.AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The _W field names are shared with WhereClause but hold AggregateParameter
			/// instances; the first one is cached per column.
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

			public AggregateParameter SpecialityID    
			{
				get
				{
					if(_SpecialityID_W == null)
					{
						_SpecialityID_W = TearOff.SpecialityID;
					}
					return _SpecialityID_W;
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
			
			private _DoctorSpeciality.AggregateClause.TearOffAggregateParameter _tearOff;
			
			private AggregateParameter _ID_W = null;
			private AggregateParameter _SpecialityID_W = null;
			private AggregateParameter _DoctorID_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _Modified_W = null;
			
			/// <summary>
			/// Clears the cache and the query's aggregate list together, for the same reason as
			/// WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ID_W = null;
				_SpecialityID_W = null;
				_DoctorID_W = null;
				_ModifiedBy_W = null;
				_Modified_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
		
			private BusinessEntity _entity;
		
		}
		#endregion	
		
		
		/// <summary>
		/// The procedure name is SchemaStoredProcedure followed by the fixed name, all inside one
		/// pair of brackets. All five columns are bound as parameters, ID included.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DoctorSpecialityInsert]";
			CreateParameters(cmd);
			return cmd;		
		}	
		
		/// <summary>
		/// Uses the same five bindings as insert, so the update procedure must accept the same
		/// parameter names.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DoctorSpecialityUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_DoctorSpecialityDelete]";

			SqlParameter p;
			p = cmd.Parameters.Add(_DoctorSpeciality.Parameters.ID);
			p.SourceColumn = _DoctorSpeciality.ColumnNames.ID;
			// Current makes the adapter read the row's present values. A key changed before
			// deletion is sent as the new value, not the original.
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Adds the five column parameters and links each one to its source column, so a data
		/// adapter fills them from each row. The return value is the same command that was passed
		/// in, and both callers ignore it.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;

			p = cmd.Parameters.Add(_DoctorSpeciality.Parameters.ID);
			p.SourceColumn = _DoctorSpeciality.ColumnNames.ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DoctorSpeciality.Parameters.SpecialityID);
			p.SourceColumn = _DoctorSpeciality.ColumnNames.SpecialityID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DoctorSpeciality.Parameters.DoctorID);
			p.SourceColumn = _DoctorSpeciality.ColumnNames.DoctorID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DoctorSpeciality.Parameters.ModifiedBy);
			p.SourceColumn = _DoctorSpeciality.ColumnNames.ModifiedBy;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_DoctorSpeciality.Parameters.Modified);
			p.SourceColumn = _DoctorSpeciality.ColumnNames.Modified;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
	}

}
