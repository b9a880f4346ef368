/*
 * Typed ClinicBranch entity on BaseEntityClass. It covers the branch's identity, contact, location
 * and audit columns. Each typed property reads or writes one column. The s_ properties give text
 * forms of the numeric columns, where an empty string stands for null. Rows load by key through a
 * stored procedure or through filters added via Where. Where lazily creates a WhereClause whose
 * cached ClinicID parameter goes onto the entity's Query. FlushData discards that clause.
 */
namespace FenroDor
{
	public abstract class _ClinicBranch : BaseEntityClass
	{
		/// <summary>
		/// Cached filter builder; null until Where is first read, and set back to null by
		/// FlushData.
		/// </summary>
		private _ClinicBranch.WhereClause _whereClause = null;
		public _ClinicBranch()
		{
			this.QuerySource = "ClinicBranch";
			this.MappingName = "ClinicBranch";
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Clearing the cached clause first means a Where read after the flush starts a new
			// clause with no cached ClinicID parameter.
			_whereClause = null;
			base.FlushData();
		}
		
		public virtual bool LoadByPrimaryKey(long ID)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_ClinicBranch.Parameters.ID, ID);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchLoadByPrimaryKey]", parameters);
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
		
		public virtual string Address
		{
			get
			{
				return base.Getstring("Address");
			}
			set
			{
				base.Setstring("Address", value);
			}
		}
		
		/// <summary>
		/// AreaID is long, the same type that _Area.LoadByPrimaryKey takes as its key.
		/// </summary>
		public virtual long AreaID
		{
			get
			{
				return base.Getlong("AreaID");
			}
			set
			{
				base.Setlong("AreaID", value);
			}
		}
		
		/// <summary>
		/// CountryID and GovernorateID are int, unlike the long ID columns, so their text forms go
		/// through the int helpers.
		/// </summary>
		public virtual int CountryID
		{
			get
			{
				return base.Getint("CountryID");
			}
			set
			{
				base.Setint("CountryID", value);
			}
		}
		
		public virtual int GovernorateID
		{
			get
			{
				return base.Getint("GovernorateID");
			}
			set
			{
				base.Setint("GovernorateID", value);
			}
		}
		
		public virtual long BranchAdminUserID
		{
			get
			{
				return base.Getlong("BranchAdminUserID");
			}
			set
			{
				base.Setlong("BranchAdminUserID", value);
			}
		}
		
		public virtual string Tel
		{
			get
			{
				return base.Getstring("Tel");
			}
			set
			{
				base.Setstring("Tel", value);
			}
		}
		
		public virtual string Tel2
		{
			get
			{
				return base.Getstring("Tel2");
			}
			set
			{
				base.Setstring("Tel2", value);
			}
		}
		
		public virtual string Mobile
		{
			get
			{
				return base.Getstring("Mobile");
			}
			set
			{
				base.Setstring("Mobile", value);
			}
		}
		
		public virtual string Mobile2
		{
			get
			{
				return base.Getstring("Mobile2");
			}
			set
			{
				base.Setstring("Mobile2", value);
			}
		}
		
		public virtual string Fax
		{
			get
			{
				return base.Getstring("Fax");
			}
			set
			{
				base.Setstring("Fax", value);
			}
		}
		
		public virtual string Fax2
		{
			get
			{
				return base.Getstring("Fax2");
			}
			set
			{
				base.Setstring("Fax2", value);
			}
		}
		
		/// <summary>
		/// Rate is decimal; its text form goes through the decimal helpers in s_Rate.
		/// </summary>
		public virtual decimal Rate
		{
			get
			{
				return base.Getdecimal("Rate");
			}
			set
			{
				base.Setdecimal("Rate", value);
			}
		}
		
		/// <summary>
		/// CreationDate and Modified have no text form in this class, so null handling for them
		/// rests on the base helpers.
		/// </summary>
		public virtual System.DateTime CreationDate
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
		
		/// <summary>
		/// A null ID reads as string.Empty. Assigning string.Empty sets the column to null.
		/// Assigning "42" instead goes through SetlongAsString, and its result is stored through
		/// ID. A null string is not string.Empty, so it is passed to the conversion as well.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return base.IsColumnNull("ID") ? string.Empty : base.GetlongAsString("ID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ID");
				else
					this.ID = base.SetlongAsString("ID", value);
			}
		}
		
		/// <summary>
		/// Same empty-means-null rule as s_ID, applied to AreaID with the long helpers.
		/// </summary>
		public virtual string s_AreaID
		{
			get
			{
				return base.IsColumnNull("AreaID") ? string.Empty : base.GetlongAsString("AreaID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("AreaID");
				else
					this.AreaID = base.SetlongAsString("AreaID", value);
			}
		}
		
		/// <summary>
		/// Same empty-means-null rule, but for an int column, so GetintAsString and SetintAsString
		/// are used.
		/// </summary>
		public virtual string s_CountryID
		{
			get
			{
				return base.IsColumnNull("CountryID") ? string.Empty : base.GetintAsString("CountryID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("CountryID");
				else
					this.CountryID = base.SetintAsString("CountryID", value);
			}
		}
		
		/// <summary>
		/// Same int-based rule as s_CountryID, applied to GovernorateID.
		/// </summary>
		public virtual string s_GovernorateID
		{
			get
			{
				return base.IsColumnNull("GovernorateID") ? string.Empty : base.GetintAsString("GovernorateID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("GovernorateID");
				else
					this.GovernorateID = base.SetintAsString("GovernorateID", value);
			}
		}
		
		/// <summary>
		/// Same long-based rule as s_ID, applied to BranchAdminUserID.
		/// </summary>
		public virtual string s_BranchAdminUserID
		{
			get
			{
				return base.IsColumnNull("BranchAdminUserID") ? string.Empty : base.GetlongAsString("BranchAdminUserID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("BranchAdminUserID");
				else
					this.BranchAdminUserID = base.SetlongAsString("BranchAdminUserID", value);
			}
		}
		
		/// <summary>
		/// Same empty-means-null rule, using the decimal helpers, so "" clears Rate and other text
		/// is converted by SetdecimalAsString.
		/// </summary>
		public virtual string s_Rate
		{
			get
			{
				return base.IsColumnNull("Rate") ? string.Empty : base.GetdecimalAsString("Rate");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Rate");
				else
					this.Rate = base.SetdecimalAsString("Rate", value);
			}
		}
		
		/// <summary>
		/// Created on first read and reused until FlushData, so repeated Where.ClinicID reads act
		/// on one clause.
		/// </summary>
		public _ClinicBranch.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _ClinicBranch.WhereClause(this);
				}
				return _whereClause;
			}
		}
		
		/// <summary>
		/// The insert, update and delete builders return null, so this class supplies none of those
		/// commands.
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
		/// A new SqlParameter is built on each read. ID is used by LoadByPrimaryKey and ClinicID by
		/// the where clause.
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
		/// Filter builder for a ClinicBranch entity; ClinicID is the only column it offers.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One tear-off helper per clause, created lazily and not cleared by WhereClauseReset.
			/// </summary>
			public _ClinicBranch.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _ClinicBranch.WhereClause.TearOffWhereParameter(this);
					}
					return _tearOff;
				}
			}
			
			#region WhereParameter TearOff's
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_ClinicBranch.WhereClause clause)
				{
					this._clause = clause;
				}
				
				public MyGeneration.dOOdads.WhereParameter ClinicID
				{
					get
					{
						// Each read adds a new ClinicID parameter to the Query, so two reads yield
						// two separate ClinicID filters.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("ClinicID", _ClinicBranch.Parameters.ClinicID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _ClinicBranch.WhereClause _clause;
			}
			#endregion
			
			/// <summary>
			/// Reuses the first tear-off parameter, so reading this repeatedly never adds more than
			/// one ClinicID filter.
			/// </summary>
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
			/// Nulls the cached parameter and flushes all where parameters on the Query; the next
			/// ClinicID read registers a new one.
			/// </summary>
			public void WhereClauseReset()
			{
				_ClinicID_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// Entity whose Query collects the parameters this clause creates.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
			private _ClinicBranch.WhereClause.TearOffWhereParameter _tearOff;
			
			private MyGeneration.dOOdads.WhereParameter _ClinicID_W = null;
		}
		#endregion
	}
}
