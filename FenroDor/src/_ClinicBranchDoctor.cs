/*
 * Maps one table row onto typed properties and sends loads, inserts, updates and deletes through
 * stored procedures whose names join SchemaStoredProcedure to a fixed proc_ClinicBranchDoctor
 * name. The nested Parameters class hands out a fresh SqlParameter per column, and those
 * definitions feed the two load methods, the insert/update/delete commands (bound to row columns
 * through SourceColumn) and the where and aggregate builders. Typed properties read and write
 * columns by name through the base class, while the s_ properties convert to and from text,
 * treating the empty string as a database null. Where and Aggregate are created lazily, shared by
 * every caller of one entity, and dropped by FlushData.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using System.Data.Common;

using MyGeneration.dOOdads;

namespace FenroDor
{
	/// <summary>
	/// Being abstract, this class is used through a subclass; its members are virtual or
	/// overridable so that subclass can change them.
	/// </summary>
	public abstract class _ClinicBranchDoctor : BaseEntityClass
	{
		/// <summary>
		/// Points the query source and the mapping name at the same table name before any load or
		/// query is run through the base class.
		/// </summary>
		public _ClinicBranchDoctor()
		{
			this.QuerySource = "ClinicBranchDoctor";
			this.MappingName = "ClinicBranchDoctor";
		}

		/// <summary>
		/// Adds nothing to the base behavior; it exists as an override a subclass can extend.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Clearing both builder fields makes the next read of Where or Aggregate construct a new
		/// builder whose per-column caches are all null, so no cached parameter object from an
		/// earlier query is handed back.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;		
			base.FlushData();
		}

		#region Stored Procedure Params
		
		#region Parameters Private Class
		/// <summary>
		/// Each getter builds a new SqlParameter on every read instead of returning a shared one,
		/// because an ADO.NET parameter can belong to only one command's collection at a time. Size
		/// 0 is passed for fixed-size types, where the size is not used.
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
			
			public static SqlParameter DoctorID
			{
				get
				{
					return new SqlParameter("@DoctorID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter UserID
			{
				get
				{
					return new SqlParameter("@UserID", SqlDbType.BigInt, 0);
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
			
			/// <summary>
			/// The only sized parameter: a fixed-length NChar of 10 characters, so SQL Server pads
			/// shorter values with trailing spaces.
			/// </summary>
			public static SqlParameter ModifiedBy
			{
				get
				{
					return new SqlParameter("@ModifiedBy", SqlDbType.NChar, 10);
				}
			}
			
			public static SqlParameter Rate
			{
				get
				{
					return new SqlParameter("@Rate", SqlDbType.Int, 0);
				}
			}
		}
		#endregion
		
		#endregion

		#region LoadByPrimaryKey
		/// <summary>
		/// Passing a null parameter list calls the procedure with no arguments. The schema prefix
		/// and procedure name are concatenated first and then wrapped in square brackets as one
		/// piece of text; the result is whatever LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchDoctorLoadAll]", parameters);
		}

		public virtual bool LoadByPrimaryKey(long ID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_ClinicBranchDoctor.Parameters.ID, ID);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchDoctorLoadByPrimaryKey]", parameters);
		}
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Each typed property reads or writes the column of the same name on the current row
		/// through the base class. What a getter yields for a null column is decided there, so code
		/// that must tell null apart should use IsColumnNull or the matching s_ property.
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
		
		public virtual long DoctorID
		{
			get
			{
				return base.Getlong("DoctorID");
			}
			
			set
			{
				base.Setlong("DoctorID", value);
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
		
		/// <summary>
		/// Backed by the NChar(10) parameter, so values longer than ten characters do not fit the
		/// column.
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
		
		public virtual int Rate
		{
			get
			{
				return base.Getint("Rate");
			}
			
			set
			{
				base.Setint("Rate", value);
			}
		}
		
		#endregion
	
		#region String Properties
	
		/// <summary>
		/// The getter checks IsColumnNull first and returns string.Empty for a null column,
		/// otherwise the base's text form. The setter sends only string.Empty to SetColumnNull; a
		/// null reference is not equal to string.Empty and so takes the conversion path. The
		/// converted value is stored through the virtual ID property, so a subclass override of
		/// that setter also runs.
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
		
		public virtual string s_DoctorID
		{
			get
			{
				return this.IsColumnNull("DoctorID") ? string.Empty : base.GetlongAsString("DoctorID");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("DoctorID");
				else
					this.DoctorID = base.SetlongAsString("DoctorID", value);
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
		
		/// <summary>
		/// Same pattern for the bit column: empty text sets Active to null, other text is converted
		/// by SetboolAsString and assigned through Active.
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
		
		/// <summary>
		/// Date text is parsed and formatted by the base class, so the accepted and produced
		/// formats are whatever GetDateTimeAsString and SetDateTimeAsString use.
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
		
		/// <summary>
		/// Because empty text always means null here, this property cannot store an empty string as
		/// a value; assigning "" always leaves ModifiedBy null.
		/// </summary>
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
		/// Example: assigning "" to s_Rate sets the column null and a later read of s_Rate returns
		/// ""; assigning any other text goes through SetintAsString and then the Rate setter.
		/// </summary>
		public virtual string s_Rate
		{
			get
			{
				return this.IsColumnNull("Rate") ? string.Empty : base.GetintAsString("Rate");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Rate");
				else
					this.Rate = base.SetintAsString("Rate", value);
			}
		}
		

		#endregion	
		
		#region Where Clause
		/// <summary>
		/// Returns the same builder on every read until FlushData clears the field, so conditions
		/// set through Where by different callers accumulate on this entity's query.
		/// </summary>
		public _ClinicBranchDoctor.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _ClinicBranchDoctor.WhereClause(this);
				}

				return _whereClause;
			}
		}
		
		/// <summary>
		/// Null until Where is first read, and reset to null by FlushData.
		/// </summary>
		private _ClinicBranchDoctor.WhereClause _whereClause = null;
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Lazily created and shared per entity exactly like Where, and also cleared by FlushData.
		/// </summary>
		public _ClinicBranchDoctor.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _ClinicBranchDoctor.AggregateClause(this);
				}

				return _aggregateClause;
			}
		}
		
		private _ClinicBranchDoctor.AggregateClause _aggregateClause = null;
		#endregion
		
		#region IDbCommand Interfaces Implementation
		
		#region GetInsertCommand
		protected override IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchDoctorInsert]";
			CreateParameters(cmd);
			SqlParameter p;
			p = cmd.Parameters[_ClinicBranchDoctor.Parameters.ID.ParameterName];
			p.Direction = ParameterDirection.Output;
			return cmd;
		}
		#endregion
		
		#region GetUpdateCommand
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchDoctorUpdate]";
			CreateParameters(cmd);
			return cmd;
			
		}
		
		#endregion
		
		#region GetDeleteCommand
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchDoctorDelete]";
			SqlParameter p;
			p = cmd.Parameters.Add(_ClinicBranchDoctor.Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		#endregion
		
		#region CreateParameters
		/// <summary>
		/// Adds the ten column parameters in a fixed order, each tied by SourceColumn to the column
		/// of the same name and reading the row's current version. A new column needs an entry
		/// here, in Parameters and in the name classes, or insert and update will not send it. The
		/// returned command is the same object passed in; both callers ignore the return value.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;
			p = cmd.Parameters.Add(_ClinicBranchDoctor.Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_ClinicBranchDoctor.Parameters.ClinicID);
			p.SourceColumn = "ClinicID";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_ClinicBranchDoctor.Parameters.ClinicBranchID);
			p.SourceColumn = "ClinicBranchID";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_ClinicBranchDoctor.Parameters.DoctorID);
			p.SourceColumn = "DoctorID";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_ClinicBranchDoctor.Parameters.UserID);
			p.SourceColumn = "UserID";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_ClinicBranchDoctor.Parameters.Active);
			p.SourceColumn = "Active";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_ClinicBranchDoctor.Parameters.CreationDate);
			p.SourceColumn = "CreationDate";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_ClinicBranchDoctor.Parameters.Modified);
			p.SourceColumn = "Modified";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_ClinicBranchDoctor.Parameters.ModifiedBy);
			p.SourceColumn = "ModifiedBy";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_ClinicBranchDoctor.Parameters.Rate);
			p.SourceColumn = "Rate";
			p.SourceVersion = DataRowVersion.Current;
	
			return cmd;
		}
		#endregion
	
		#endregion
		
		#region Public Static Convenience Methods
		#region ColumnNames
		/// <summary>
		/// Holds the ten column names as constants; ToPropertyName maps a column name to its
		/// property name through a static Hashtable.
		/// </summary>
		public class ColumnNames
		{ 
            public const string ID = "ID";
            public const string ClinicID = "ClinicID";
            public const string ClinicBranchID = "ClinicBranchID";
            public const string DoctorID = "DoctorID";
            public const string UserID = "UserID";
            public const string Active = "Active";
            public const string CreationDate = "CreationDate";
            public const string Modified = "Modified";
            public const string ModifiedBy = "ModifiedBy";
            public const string Rate = "Rate";

			/// <summary>
			/// The table is built on the first call and reused by later calls. Every column here
			/// has the same name as its property, so known names map to themselves, e.g. "Rate"
			/// gives "Rate"; an unknown name gives null, since a Hashtable lookup of a missing key
			/// returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchDoctor.PropertyNames.ID;
					ht[ClinicID] = _ClinicBranchDoctor.PropertyNames.ClinicID;
					ht[ClinicBranchID] = _ClinicBranchDoctor.PropertyNames.ClinicBranchID;
					ht[DoctorID] = _ClinicBranchDoctor.PropertyNames.DoctorID;
					ht[UserID] = _ClinicBranchDoctor.PropertyNames.UserID;
					ht[Active] = _ClinicBranchDoctor.PropertyNames.Active;
					ht[CreationDate] = _ClinicBranchDoctor.PropertyNames.CreationDate;
					ht[Modified] = _ClinicBranchDoctor.PropertyNames.Modified;
					ht[ModifiedBy] = _ClinicBranchDoctor.PropertyNames.ModifiedBy;
					ht[Rate] = _ClinicBranchDoctor.PropertyNames.Rate;

				}

				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table serves every instance and both calls of the entity type.
			/// </summary>
			private static Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Mirror of ColumnNames: the constants name the typed properties, and ToColumnName maps
		/// them back to column names.
		/// </summary>
		public class PropertyNames
		{ 
            public const string ID = "ID";
            public const string ClinicID = "ClinicID";
            public const string ClinicBranchID = "ClinicBranchID";
            public const string DoctorID = "DoctorID";
            public const string UserID = "UserID";
            public const string Active = "Active";
            public const string CreationDate = "CreationDate";
            public const string Modified = "Modified";
            public const string ModifiedBy = "ModifiedBy";
            public const string Rate = "Rate";

			/// <summary>
			/// Built lazily like ToPropertyName's table; a name outside the ten constants returns
			/// null, e.g. "s_Rate" is not a key here.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchDoctor.ColumnNames.ID;
					ht[ClinicID] = _ClinicBranchDoctor.ColumnNames.ClinicID;
					ht[ClinicBranchID] = _ClinicBranchDoctor.ColumnNames.ClinicBranchID;
					ht[DoctorID] = _ClinicBranchDoctor.ColumnNames.DoctorID;
					ht[UserID] = _ClinicBranchDoctor.ColumnNames.UserID;
					ht[Active] = _ClinicBranchDoctor.ColumnNames.Active;
					ht[CreationDate] = _ClinicBranchDoctor.ColumnNames.CreationDate;
					ht[Modified] = _ClinicBranchDoctor.ColumnNames.Modified;
					ht[ModifiedBy] = _ClinicBranchDoctor.ColumnNames.ModifiedBy;
					ht[Rate] = _ClinicBranchDoctor.ColumnNames.Rate;

				}

				return (string)ht[propertyName];
			}

			private static Hashtable ht = null;
		}
		#endregion
		#region StringPropertyNames
		/// <summary>
		/// Gives the names of the text properties for each column, e.g. Rate maps to "s_Rate";
		/// there is no lookup method for these.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string ID = "s_ID";
            public const string ClinicID = "s_ClinicID";
            public const string ClinicBranchID = "s_ClinicBranchID";
            public const string DoctorID = "s_DoctorID";
            public const string UserID = "s_UserID";
            public const string Active = "s_Active";
            public const string CreationDate = "s_CreationDate";
            public const string Modified = "s_Modified";
            public const string ModifiedBy = "s_ModifiedBy";
            public const string Rate = "s_Rate";
		}
		#endregion
		#endregion
		
		#region WhereClause
		/// <summary>
		/// Builds filter conditions on the owning entity's query. Its per-column properties
		/// register one condition per column and then keep returning it, while TearOff registers a
		/// new condition on every read.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept only to reach its Query object, which is where every condition
			/// created through this clause is registered.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and kept for this clause's lifetime; WhereClauseReset does not
			/// clear it, since it holds no per-query state.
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
			/// Every property read creates a new WhereParameter and adds it to the entity's query,
			/// so reading TearOff.Rate twice adds two separate conditions on Rate and lets one
			/// column appear in several conditions.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				/// <summary>
				/// The first argument is the column name and the second a fresh parameter object
				/// from Parameters, so no two conditions share one SqlParameter.
				/// </summary>
				public WhereParameter ID
				{
					get
					{
						WhereParameter where = new WhereParameter("ID", _ClinicBranchDoctor.Parameters.ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ClinicID
				{
					get
					{
						WhereParameter where = new WhereParameter("ClinicID", _ClinicBranchDoctor.Parameters.ClinicID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ClinicBranchID
				{
					get
					{
						WhereParameter where = new WhereParameter("ClinicBranchID", _ClinicBranchDoctor.Parameters.ClinicBranchID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter DoctorID
				{
					get
					{
						WhereParameter where = new WhereParameter("DoctorID", _ClinicBranchDoctor.Parameters.DoctorID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter UserID
				{
					get
					{
						WhereParameter where = new WhereParameter("UserID", _ClinicBranchDoctor.Parameters.UserID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Active
				{
					get
					{
						WhereParameter where = new WhereParameter("Active", _ClinicBranchDoctor.Parameters.Active);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter where = new WhereParameter("CreationDate", _ClinicBranchDoctor.Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Modified
				{
					get
					{
						WhereParameter where = new WhereParameter("Modified", _ClinicBranchDoctor.Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter where = new WhereParameter("ModifiedBy", _ClinicBranchDoctor.Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Rate
				{
					get
					{
						WhereParameter where = new WhereParameter("Rate", _ClinicBranchDoctor.Parameters.Rate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _ClinicBranchDoctor.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers a condition through TearOff and caches it; later reads
			/// return that same object without registering again. Example: reading Where.ID three
			/// times adds one condition, not three.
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
			
			public WhereParameter Rate
			{
				get
				{
					if(_Rate_W == null)
					{
						_Rate_W = TearOff.Rate;
					}
					
					return _Rate_W;
				}
			}
			
		    /// <summary>
		    /// Both steps are needed: clearing only the cached fields would leave the old
		    /// conditions in the query, and flushing only the query would leave cached objects that
		    /// are no longer registered, so values set on them later would not reach the next
		    /// query.
		    /// </summary>
		    public void WhereClauseReset()
			{
                _ID_W = null;
				_ClinicID_W = null;
				_ClinicBranchID_W = null;
				_DoctorID_W = null;
				_UserID_W = null;
				_Active_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_Rate_W = null;
				_entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache per column, null until its property is first read and set back to null by
			/// WhereClauseReset.
			/// </summary>
			private WhereParameter _ID_W = null;
			private WhereParameter _ClinicID_W = null;
			private WhereParameter _ClinicBranchID_W = null;
			private WhereParameter _DoctorID_W = null;
			private WhereParameter _UserID_W = null;
			private WhereParameter _Active_W = null;
			private WhereParameter _CreationDate_W = null;
			private WhereParameter _Modified_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _Rate_W = null;
			
			/// <summary>
			/// Reached by the tear-off through _clause._entity, which a nested class may do even
			/// though the field is private.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Builds aggregate expressions on the owning entity's query with the same scheme as
		/// WhereClause: cached per-column parameters plus a tear-off that creates a new one on
		/// every read.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Lazily created once per clause and not cleared by AggregateClauseReset.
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
			/// <summary>
			/// Each read creates a new AggregateParameter and adds it to the entity's query, so
			/// repeated reads add repeated aggregates on the same column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				
				/// <summary>
				/// Column name plus a fresh parameter object, matching the pattern used by the
				/// where tear-off.
				/// </summary>
				public AggregateParameter ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ID", _ClinicBranchDoctor.Parameters.ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ClinicID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ClinicID", _ClinicBranchDoctor.Parameters.ClinicID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ClinicBranchID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ClinicBranchID", _ClinicBranchDoctor.Parameters.ClinicBranchID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter DoctorID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("DoctorID", _ClinicBranchDoctor.Parameters.DoctorID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter UserID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("UserID", _ClinicBranchDoctor.Parameters.UserID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Active
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Active", _ClinicBranchDoctor.Parameters.Active);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter CreationDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("CreationDate", _ClinicBranchDoctor.Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Modified", _ClinicBranchDoctor.Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ModifiedBy", _ClinicBranchDoctor.Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Rate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Rate", _ClinicBranchDoctor.Parameters.Rate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private _ClinicBranchDoctor.AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached after the first read so repeated reads of Aggregate.ID register only one
			/// aggregate on the query.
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
			
			public AggregateParameter Rate
			{
				get
				{
					if(_Rate_W == null)
					{
						_Rate_W = TearOff.Rate;
					}
					
					return _Rate_W;
				}
			}
			
		    /// <summary>
		    /// Clears the cached fields and flushes the query's aggregate list together, for the
		    /// same reason as WhereClauseReset: either step alone leaves the caches and the query
		    /// out of step.
		    /// </summary>
		    public void AggregateClauseReset()
			{
                _ID_W = null;
				_ClinicID_W = null;
				_ClinicBranchID_W = null;
				_DoctorID_W = null;
				_UserID_W = null;
				_Active_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_Rate_W = null;
				_entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// These caches reuse the _W suffix of the where fields but hold aggregate parameters;
			/// each stays null until its property is first read.
			/// </summary>
			private AggregateParameter _ID_W = null;
			private AggregateParameter _ClinicID_W = null;
			private AggregateParameter _ClinicBranchID_W = null;
			private AggregateParameter _DoctorID_W = null;
			private AggregateParameter _UserID_W = null;
			private AggregateParameter _Active_W = null;
			private AggregateParameter _CreationDate_W = null;
			private AggregateParameter _Modified_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _Rate_W = null;
			
			/// <summary>
			/// The entity whose Query receives every aggregate parameter created through this
			/// clause.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}
		#endregion
		
	}
}
