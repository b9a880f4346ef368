/*
 * Maps the Application source onto a typed entity built on BaseEntityClass. Each property reads or
 * writes one named column through the base Get and Set helpers, and s_ExpirationDate offers the
 * same date as text. Where lazily creates one WhereClause per entity. That clause caches one
 * WhereParameter per filter column and registers it on the entity's Query. FlushData drops the
 * cached clause, so filters built afterwards start from a new one.
 */
namespace FenroDor
{
	public abstract class _Application : BaseEntityClass
	{
		/// <summary>
		/// Cached filter builder; stays null until Where is first read and goes back to null in
		/// FlushData.
		/// </summary>
		private _Application.WhereClause _whereClause = null;
		public _Application()
		{
			// Points the base class at the Application source; both the query source and the
			// mapping name use this same name.
			this.QuerySource = "Application";
			this.MappingName = "Application";
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Dropping the cached clause also drops its cached parameters, so the next read of
			// Where builds a new WhereClause with none cached.
			_whereClause = null;
			base.FlushData();
		}
		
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
		
		public virtual System.DateTime ExpirationDate
		{
			get
			{
				return base.GetDateTime("ExpirationDate");
			}
			set
			{
				base.SetDateTime("ExpirationDate", value);
			}
		}
		
		/// <summary>
		/// Text form of ExpirationDate. A null column reads as string.Empty. Only an exact
		/// string.Empty clears the column. Any other value, null included, goes to
		/// SetDateTimeAsString, and its result is written through ExpirationDate.
		/// </summary>
		public virtual string s_ExpirationDate
		{
			get
			{
				return base.IsColumnNull("ExpirationDate") ? string.Empty : base.GetDateTimeAsString("ExpirationDate");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ExpirationDate");
				else
					this.ExpirationDate = base.SetDateTimeAsString("ExpirationDate", value);
			}
		}
		
		/// <summary>
		/// Created on first read and kept until FlushData, so every read in between returns the
		/// same clause and the same cached parameters.
		/// </summary>
		public _Application.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _Application.WhereClause(this);
				}
				return _whereClause;
			}
		}
		
		/// <summary>
		/// The insert, update and delete builders all return null, so this class supplies no
		/// command of its own for any of them.
		/// </summary>
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			return null;
		}
		
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			return null;
		}
		
		#region Parameters
		
		/// <summary>
		/// Each getter builds a new SqlParameter, so no two filters share one instance.
		/// ApplicationID is NVarChar with size 250. ClinicID is BigInt, a fixed-size type, so its
		/// size of 0 plays no part.
		/// </summary>
		protected class Parameters
		{
			public static System.Data.SqlClient.SqlParameter ApplicationID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ApplicationID", System.Data.SqlDbType.NVarChar, 250);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter ClinicID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ClinicID", System.Data.SqlDbType.BigInt, 0);
				}
			}
		}
		#endregion
		
		#region WhereClause
		
		/// <summary>
		/// Builds filters for one entity. The named members register a parameter once and reuse it,
		/// while the TearOff members register a new one on every read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One tear-off helper per clause, made on first read and kept even across
			/// WhereClauseReset.
			/// </summary>
			public _Application.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _Application.WhereClause.TearOffWhereParameter(this);
					}
					return _tearOff;
				}
			}
			
			#region WhereParameter TearOff's
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_Application.WhereClause clause)
				{
					this._clause = clause;
				}
				
				public MyGeneration.dOOdads.WhereParameter ApplicationID
				{
					get
					{
						// Every read creates another parameter and adds it to the entity's Query.
						// Reading twice therefore registers two ApplicationID parameters, which
						// lets one query test the column against two values.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("ApplicationID", _Application.Parameters.ApplicationID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter ClinicID
				{
					get
					{
						// Same pattern as ApplicationID, using a fresh BigInt @ClinicID parameter
						// on each read.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("ClinicID", _Application.Parameters.ClinicID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _Application.WhereClause _clause;
			}
			#endregion
			
			/// <summary>
			/// Goes through TearOff only on the first read and returns that cached parameter
			/// afterwards. Setting its value again therefore changes the one existing condition
			/// instead of adding another.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter ApplicationID
			{
				get
				{
					if(_ApplicationID_W == null)
					{
						_ApplicationID_W = TearOff.ApplicationID;
					}
					return _ApplicationID_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter ClinicID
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
			
			/// <summary>
			/// Forgets both cached parameters and flushes all where parameters from the entity's
			/// Query, so the next named read registers a fresh one.
			/// </summary>
			public void WhereClauseReset()
			{
				_ApplicationID_W = null;
				_ClinicID_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// The entity whose Query receives every parameter this clause or its tear-off helper
			/// creates.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
			private _Application.WhereClause.TearOffWhereParameter _tearOff;
			
			private MyGeneration.dOOdads.WhereParameter _ApplicationID_W = null;
			private MyGeneration.dOOdads.WhereParameter _ClinicID_W = null;
		}
		#endregion
	}
}
