/*
 * Maps rows of the ClinicBranchReservationDiagonstic table onto a dOOdads entity and builds the
 * SQL Server stored-procedure commands that load and save them. Loads go through LoadFromSql with
 * a procedure name built from SchemaStoredProcedure, while the insert, update and delete command
 * overrides bind fresh parameters from the nested Parameters class to row columns. Typed
 * properties and their s_ string twins read and write the current row through the base getters and
 * setters. Where and Aggregate hand out lazily created clause objects whose properties append
 * parameters to the entity's Query, and FlushData drops those clause objects.
 */
using MyGeneration.dOOdads;
using System;
using System.Data;
namespace FenroDor
{
	/// <summary>
	/// Abstract, so callers work through a subclass. Everything here is keyed by the same ten
	/// column names, which appear in the properties, the parameter factories, the command builders
	/// and the name maps; adding or renaming a column means changing each of those places in step.
	/// </summary>
	public abstract class _ClinicBranchReservationDiagonstic : BaseEntityClass
	{
		/// <summary>
		/// Created on first read of Where and set back to null by FlushData, so after a flush the
		/// next access builds a new clause with empty caches.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Same lifecycle as the where clause field: built on first read of Aggregate and dropped
		/// by FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		/// <summary>
		/// QuerySource and MappingName get the same table name, so dynamic queries and column
		/// mapping both refer to the ClinicBranchReservationDiagonstic table.
		/// </summary>
		public _ClinicBranchReservationDiagonstic()
		{
			this.QuerySource = "ClinicBranchReservationDiagonstic";
			this.MappingName = "ClinicBranchReservationDiagonstic";
		}
		
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Clears both clause objects before the base flush. Otherwise cached WhereParameter and
		/// AggregateParameter objects from the previous data would be handed out again by the Where
		/// and Aggregate properties.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Passes a null parameter list because the LoadAll procedure takes no arguments. The
		/// command text wraps the schema prefix and procedure name in one pair of brackets: with a
		/// SchemaStoredProcedure of "x." it becomes
		/// "[x.proc_ClinicBranchReservationDiagonsticLoadAll]".
		/// </summary>
		public bool LoadAll()
		{
			System.Collections.Specialized.ListDictionary parameters = null;

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationDiagonsticLoadAll]", parameters);
		}

