/*
 * Maps rows of the ClinicBranchPaymentMethod table onto a dOOdads entity keyed by the ClinicID and
 * PaymentMethodID pair. Loads call stored procedures named from the SchemaStoredProcedure prefix
 * plus a fixed procedure name. Saves get insert, update and delete stored-procedure commands whose
 * parameters draw values from the row through SourceColumn. Typed properties read and write row
 * columns by name, and the s_ properties show the same columns as strings, with an empty string
 * meaning database null. Where and Aggregate lazily build clause objects that register parameters
 * on the entity's Query, and FlushData drops both clauses.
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
	/// Abstract, so callers create a concrete subclass. It inherits the connection string set by
	/// BaseEntityClass and adds this table's column mapping.
	/// </summary>
	public abstract class _ClinicBranchPaymentMethod : BaseEntityClass
	{
		/// <summary>
		/// Stays null until Where is first read, and FlushData sets it back to null.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;

		public _ClinicBranchPaymentMethod()
		{
			// Both point the inherited entity machinery at the ClinicBranchPaymentMethod table.
			this.QuerySource = "ClinicBranchPaymentMethod";
			this.MappingName = "ClinicBranchPaymentMethod";
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Clears the cached Where and Aggregate clauses before the base flush. Parameters cached
		/// on an old clause are then never handed out again, and the next Where or Aggregate read
		/// builds a fresh clause.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// The LoadAll procedure takes no arguments, so a null parameter list is passed. The
		/// procedure name is bracketed after the schema prefix, and the bool comes straight from
		/// LoadFromSql.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
		    return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchPaymentMethodLoadAll]", parameters);
		}
		
		/// <summary>
		/// The key is the ClinicID and PaymentMethodID pair, so both values are needed, and
		/// BranchID plays no part in the lookup. Each key is a fresh SqlParameter from Parameters,
		/// paired with its value in the ListDictionary.
		/// </summary>
		public virtual bool LoadByPrimaryKey(long ClinicID, int PaymentMethodID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_ClinicBranchPaymentMethod.Parameters.ClinicID, ClinicID);
			parameters.Add(_ClinicBranchPaymentMethod.Parameters.PaymentMethodID, PaymentMethodID);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchPaymentMethodLoadByPrimaryKey]", parameters);
		}

		
		#region Parameters
		/// <summary>
		/// Each getter builds a new SqlParameter on every read, so every command or filter gets its
		/// own instance, as ADO.NET lets a parameter belong to only one collection. Size 0 is given
		/// for fixed-width types, and only ModifiedBy carries a length.
		/// </summary>
		protected class Parameters 
		{
			public static SqlParameter ClinicID
			{
				get
				{
					return new SqlParameter("@ClinicID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter PaymentMethodID
			{
				get
				{
					return new SqlParameter("@PaymentMethodID", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Active
			{
				get
				{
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
			
			public static SqlParameter BranchID
			{
				get
				{
					return new SqlParameter("@BranchID", SqlDbType.BigInt, 0);
				}
			}
			
		}
		#endregion

		#region ColumnNames
		/// <summary>
		/// Database column names, used as keys for row access, where parameters and command
		/// SourceColumn mappings.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ClinicID = "ClinicID";
			public const string PaymentMethodID = "PaymentMethodID";
			public const string Active = "Active";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string BranchID = "BranchID";

			/// <summary>
			/// Builds the column-to-property Hashtable on the first call and reuses it afterwards.
			/// Column and property names are identical here, so ToPropertyName("BranchID") returns
			/// "BranchID". An unknown name returns null, since a Hashtable indexer yields null for
			/// a missing key.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[ClinicID] = _ClinicBranchPaymentMethod.PropertyNames.ClinicID;
					ht[PaymentMethodID] = _ClinicBranchPaymentMethod.PropertyNames.PaymentMethodID;
					ht[Active] = _ClinicBranchPaymentMethod.PropertyNames.Active;
					ht[CreationDate] = _ClinicBranchPaymentMethod.PropertyNames.CreationDate;
					ht[Modified] = _ClinicBranchPaymentMethod.PropertyNames.Modified;
					ht[ModifiedBy] = _ClinicBranchPaymentMethod.PropertyNames.ModifiedBy;
					ht[BranchID] = _ClinicBranchPaymentMethod.PropertyNames.BranchID;

				}
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so all instances share it, and it stays null until the first ToPropertyName
			/// call.
			/// </summary>
			private static Hashtable ht = null; 
	 	}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Reverse of ColumnNames.ToPropertyName, with the same lazy static table and null for
		/// unknown names.
		/// </summary>
		public class PropertyNames
		{ 
			public const string ClinicID = "ClinicID";
			public const string PaymentMethodID = "PaymentMethodID";
			public const string Active = "Active";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string BranchID = "BranchID";

			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[ClinicID] = _ClinicBranchPaymentMethod.ColumnNames.ClinicID;
					ht[PaymentMethodID] = _ClinicBranchPaymentMethod.ColumnNames.PaymentMethodID;
					ht[Active] = _ClinicBranchPaymentMethod.ColumnNames.Active;
					ht[CreationDate] = _ClinicBranchPaymentMethod.ColumnNames.CreationDate;
					ht[Modified] = _ClinicBranchPaymentMethod.ColumnNames.Modified;
					ht[ModifiedBy] = _ClinicBranchPaymentMethod.ColumnNames.ModifiedBy;
					ht[BranchID] = _ClinicBranchPaymentMethod.ColumnNames.BranchID;

				}
				return (string)ht[propertyName];
			}

			private static Hashtable ht = null; 
		}
		#endregion		

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, each being the property name with an s_ prefix, so
		/// BranchID becomes s_BranchID.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string ClinicID = "s_ClinicID";
			public const string PaymentMethodID = "s_PaymentMethodID";
			public const string Active = "s_Active";
			public const string CreationDate = "s_CreationDate";
			public const string Modified = "s_Modified";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string BranchID = "s_BranchID";

		}
		#endregion		
	
		#region Properties
	
		/// <summary>
		/// Typed properties read and write the named column of the current row through the
		/// inherited Get/Set helpers. Those helpers decide what a null column returns, so detect
		/// null with the s_ property or IsColumnNull.
		/// </summary>
		public virtual long ClinicID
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
		
		public virtual int PaymentMethodID
		{
			get
			{
				return base.Getint(ColumnNames.PaymentMethodID);
			}
			
			set
			{
				base.Setint(ColumnNames.PaymentMethodID, value);
			}
		}
		
		public virtual bool Active
		{
			get
			{
				return base.Getbool(ColumnNames.Active);
			}
			
			set
			{
				base.Setbool(ColumnNames.Active, value);
			}
		}
		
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
		
		public virtual long BranchID
		{
			get
			{
				return base.Getlong(ColumnNames.BranchID);
			}
			
			set
			{
				base.Setlong(ColumnNames.BranchID, value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// A null column reads as an empty string, and assigning an empty string stores database
		/// null instead of parsing. Any other text is converted by SetlongAsString, and the result
		/// is written through the typed ClinicID setter, so "42" stores 42.
		/// </summary>
		public virtual string s_ClinicID
		{
			get
			{
				return base.IsColumnNull(ColumnNames.ClinicID) ? string.Empty : base.GetlongAsString(ColumnNames.ClinicID);
			}
			
			set
			{
				// Only string.Empty is tested, so a null value takes the else branch rather than
				// setting the column null.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ClinicID);
				else
					this.ClinicID = base.SetlongAsString(ColumnNames.ClinicID, value);
			}
		}
		
		public virtual string s_PaymentMethodID
		{
			get
			{
				return base.IsColumnNull(ColumnNames.PaymentMethodID) ? string.Empty : base.GetintAsString(ColumnNames.PaymentMethodID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PaymentMethodID);
				else
					this.PaymentMethodID = base.SetintAsString(ColumnNames.PaymentMethodID, value);
			}
		}
		
		public virtual string s_Active
		{
			get
			{
				return base.IsColumnNull(ColumnNames.Active) ? string.Empty : base.GetboolAsString(ColumnNames.Active);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Active);
				else
					this.Active = base.SetboolAsString(ColumnNames.Active, value);
			}
		}
		
		/// <summary>
		/// DateTime and bool columns follow the same empty-means-null rule, and the text format
		/// read or accepted is set by the inherited AsString helpers.
		/// </summary>
		public virtual string s_CreationDate
		{
			get
			{
				return base.IsColumnNull(ColumnNames.CreationDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.CreationDate);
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
				return base.IsColumnNull(ColumnNames.Modified) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Modified);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Modified);
				else
					this.Modified = base.SetDateTimeAsString(ColumnNames.Modified, value);
			}
		}
		
		public virtual string s_ModifiedBy
		{
			get
			{
				return base.IsColumnNull(ColumnNames.ModifiedBy) ? string.Empty : base.GetstringAsString(ColumnNames.ModifiedBy);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ModifiedBy);
				else
					this.ModifiedBy = base.SetstringAsString(ColumnNames.ModifiedBy, value);
			}
		}
		
		public virtual string s_BranchID
		{
			get
			{
				return base.IsColumnNull(ColumnNames.BranchID) ? string.Empty : base.GetlongAsString(ColumnNames.BranchID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.BranchID);
				else
					this.BranchID = base.SetlongAsString(ColumnNames.BranchID, value);
			}
		}
		

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Builds filters on the owning entity's Query. Each per-column property caches one
		/// WhereParameter, so repeated reads of Where.BranchID configure the same filter, while
		/// TearOff hands out extra, uncached ones.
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
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Every getter here creates a new WhereParameter and adds it to the Query at once,
			/// even if the caller never sets a value, so each read adds another filter. This lets
			/// one column be filtered twice, for example a lower and an upper bound on
			/// CreationDate.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter ClinicID
				{
					get
					{
						// The name comes from ColumnNames and the typed template from Parameters,
						// so this filter is a BigInt.
						WhereParameter parameter = new WhereParameter(_ClinicBranchPaymentMethod.ColumnNames.ClinicID, Parameters.ClinicID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter PaymentMethodID
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicBranchPaymentMethod.ColumnNames.PaymentMethodID, Parameters.PaymentMethodID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter Active
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicBranchPaymentMethod.ColumnNames.Active, Parameters.Active);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicBranchPaymentMethod.ColumnNames.CreationDate, Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter Modified
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicBranchPaymentMethod.ColumnNames.Modified, Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicBranchPaymentMethod.ColumnNames.ModifiedBy, Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter BranchID
				{
					get
					{
						WhereParameter parameter = new WhereParameter(_ClinicBranchPaymentMethod.ColumnNames.BranchID, Parameters.BranchID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read gets a parameter from TearOff, which also registers it with the
			/// Query. Later reads return the cached one until WhereClauseReset clears it.
			/// </summary>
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
				
			public WhereParameter PaymentMethodID
			{
				get 
				{ 
					if(_PaymentMethodID_W == null)
					{
						_PaymentMethodID_W = TearOff.PaymentMethodID;
					}
					
					return _PaymentMethodID_W;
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
				
			public WhereParameter BranchID
			{
				get 
				{ 
					if(_BranchID_W == null)
					{
						_BranchID_W = TearOff.BranchID;
					}
					
					return _BranchID_W;
				}
			}
				
			/// <summary>
			/// The owning entity, whose Query receives every parameter. The _W fields below are the
			/// per-column caches and stay null until first read.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			private WhereParameter _ClinicID_W = null;
			private WhereParameter _PaymentMethodID_W = null;
			private WhereParameter _Active_W = null;
			private WhereParameter _CreationDate_W = null;
			private WhereParameter _Modified_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _BranchID_W = null;

			/// <summary>
			/// Both halves are needed. Clearing only the caches would leave old filters in the
			/// Query, and flushing only the Query would let cached properties return parameters
			/// that are no longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
				_ClinicID_W = null;
				_PaymentMethodID_W = null;
				_Active_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_BranchID_W = null;
				this._entity.Query.FlushWhereParameters();
			}
		}

		/// <summary>
		/// Created on first read and kept until FlushData sets it to null, so all Where reads
		/// between flushes share one clause and its caches.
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
		/// Mirrors WhereClause for aggregates. Column properties cache one AggregateParameter each,
		/// TearOff adds a new one on every read, and AggregateClauseReset clears the caches and the
		/// Query's aggregate list.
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
				
	
				public AggregateParameter ClinicID
				{
					get
					{
						// The column name here is a literal, not a ColumnNames constant; it equals
						// the constant, so a renamed column must change in both places.
						AggregateParameter parameter = new AggregateParameter("ClinicID", Parameters.ClinicID);
						
						this._clause._entity.Query.AddAggregateParameter(parameter);
						
						return parameter;
					}
				}
				
				public AggregateParameter PaymentMethodID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("PaymentMethodID", Parameters.PaymentMethodID);
						
						this._clause._entity.Query.AddAggregateParameter(parameter);
						
						return parameter;
					}
				}
				
				public AggregateParameter Active
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("Active", Parameters.Active);
						
						this._clause._entity.Query.AddAggregateParameter(parameter);
						
						return parameter;
					}
				}
				
				public AggregateParameter CreationDate
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("CreationDate", Parameters.CreationDate);
						
						this._clause._entity.Query.AddAggregateParameter(parameter);
						
						return parameter;
					}
				}
				
				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("Modified", Parameters.Modified);
						
						this._clause._entity.Query.AddAggregateParameter(parameter);
						
						return parameter;
					}
				}
				
				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ModifiedBy", Parameters.ModifiedBy);
						
						this._clause._entity.Query.AddAggregateParameter(parameter);
						
						return parameter;
					}
				}
				
				public AggregateParameter BranchID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("BranchID", Parameters.BranchID);
						
						this._clause._entity.Query.AddAggregateParameter(parameter);
						
						return parameter;
					}
				}
				
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers a parameter with the Query through TearOff, and later reads
			/// reuse it.
			/// </summary>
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

			public AggregateParameter PaymentMethodID
			{
				get
				{
					if(_PaymentMethodID_W == null)
					{
						_PaymentMethodID_W = TearOff.PaymentMethodID;
					}
					
					return _PaymentMethodID_W;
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

			public AggregateParameter BranchID
			{
				get
				{
					if(_BranchID_W == null)
					{
						_BranchID_W = TearOff.BranchID;
					}
					
					return _BranchID_W;
				}
			}

			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			private AggregateParameter _ClinicID_W = null;
			private AggregateParameter _PaymentMethodID_W = null;
			private AggregateParameter _Active_W = null;
			private AggregateParameter _CreationDate_W = null;
			private AggregateParameter _Modified_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _BranchID_W = null;

			/// <summary>
			/// Drops every cached aggregate parameter and flushes the Query's aggregate list, so
			/// the next read starts a new set.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ClinicID_W = null;
				_PaymentMethodID_W = null;
				_Active_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_BranchID_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
		}

		/// <summary>
		/// Same lifecycle as Where, with one AggregateClause per entity until FlushData.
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

		#region Helper Methods
		/// <summary>
		/// Insert and update call different procedures but bind the same seven column parameters
		/// through CreateParameters. Both procedures must therefore accept all seven names, key
		/// columns included.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchPaymentMethodInsert]";

			CreateParameters(cmd);

			return cmd;
		}	
		
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchPaymentMethodUpdate]";

			CreateParameters(cmd);

			return cmd;
		}
		
		/// <summary>
		/// Binds only the two key columns, ClinicID and PaymentMethodID, which together identify
		/// the row.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchPaymentMethodDelete]";

			SqlParameter p;
			// SourceColumn names the DataTable column each parameter is filled from when the
			// command runs against a row. SourceVersion Current takes that row's current value.
			p = cmd.Parameters.Add(_ClinicBranchPaymentMethod.Parameters.ClinicID);
			p.SourceColumn = ColumnNames.ClinicID;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_ClinicBranchPaymentMethod.Parameters.PaymentMethodID);
			p.SourceColumn = ColumnNames.PaymentMethodID;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	
		/// <summary>
		/// Adds one parameter per column, each bound to its DataTable column and the current row
		/// version. The command is changed in place, and the returned reference is that same
		/// object, which both callers ignore.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_ClinicBranchPaymentMethod.Parameters.ClinicID);
			p.SourceColumn = ColumnNames.ClinicID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchPaymentMethod.Parameters.PaymentMethodID);
			p.SourceColumn = ColumnNames.PaymentMethodID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchPaymentMethod.Parameters.Active);
			p.SourceColumn = ColumnNames.Active;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchPaymentMethod.Parameters.CreationDate);
			p.SourceColumn = ColumnNames.CreationDate;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchPaymentMethod.Parameters.Modified);
			p.SourceColumn = ColumnNames.Modified;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchPaymentMethod.Parameters.ModifiedBy);
			p.SourceColumn = ColumnNames.ModifiedBy;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ClinicBranchPaymentMethod.Parameters.BranchID);
			p.SourceColumn = ColumnNames.BranchID;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		#endregion	
	}
}
