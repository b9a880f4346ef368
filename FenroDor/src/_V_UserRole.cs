/*
 * Maps rows of the "V_UserRole" query source onto a MyGeneration.dOOdads business entity. Each
 * column can be read and written in typed form or as a string. Queries are built through the Where
 * and Aggregate clause objects: reading one of their column properties adds a parameter to the
 * entity's Query. LoadAll then runs that Query. The name tables, the SqlParameter factories and
 * the tear-off classes all repeat the same nine columns, so adding or renaming a column means
 * editing every one of those lists together.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using MyGeneration.dOOdads;

namespace FenroDor
{
	/// <summary>
	/// Exposes one row at a time through the base class's Get and Set helpers, keyed by column
	/// name. Holds the lazily created Where and Aggregate clause objects, which FlushData discards.
	/// </summary>
	public class _V_UserRole : BaseEntityClass
	{
		/// <summary>
		/// Both QuerySource and MappingName are set to the same name, so queries are built against
		/// "V_UserRole" and rows are mapped back under that name.
		/// </summary>
		public _V_UserRole()
		{
			this.QuerySource = "V_UserRole";
			this.MappingName = "V_UserRole";
		}	
	
		#region LoadAll
		
		/// <summary>
		/// Loads all of the records in the database, and sets the currentRow to the first row
		/// </summary>
		public bool LoadAll()
		{
			// The result of base.Query.Load() is passed through unchanged, so the caller sees the
			// same success flag the Query reports. Any where or aggregate parameters added
			// beforehand through Where or Aggregate become part of this load.
			return base.Query.Load();
		}
		#endregion
		
		#region Flush
		/// <summary>
		/// Flush the DataTable and all WhereClause and AggregateClause properties.
		/// </summary>
		public override void FlushData()
		{
			// Dropping both clause objects means the next read of Where or Aggregate builds a new
			// one with an empty parameter cache. Without this, the clauses would keep handing out
			// parameters that were cached before the flush.
			_whereClause = null;
			_aggregateClause = null;
			
			base.FlushData();
		}
		#endregion
	
		#region Properties
	
		/// <summary>
		/// Each typed property reads and writes the column of the same name through the base
		/// helpers, so the string passed here must match a ColumnNames constant exactly.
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
		
		public virtual long UserID 
		{
			get
			{
				return base.Getlong("UserID");
			}
			set
			{
				base.Setlong("UserID", value);
			}
		}
		
		/// <summary>
		/// RoleID is the one numeric column held as int rather than long. Its getter and setter,
		/// its s_RoleID form and its SqlParameter (SqlDbType.Int) must stay in step if its type
		/// changes.
		/// </summary>
		public virtual int RoleID 
		{
			get
			{
				return base.Getint("RoleID");
			}
			set
			{
				base.Setint("RoleID", value);
			}
		}
		
		public virtual string CreatedBy 
		{
			get
			{
				return base.Getstring("CreatedBy");
			}
			set
			{
				base.Setstring("CreatedBy", value);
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
		
		public virtual string Name 
		{
			get
			{
				return base.Getstring("Name");
			}
			set
			{
				base.Setstring("Name", value);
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
		
		/// <summary>
		/// The string form maps a null column to string.Empty and back. For example, s_ID = ""
		/// calls SetColumnNull("ID"), and a later read of s_ID returns "" because
		/// IsColumnNull("ID") is then true.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return this.IsColumnNull("ID") ? string.Empty : base.GetlongAsString("ID");	
			}
			set
			{
				// Only a value equal to string.Empty takes the null branch. Any other string,
				// including whitespace, goes to the conversion branch.
				if(string.Empty == value)
					this.SetColumnNull("ID");
				else
					this.ID = base.SetlongAsString("ID", value);
			}
		}
		
		public virtual string s_UserID
		{
			get
			{
				return this.IsColumnNull("UserID") ? string.Empty : base.GetlongAsString("UserID");	
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("UserID");
				else
					this.UserID = base.SetlongAsString("UserID", value);
			}
		}
		
		public virtual string s_RoleID
		{
			get
			{
				return this.IsColumnNull("RoleID") ? string.Empty : base.GetintAsString("RoleID");	
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RoleID");
				else
					this.RoleID = base.SetintAsString("RoleID", value);
			}
		}
		
		public virtual string s_CreatedBy
		{
			get
			{
				return this.IsColumnNull("CreatedBy") ? string.Empty : base.GetstringAsString("CreatedBy");	
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("CreatedBy");
				else
					this.CreatedBy = base.SetstringAsString("CreatedBy", value);
			}
		}
		
		/// <summary>
		/// Same null-to-empty rule as the other string forms. The text produced or accepted for the
		/// date comes from the base GetDateTimeAsString and SetDateTimeAsString helpers, not from
		/// code in this class.
		/// </summary>
		public virtual string s_CreationDate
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
		/// Same pattern for the bit column. The text form of true or false is whatever
		/// GetboolAsString and SetboolAsString produce and accept.
		/// </summary>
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
		
		public virtual string s_Name
		{
			get
			{
				return this.IsColumnNull("Name") ? string.Empty : base.GetstringAsString("Name");	
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Name");
				else
					this.Name = base.SetstringAsString("Name", value);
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
		


		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Holds the column names used as keys by the Get and Set helpers, plus a lookup from a
		/// column name to the matching property name.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ID = "ID";
			public const string UserID = "UserID";
			public const string RoleID = "RoleID";
			public const string CreatedBy = "CreatedBy";
			public const string CreationDate = "CreationDate";
			public const string Active = "Active";
			public const string Name = "Name";
			public const string ClinicID = "ClinicID";
			public const string ClinicBranchID = "ClinicBranchID";

			/// <summary>
			/// Builds the lookup table on the first call and reuses it afterwards. Keys are
			/// column-name constants and values are PropertyNames constants, so both lists must
			/// hold the same entries.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _V_UserRole.PropertyNames.ID;
					ht[UserID] = _V_UserRole.PropertyNames.UserID;
					ht[RoleID] = _V_UserRole.PropertyNames.RoleID;
					ht[CreatedBy] = _V_UserRole.PropertyNames.CreatedBy;
					ht[CreationDate] = _V_UserRole.PropertyNames.CreationDate;
					ht[Active] = _V_UserRole.PropertyNames.Active;
					ht[Name] = _V_UserRole.PropertyNames.Name;
					ht[ClinicID] = _V_UserRole.PropertyNames.ClinicID;
					ht[ClinicBranchID] = _V_UserRole.PropertyNames.ClinicBranchID;

				}
				// A Hashtable indexer returns null for an absent key, so an unknown column name
				// yields null rather than an exception.
				return (string)ht[columnName];
			}

			private static Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names for the typed accessors. Here they equal the column names, but the
		/// two-way tables keep the mapping explicit should one ever differ.
		/// </summary>
		public class PropertyNames
		{ 
			public const string ID = "ID";
			public const string UserID = "UserID";
			public const string RoleID = "RoleID";
			public const string CreatedBy = "CreatedBy";
			public const string CreationDate = "CreationDate";
			public const string Active = "Active";
			public const string Name = "Name";
			public const string ClinicID = "ClinicID";
			public const string ClinicBranchID = "ClinicBranchID";

			/// <summary>
			/// Mirrors ColumnNames.ToPropertyName with its own lazily built table. An unknown
			/// property name likewise returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _V_UserRole.ColumnNames.ID;
					ht[UserID] = _V_UserRole.ColumnNames.UserID;
					ht[RoleID] = _V_UserRole.ColumnNames.RoleID;
					ht[CreatedBy] = _V_UserRole.ColumnNames.CreatedBy;
					ht[CreationDate] = _V_UserRole.ColumnNames.CreationDate;
					ht[Active] = _V_UserRole.ColumnNames.Active;
					ht[Name] = _V_UserRole.ColumnNames.Name;
					ht[ClinicID] = _V_UserRole.ColumnNames.ClinicID;
					ht[ClinicBranchID] = _V_UserRole.ColumnNames.ClinicBranchID;

				}
				return (string)ht[propertyName];
			}

			private static Hashtable ht = null; 
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the string-form properties, each the typed name with an "s_" prefix, e.g.
		/// StringPropertyNames.ClinicID is "s_ClinicID". These must track the s_ property names,
		/// because nothing checks them.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string ID = "s_ID";
			public const string UserID = "s_UserID";
			public const string RoleID = "s_RoleID";
			public const string CreatedBy = "s_CreatedBy";
			public const string CreationDate = "s_CreationDate";
			public const string Active = "s_Active";
			public const string Name = "s_Name";
			public const string ClinicID = "s_ClinicID";
			public const string ClinicBranchID = "s_ClinicBranchID";

		}
		#endregion	

		#region Parameters
		/// <summary>
		/// Every getter returns a new SqlParameter, so each where or aggregate parameter gets its
		/// own instance rather than sharing one whose value another condition could overwrite.
		/// </summary>
		protected class Parameters 
		{
			
			public static SqlParameter ID
			{
				get
				{
					// A size of 0 is given for fixed-width types such as BigInt, Int, DateTime and
					// Bit, where the type itself sets the width.
					return new SqlParameter("@ID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter UserID
			{
				get
				{
					return new SqlParameter("@UserID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter RoleID
			{
				get
				{
					return new SqlParameter("@RoleID", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter CreatedBy
			{
				get
				{
					// The NVarChar parameters carry explicit sizes, 250 here and 500 for Name.
					// These limit the length of the filter values passed for these columns.
					return new SqlParameter("@CreatedBy", SqlDbType.NVarChar, 250);
				}
			}
			
			public static SqlParameter CreationDate
			{
				get
				{
					return new SqlParameter("@CreationDate", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Active
			{
				get
				{
					return new SqlParameter("@Active", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Name
			{
				get
				{
					return new SqlParameter("@Name", SqlDbType.NVarChar, 500);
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
			
		}
		#endregion
		
		#region WhereClause
		
		/// <summary>
		/// Collects filter conditions for the owning entity. Its cached column properties add at
		/// most one parameter per column until WhereClauseReset, while TearOff adds a new one on
		/// every read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause and then reused. The tear-off holds no per-column state
			/// of its own, so one instance serves every read.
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
			/// Each property read here builds a WhereParameter and registers it with the entity's
			/// Query at once. Reading TearOff.UserID twice therefore adds two separate conditions
			/// on UserID, which the cached Where.UserID property would not.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				public WhereParameter ID
				{
					get
					{
						// The column name string and the Parameters entry must describe the same
						// column, or the condition would be built with mismatched name and type.
						WhereParameter where = new WhereParameter("ID", _V_UserRole.Parameters.ID);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter UserID
				{
					get
					{
						WhereParameter where = new WhereParameter("UserID", _V_UserRole.Parameters.UserID);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter RoleID
				{
					get
					{
						WhereParameter where = new WhereParameter("RoleID", _V_UserRole.Parameters.RoleID);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter CreatedBy
				{
					get
					{
						WhereParameter where = new WhereParameter("CreatedBy", _V_UserRole.Parameters.CreatedBy);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter where = new WhereParameter("CreationDate", _V_UserRole.Parameters.CreationDate);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Active
				{
					get
					{
						WhereParameter where = new WhereParameter("Active", _V_UserRole.Parameters.Active);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Name
				{
					get
					{
						WhereParameter where = new WhereParameter("Name", _V_UserRole.Parameters.Name);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ClinicID
				{
					get
					{
						WhereParameter where = new WhereParameter("ClinicID", _V_UserRole.Parameters.ClinicID);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ClinicBranchID
				{
					get
					{
						WhereParameter where = new WhereParameter("ClinicBranchID", _V_UserRole.Parameters.ClinicBranchID);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				

				private _V_UserRole.WhereClause _clause;
			}
			#endregion

		
			/// <summary>
			/// Cached access: the first read takes a parameter from TearOff, which adds it to the
			/// Query, and later reads return that same object. Setting its value twice therefore
			/// changes one condition rather than adding a second.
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
		
			public WhereParameter RoleID
			{
				get
				{
					if(_RoleID_W == null)
					{
						_RoleID_W = TearOff.RoleID;
					}
					return _RoleID_W;
				}
			}
		
			public WhereParameter CreatedBy
			{
				get
				{
					if(_CreatedBy_W == null)
					{
						_CreatedBy_W = TearOff.CreatedBy;
					}
					return _CreatedBy_W;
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
		
			/// <summary>
			/// Created on first use of TearOff. It is not cleared by WhereClauseReset, since it
			/// keeps no per-column state.
			/// </summary>
			private _V_UserRole.WhereClause.TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// One cached parameter per column. Null means that column's cached property has not
			/// been read since the clause was created or last reset.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _ID_W = null;
			private MyGeneration.dOOdads.WhereParameter _UserID_W = null;
			private MyGeneration.dOOdads.WhereParameter _RoleID_W = null;
			private MyGeneration.dOOdads.WhereParameter _CreatedBy_W = null;
			private MyGeneration.dOOdads.WhereParameter _CreationDate_W = null;
			private MyGeneration.dOOdads.WhereParameter _Active_W = null;
			private MyGeneration.dOOdads.WhereParameter _Name_W = null;
			private MyGeneration.dOOdads.WhereParameter _ClinicID_W = null;
			private MyGeneration.dOOdads.WhereParameter _ClinicBranchID_W = null;
			
			/// <summary>
			/// Clears every cached parameter and then flushes the Query's where parameters, so the
			/// cache and the Query start empty together. Clearing only the fields would leave old
			/// conditions in the Query, while flushing only the Query would leave stale cached
			/// objects.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_ID_W = null;
				
				_UserID_W = null;
				
				_RoleID_W = null;
				
				_CreatedBy_W = null;
				
				_CreationDate_W = null;
				
				_Active_W = null;
				
				_Name_W = null;
				
				_ClinicID_W = null;
				
				_ClinicBranchID_W = null;
				
				// Must run after the fields are cleared, or together with them, so a later read of
				// a cached property creates and registers a fresh parameter instead of returning
				// one the Query no longer holds.
				_entity.Query.FlushWhereParameters();
				
			}
				
			private MyGeneration.dOOdads.BusinessEntity _entity;
		}
		#endregion
		
		#region aggregateClause

		/// <summary>
		/// Works like WhereClause but registers AggregateParameter objects through
		/// AddAggregateParameter, with the same split between cached and tear-off access.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				_entity = entity;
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
					_clause = clause;
				}
				
				public AggregateParameter ID
				{
					get
					{
						// As with the where tear-offs, every read creates and registers a new
						// aggregate, so two reads of TearOff.ID add two aggregates on ID.
						AggregateParameter aggregate = new AggregateParameter("ID", _V_UserRole.Parameters.ID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter UserID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("UserID", _V_UserRole.Parameters.UserID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter RoleID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("RoleID", _V_UserRole.Parameters.RoleID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter CreatedBy
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("CreatedBy", _V_UserRole.Parameters.CreatedBy);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter CreationDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("CreationDate", _V_UserRole.Parameters.CreationDate);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Active
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Active", _V_UserRole.Parameters.Active);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Name
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Name", _V_UserRole.Parameters.Name);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ClinicID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ClinicID", _V_UserRole.Parameters.ClinicID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ClinicBranchID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ClinicBranchID", _V_UserRole.Parameters.ClinicBranchID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				

				private _V_UserRole.AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers an aggregate through TearOff, and later reads return the
			/// same object until AggregateClauseReset clears the field.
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

			public AggregateParameter RoleID
			{
				get
				{
					if(_RoleID_W == null)
					{
						_RoleID_W = TearOff.RoleID;
					}
					return _RoleID_W;
				}
			}

			public AggregateParameter CreatedBy
			{
				get
				{
					if(_CreatedBy_W == null)
					{
						_CreatedBy_W = TearOff.CreatedBy;
					}
					return _CreatedBy_W;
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

			private _V_UserRole.AggregateClause.TearOffAggregateParameter _tearOff;
			
			private MyGeneration.dOOdads.AggregateParameter _ID_W = null;
			private MyGeneration.dOOdads.AggregateParameter _UserID_W = null;
			private MyGeneration.dOOdads.AggregateParameter _RoleID_W = null;
			private MyGeneration.dOOdads.AggregateParameter _CreatedBy_W = null;
			private MyGeneration.dOOdads.AggregateParameter _CreationDate_W = null;
			private MyGeneration.dOOdads.AggregateParameter _Active_W = null;
			private MyGeneration.dOOdads.AggregateParameter _Name_W = null;
			private MyGeneration.dOOdads.AggregateParameter _ClinicID_W = null;
			private MyGeneration.dOOdads.AggregateParameter _ClinicBranchID_W = null;

			/// <summary>
			/// Resets the per-column aggregate cache, then empties the Query's aggregate list so
			/// both stay in agreement, in the same order as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				_ID_W = null;
			
				_UserID_W = null;
			
				_RoleID_W = null;
			
				_CreatedBy_W = null;
			
				_CreationDate_W = null;
			
				_Active_W = null;
			
				_Name_W = null;
			
				_ClinicID_W = null;
			
				_ClinicBranchID_W = null;
			
				// Without this flush, aggregates registered before the reset would still reach the
				// next load even though the cache no longer refers to them.
				_entity.Query.FlushAggregateParameters();
			}
				
			private MyGeneration.dOOdads.BusinessEntity _entity;
		}
		#endregion	

		#region Where
		/// <summary>
		/// Lazily creates the where clause bound to this entity. FlushData sets the field back to
		/// null, so the object returned here can change after a flush.
		/// </summary>
		public _V_UserRole.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					// Passing this ties the clause's parameters to this entity's Query. A clause
					// from one entity instance never adds conditions to another.
					_whereClause = new _V_UserRole.WhereClause(this);
				}
		
				return _whereClause;
			}
		}

		private _V_UserRole.WhereClause _whereClause = null;
		#endregion

		#region Aggregate
		/// <summary>
		/// Lazily creates the aggregate clause in the same way as Where, and is likewise discarded
		/// by FlushData.
		/// </summary>
		public _V_UserRole.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _V_UserRole.AggregateClause(this);
				}
		
				return _aggregateClause;
			
			}
		}

		private _V_UserRole.AggregateClause _aggregateClause = null;
		#endregion	
		
		#region ISqlTableDef

		/// <summary>
		/// Returns null for insert, and the update and delete overrides below do the same. This
		/// class builds no SQL command for writing rows to the query source.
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
		
		#endregion
	}
}