		public virtual bool LoadByPrimaryKey(long  ID)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_ClinicBranchReservationDiagonstic.Parameters.ID, ID);


			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationDiagonsticLoadByPrimaryKey]", parameters);
		}
		
		#region Properties
	
			/// <summary>
			/// Each typed property reads or writes the named column of the current row through the
			/// base class helpers. The column name string must match the ColumnNames constants and
			/// the SourceColumn values in CreateParameters.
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
			
			public virtual long DiagonsticID
			{
				get
				{
					return base.Getlong("DiagonsticID");
				}
				
				set
				{
					base.Setlong("DiagonsticID", value);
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
			/// CreationDate and Modified map to SqlDbType.DateTime parameters. The .NET value goes
			/// through the base DateTime helpers unchanged here, so any range limits come from SQL
			/// Server's datetime type at save time.
			/// </summary>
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
			
			public virtual int ToothNum
			{
				get
				{
					return base.Getint("ToothNum");
				}
				
				set
				{
					base.Setint("ToothNum", value);
				}
			}
			
			public virtual int ToothSide
			{
				get
				{
					return base.Getint("ToothSide");
				}
				
				set
				{
					base.Setint("ToothSide", value);
				}
			}
			
			/// <summary>
			/// Stored through a Bit parameter, so the column holds true or false, or a database
			/// null set through s_Closed.
			/// </summary>
			public virtual bool Closed
			{
				get
				{
					return base.Getbool("Closed");
				}
				
				set
				{
					base.Setbool("Closed", value);
				}
			}
			
			/// <summary>
			/// String views of the typed properties. The getter turns a null column into
			/// string.Empty, and otherwise formats the value through the base AsString helper. So a
			/// null column and an empty string read back the same way.
			/// </summary>
			public virtual string s_ID
			{
				get
				{
					return base.IsColumnNull("ID") ? string.Empty : base.GetlongAsString("ID");
				}
				
				set
				{
					// Only exactly string.Empty clears the column. A null reference is not equal
					// to string.Empty, so null, like any other text, goes to the conversion
					// branch. Non-empty text is parsed by the base Set...AsString helper and
					// assigned through the typed property, so a subclass override of that property
					// still runs.
					if(string.Empty == value)
						this.SetColumnNull("ID");
					else
						this.ID = base.SetlongAsString("ID", value);
				}
			}
			
			public virtual string s_DiagonsticID
			{
				get
				{
					return base.IsColumnNull("DiagonsticID") ? string.Empty : base.GetlongAsString("DiagonsticID");
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("DiagonsticID");
					else
						this.DiagonsticID = base.SetlongAsString("DiagonsticID", value);
				}
			}
			
			public virtual string s_ClinicBranchReservationID
			{
				get
				{
					return base.IsColumnNull("ClinicBranchReservationID") ? string.Empty : base.GetlongAsString("ClinicBranchReservationID");
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("ClinicBranchReservationID");
					else
						this.ClinicBranchReservationID = base.SetlongAsString("ClinicBranchReservationID", value);
				}
			}
			
			public virtual string s_UserID
			{
				get
				{
					return base.IsColumnNull("UserID") ? string.Empty : base.GetlongAsString("UserID");
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("UserID");
					else
						this.UserID = base.SetlongAsString("UserID", value);
				}
			}
			
			public virtual string s_CreationDate
			{
				get
				{
					return base.IsColumnNull("CreationDate") ? string.Empty : base.GetDateTimeAsString("CreationDate");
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
					return base.IsColumnNull("Modified") ? string.Empty : base.GetDateTimeAsString("Modified");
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
			/// ModifiedBy is already a string, but it follows the same pattern: empty text stores a
			/// database null rather than an empty string. The Parameters factory declares it
			/// NVarChar 250.
			/// </summary>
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
						this.ModifiedBy = base.SetstringAsString("ModifiedBy", value);
				}
			}
			
			public virtual string s_ToothNum
			{
				get
				{
					return base.IsColumnNull("ToothNum") ? string.Empty : base.GetintAsString("ToothNum");
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("ToothNum");
					else
						this.ToothNum = base.SetintAsString("ToothNum", value);
				}
			}
			
			public virtual string s_ToothSide
			{
				get
				{
					return base.IsColumnNull("ToothSide") ? string.Empty : base.GetintAsString("ToothSide");
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("ToothSide");
					else
						this.ToothSide = base.SetintAsString("ToothSide", value);
				}
			}
			
			public virtual string s_Closed
			{
				get
				{
					return base.IsColumnNull("Closed") ? string.Empty : base.GetboolAsString("Closed");
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull("Closed");
					else
						this.Closed = base.SetboolAsString("Closed", value);
				}
			}
			
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Built on first read and kept until FlushData. Repeated reads share one WhereClause, and
		/// so share its per-column cache of parameters.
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
		/// Lazily built like Where and cleared by FlushData. Each AggregateClause keeps its own
		/// cache, apart from the where clause.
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
		
		protected override IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationDiagonsticInsert]";
			this.CreateParameters(cmd);
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters[_ClinicBranchReservationDiagonstic.Parameters.ID.ParameterName];
			p.Direction = ParameterDirection.Output;

			return cmd;
		}
		
		/// <summary>
		/// Binds all ten columns as inputs, including ID. The Update procedure therefore receives
		/// the key of the row being changed together with its current values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationDiagonsticUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationDiagonsticDelete]";
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(_ClinicBranchReservationDiagonstic.Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = DataRowVersion.Current;


			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column, each bound to its column and to the Current row version,
		/// so saves send the values as edited rather than as loaded. It returns the same command it
		/// was given, and both callers shown here ignore that return value.
		/// </summary>
		private IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(_ClinicBranchReservationDiagonstic.Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_ClinicBranchReservationDiagonstic.Parameters.DiagonsticID);
			p.SourceColumn = "DiagonsticID";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_ClinicBranchReservationDiagonstic.Parameters.ClinicBranchReservationID);
			p.SourceColumn = "ClinicBranchReservationID";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_ClinicBranchReservationDiagonstic.Parameters.UserID);
			p.SourceColumn = "UserID";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_ClinicBranchReservationDiagonstic.Parameters.CreationDate);
			p.SourceColumn = "CreationDate";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_ClinicBranchReservationDiagonstic.Parameters.Modified);
			p.SourceColumn = "Modified";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_ClinicBranchReservationDiagonstic.Parameters.ModifiedBy);
			p.SourceColumn = "ModifiedBy";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_ClinicBranchReservationDiagonstic.Parameters.ToothNum);
			p.SourceColumn = "ToothNum";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_ClinicBranchReservationDiagonstic.Parameters.ToothSide);
			p.SourceColumn = "ToothSide";
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_ClinicBranchReservationDiagonstic.Parameters.Closed);
			p.SourceColumn = "Closed";
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}

		#region Parameters
		/// <summary>
		/// Each getter builds a new SqlParameter on every call. SqlClient lets a parameter belong
		/// to only one parameter collection, so sharing one instance across commands or where
		/// clauses would fail. Size 0 is used for fixed-width types, and ModifiedBy gets an
		/// explicit 250.
		/// </summary>
		protected class Parameters 
		{
			public static System.Data.SqlClient.SqlParameter ID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter DiagonsticID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@DiagonsticID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter ClinicBranchReservationID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ClinicBranchReservationID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter UserID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@UserID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter CreationDate
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@CreationDate", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Modified
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Modified", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter ModifiedBy
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ModifiedBy", System.Data.SqlDbType.NVarChar, 250);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter ToothNum
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ToothNum", System.Data.SqlDbType.Int, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter ToothSide
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ToothSide", System.Data.SqlDbType.Int, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Closed
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Closed", System.Data.SqlDbType.Bit, 0);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Column-name constants plus a lookup to property names. Here each column name equals its
		/// property name, so the map returns its input for any of the ten known names.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ID = "ID";
			public const string DiagonsticID = "DiagonsticID";
			public const string ClinicBranchReservationID = "ClinicBranchReservationID";
			public const string UserID = "UserID";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string ToothNum = "ToothNum";
			public const string ToothSide = "ToothSide";
			public const string Closed = "Closed";

			/// <summary>
			/// Fills the table on the first call and reuses it afterwards. A name outside the ten
			/// known columns is not a key, and the Hashtable indexer returns null for it, so the
			/// cast yields null rather than throwing.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[ID] = _ClinicBranchReservationDiagonstic.PropertyNames.ID;
					ht[DiagonsticID] = _ClinicBranchReservationDiagonstic.PropertyNames.DiagonsticID;
					ht[ClinicBranchReservationID] = _ClinicBranchReservationDiagonstic.PropertyNames.ClinicBranchReservationID;
					ht[UserID] = _ClinicBranchReservationDiagonstic.PropertyNames.UserID;
					ht[CreationDate] = _ClinicBranchReservationDiagonstic.PropertyNames.CreationDate;
					ht[Modified] = _ClinicBranchReservationDiagonstic.PropertyNames.Modified;
					ht[ModifiedBy] = _ClinicBranchReservationDiagonstic.PropertyNames.ModifiedBy;
					ht[ToothNum] = _ClinicBranchReservationDiagonstic.PropertyNames.ToothNum;
					ht[ToothSide] = _ClinicBranchReservationDiagonstic.PropertyNames.ToothSide;
					ht[Closed] = _ClinicBranchReservationDiagonstic.PropertyNames.Closed;

				}
				return (string)ht[columnName];
			}

			static private System.Collections.Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Reverse of ColumnNames: property names to column names, with the same identical
		/// spellings.
		/// </summary>
		public class PropertyNames
		{ 
			public const string ID = "ID";
			public const string DiagonsticID = "DiagonsticID";
			public const string ClinicBranchReservationID = "ClinicBranchReservationID";
			public const string UserID = "UserID";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string ToothNum = "ToothNum";
			public const string ToothSide = "ToothSide";
			public const string Closed = "Closed";

			/// <summary>
			/// Fills its own table on first use. An unknown property name gives null, for example
			/// ToColumnName("s_ID") returns null because only unprefixed names are keys.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[ID] = _ClinicBranchReservationDiagonstic.ColumnNames.ID;
					ht[DiagonsticID] = _ClinicBranchReservationDiagonstic.ColumnNames.DiagonsticID;
					ht[ClinicBranchReservationID] = _ClinicBranchReservationDiagonstic.ColumnNames.ClinicBranchReservationID;
					ht[UserID] = _ClinicBranchReservationDiagonstic.ColumnNames.UserID;
					ht[CreationDate] = _ClinicBranchReservationDiagonstic.ColumnNames.CreationDate;
					ht[Modified] = _ClinicBranchReservationDiagonstic.ColumnNames.Modified;
					ht[ModifiedBy] = _ClinicBranchReservationDiagonstic.ColumnNames.ModifiedBy;
					ht[ToothNum] = _ClinicBranchReservationDiagonstic.ColumnNames.ToothNum;
					ht[ToothSide] = _ClinicBranchReservationDiagonstic.ColumnNames.ToothSide;
					ht[Closed] = _ClinicBranchReservationDiagonstic.ColumnNames.Closed;

				}
				return (string)ht[propertyName];
			}

			static private System.Collections.Hashtable ht = null; 
		}
		#endregion
	
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, for code that binds to them by name. It has no lookup
		/// table, unlike the two classes above.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string ID = "s_ID";
			public const string DiagonsticID = "s_DiagonsticID";
			public const string ClinicBranchReservationID = "s_ClinicBranchReservationID";
			public const string UserID = "s_UserID";
			public const string CreationDate = "s_CreationDate";
			public const string Modified = "s_Modified";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string ToothNum = "s_ToothNum";
			public const string ToothSide = "s_ToothSide";
			public const string Closed = "s_Closed";

		}
		#endregion
		
		#region WhereClause
		/// <summary>
		/// Holds the entity so nested tear-off objects can reach its Query. The nested class reads
		/// the private _entity field directly, which C# permits for nested types.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// One tear-off object per clause, created on first use. It holds no per-column state,
			/// so sharing it is harmless.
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
			/// Each property read creates a new WhereParameter and appends it to the entity's
			/// Query. Reading the same property twice therefore adds two conditions on that column.
			/// That is how a caller puts more than one condition on one column, for example a lower
			/// and an upper bound on CreationDate.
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
						WhereParameter where = new WhereParameter("ID", _ClinicBranchReservationDiagonstic.Parameters.ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DiagonsticID
				{
					get
					{
						WhereParameter where = new WhereParameter("DiagonsticID", _ClinicBranchReservationDiagonstic.Parameters.DiagonsticID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ClinicBranchReservationID
				{
					get
					{
						WhereParameter where = new WhereParameter("ClinicBranchReservationID", _ClinicBranchReservationDiagonstic.Parameters.ClinicBranchReservationID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter UserID
				{
					get
					{
						WhereParameter where = new WhereParameter("UserID", _ClinicBranchReservationDiagonstic.Parameters.UserID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter where = new WhereParameter("CreationDate", _ClinicBranchReservationDiagonstic.Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Modified
				{
					get
					{
						WhereParameter where = new WhereParameter("Modified", _ClinicBranchReservationDiagonstic.Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter where = new WhereParameter("ModifiedBy", _ClinicBranchReservationDiagonstic.Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ToothNum
				{
					get
					{
						WhereParameter where = new WhereParameter("ToothNum", _ClinicBranchReservationDiagonstic.Parameters.ToothNum);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ToothSide
				{
					get
					{
						WhereParameter where = new WhereParameter("ToothSide", _ClinicBranchReservationDiagonstic.Parameters.ToothSide);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Closed
				{
					get
					{
						WhereParameter where = new WhereParameter("Closed", _ClinicBranchReservationDiagonstic.Parameters.Closed);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Back-reference used by every property to reach the owning entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Cached access: the first read tears off a parameter and adds it to the query, and
			/// later reads return that same object. Reading Where.ID twice adds one condition,
			/// while Where.TearOff.ID twice adds two.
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

			public WhereParameter DiagonsticID
			{
				get
				{
					if(_DiagonsticID_W == null)
					{
						_DiagonsticID_W = TearOff.DiagonsticID;
					}

					return _DiagonsticID_W;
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

			public WhereParameter ToothNum
			{
				get
				{
					if(_ToothNum_W == null)
					{
						_ToothNum_W = TearOff.ToothNum;
					}

					return _ToothNum_W;
				}
			}

			public WhereParameter ToothSide
			{
				get
				{
					if(_ToothSide_W == null)
					{
						_ToothSide_W = TearOff.ToothSide;
					}

					return _ToothSide_W;
				}
			}

			public WhereParameter Closed
			{
				get
				{
					if(_Closed_W == null)
					{
						_Closed_W = TearOff.Closed;
					}

					return _Closed_W;
				}
			}

			/// <summary>
			/// The per-column caches below start as null. They are filled one at a time by the
			/// matching properties and cleared together by WhereClauseReset.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			private WhereParameter _ID_W = null;
			private WhereParameter _DiagonsticID_W = null;
			private WhereParameter _ClinicBranchReservationID_W = null;
			private WhereParameter _UserID_W = null;
			private WhereParameter _CreationDate_W = null;
			private WhereParameter _Modified_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _ToothNum_W = null;
			private WhereParameter _ToothSide_W = null;
			private WhereParameter _Closed_W = null;

			/// <summary>
			/// Clears the caches and also flushes the Query's where parameters. Both are needed:
			/// flushing alone would leave cached parameters that are no longer in the query, and
			/// clearing alone would leave old conditions applied.
			/// </summary>
			public void WhereClauseReset()
			{
				_ID_W = null;
				_DiagonsticID_W = null;
				_ClinicBranchReservationID_W = null;
				_UserID_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_ToothNum_W = null;
				_ToothSide_W = null;
				_Closed_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private BusinessEntity _entity;
		}
		#endregion

		#region AggregateClause
		/// <summary>
		/// Same structure as WhereClause, but its parameters go into the Query's aggregate list
		/// instead of its where list.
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
			/// <summary>
			/// As with the where tear-offs, every property read creates and registers a new
			/// AggregateParameter. Repeated reads add repeated aggregates over the same column.
			/// </summary>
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
						AggregateParameter aggregate = new AggregateParameter("ID", _ClinicBranchReservationDiagonstic.Parameters.ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter DiagonsticID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("DiagonsticID", _ClinicBranchReservationDiagonstic.Parameters.DiagonsticID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ClinicBranchReservationID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ClinicBranchReservationID", _ClinicBranchReservationDiagonstic.Parameters.ClinicBranchReservationID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter UserID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("UserID", _ClinicBranchReservationDiagonstic.Parameters.UserID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter CreationDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("CreationDate", _ClinicBranchReservationDiagonstic.Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Modified", _ClinicBranchReservationDiagonstic.Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ModifiedBy", _ClinicBranchReservationDiagonstic.Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ToothNum
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ToothNum", _ClinicBranchReservationDiagonstic.Parameters.ToothNum);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ToothSide
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ToothSide", _ClinicBranchReservationDiagonstic.Parameters.ToothSide);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Closed
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Closed", _ClinicBranchReservationDiagonstic.Parameters.Closed);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				private AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// Returns one cached AggregateParameter per column. The backing fields use the same _W
			/// suffix as in the where clause but hold aggregate parameters.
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

			public AggregateParameter DiagonsticID
			{
				get
				{
					if(_DiagonsticID_W == null)
					{
						_DiagonsticID_W = TearOff.DiagonsticID;
					}

					return _DiagonsticID_W;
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

			public AggregateParameter ToothNum
			{
				get
				{
					if(_ToothNum_W == null)
					{
						_ToothNum_W = TearOff.ToothNum;
					}

					return _ToothNum_W;
				}
			}

			public AggregateParameter ToothSide
			{
				get
				{
					if(_ToothSide_W == null)
					{
						_ToothSide_W = TearOff.ToothSide;
					}

					return _ToothSide_W;
				}
			}

			public AggregateParameter Closed
			{
				get
				{
					if(_Closed_W == null)
					{
						_Closed_W = TearOff.Closed;
					}

					return _Closed_W;
				}
			}

			private TearOffAggregateParameter _tearOff;
			private AggregateParameter _ID_W = null;
			private AggregateParameter _DiagonsticID_W = null;
			private AggregateParameter _ClinicBranchReservationID_W = null;
			private AggregateParameter _UserID_W = null;
			private AggregateParameter _CreationDate_W = null;
			private AggregateParameter _Modified_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _ToothNum_W = null;
			private AggregateParameter _ToothSide_W = null;
			private AggregateParameter _Closed_W = null;

			/// <summary>
			/// Clears the cached aggregate parameters and flushes the Query's aggregate list, so a
			/// later read of any column property registers a fresh aggregate. This mirrors
			/// WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ID_W = null;
				_DiagonsticID_W = null;
				_ClinicBranchReservationID_W = null;
				_UserID_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_ToothNum_W = null;
				_ToothSide_W = null;
				_Closed_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			private BusinessEntity _entity;
		}
		#endregion
		
	}
}
