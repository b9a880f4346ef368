/*
 * Typed ClinicBranchDoctorSpecialSchedule entity on BaseEntityClass. It holds a doctor's hour
 * range, a first interval in minutes, and the doctor and user IDs. Typed properties read and write
 * single columns, and s_ID and s_DoctorID give text forms where an empty string stands for null.
 * Where lazily builds a clause over seven filter columns. Each named filter registers one cached
 * parameter on the entity's Query, and FlushData discards the clause. Of the filter columns, only
 * DoctorID is also exposed as a property.
 */
namespace FenroDor
{
	public abstract class _ClinicBranchDoctorSpecialSchedule : BaseEntityClass
	{
		/// <summary>
		/// Cached filter builder; null until the first Where read and again after FlushData.
		/// </summary>
		private _ClinicBranchDoctorSpecialSchedule.WhereClause _whereClause = null;
		public _ClinicBranchDoctorSpecialSchedule()
		{
			// Sets both the query source and the mapping name to ClinicBranchDoctorSpecialSchedule
			// before any load or filter can run.
			this.QuerySource = "ClinicBranchDoctorSpecialSchedule";
			this.MappingName = "ClinicBranchDoctorSpecialSchedule";
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			_whereClause = null;
			// Dropping the clause before the base flush means cached parameters from earlier
			// filters are not reused afterwards.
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
		
		/// <summary>
		/// FromHour and ToHour are plain int columns, with no text form here.
		/// </summary>
		public virtual int FromHour
		{
			get
			{
				return base.Getint("FromHour");
			}
			set
			{
				base.Setint("FromHour", value);
			}
		}
		
		public virtual int ToHour
		{
			get
			{
				return base.Getint("ToHour");
			}
			set
			{
				base.Setint("ToHour", value);
			}
		}
		
		/// <summary>
		/// FirstIntervalFromMin and FirstIntervalToMin are int columns; the class does not check
		/// them against the hour range.
		/// </summary>
		public virtual int FirstIntervalFromMin
		{
			get
			{
				return base.Getint("FirstIntervalFromMin");
			}
			set
			{
				base.Setint("FirstIntervalFromMin", value);
			}
		}
		
		public virtual int FirstIntervalToMin
		{
			get
			{
				return base.Getint("FirstIntervalToMin");
			}
			set
			{
				base.Setint("FirstIntervalToMin", value);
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
		
		/// <summary>
		/// UserID is long with no text form, so its null handling rests on Getlong and Setlong in
		/// the base.
		/// </summary>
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
		/// A null ID reads as string.Empty, and assigning string.Empty nulls the column. Any other
		/// string, null included, goes through SetlongAsString, and its result is stored through
		/// ID.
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
		/// Same rule for DoctorID. For example, "" nulls the column, while "7" is converted by
		/// SetlongAsString and assigned to DoctorID.
		/// </summary>
		public virtual string s_DoctorID
		{
			get
			{
				return base.IsColumnNull("DoctorID") ? string.Empty : base.GetlongAsString("DoctorID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("DoctorID");
				else
					this.DoctorID = base.SetlongAsString("DoctorID", value);
			}
		}
		
		/// <summary>
		/// Built on the first read and reused until FlushData, so all named filters set through it
		/// share one clause and one Query.
		/// </summary>
		public _ClinicBranchDoctorSpecialSchedule.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _ClinicBranchDoctorSpecialSchedule.WhereClause(this);
				}
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Insert, update and delete builders each return null; this class supplies none of these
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
		/// Seven parameter factories, each returning a new SqlParameter. ClinicID, ClinicBranchID
		/// and DoctorID are BigInt and Shift is Int. StartDate and EndDate are DateTime. Day is
		/// NVarChar of length 20, so a Day filter is matched as text.
		/// </summary>
		protected class Parameters
		{
			public static System.Data.SqlClient.SqlParameter ClinicID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ClinicID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter ClinicBranchID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ClinicBranchID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Day
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Day", System.Data.SqlDbType.NVarChar, 20);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter DoctorID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@DoctorID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Shift
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Shift", System.Data.SqlDbType.Int, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter StartDate
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@StartDate", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter EndDate
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@EndDate", System.Data.SqlDbType.DateTime, 0);
				}
			}
		}
		#endregion
		
		#region WhereClause
		
		/// <summary>
		/// Builder for schedule filters. A named member registers its parameter once and caches it,
		/// while a TearOff member registers a new one every time.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Lazily created tear-off helper, shared by all seven named members of this clause.
			/// </summary>
			public _ClinicBranchDoctorSpecialSchedule.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _ClinicBranchDoctorSpecialSchedule.WhereClause.TearOffWhereParameter(this);
					}
					return _tearOff;
				}
			}
			
			#region WhereParameter TearOff's
			/// <summary>
			/// Creates filter parameters without caching, for callers that need more than one
			/// condition on the same column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_ClinicBranchDoctorSpecialSchedule.WhereClause clause)
				{
					this._clause = clause;
				}
				
				public MyGeneration.dOOdads.WhereParameter ClinicID
				{
					get
					{
						// Builds a fresh @ClinicID parameter and adds it to the entity's Query in
						// the same step.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("ClinicID", _ClinicBranchDoctorSpecialSchedule.Parameters.ClinicID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter ClinicBranchID
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("ClinicBranchID", _ClinicBranchDoctorSpecialSchedule.Parameters.ClinicBranchID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Day
				{
					get
					{
						// Each read adds a new text-typed Day parameter to the Query.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Day", _ClinicBranchDoctorSpecialSchedule.Parameters.Day);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter DoctorID
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("DoctorID", _ClinicBranchDoctorSpecialSchedule.Parameters.DoctorID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Shift
				{
					get
					{
						// Each read registers another Int @Shift parameter on the Query.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Shift", _ClinicBranchDoctorSpecialSchedule.Parameters.Shift);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter StartDate
				{
					get
					{
						// Reading TearOff.StartDate twice gives two separate StartDate parameters,
						// which lets one query test the column against two values.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("StartDate", _ClinicBranchDoctorSpecialSchedule.Parameters.StartDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter EndDate
				{
					get
					{
						// Same per-read registration, using a new DateTime @EndDate parameter.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("EndDate", _ClinicBranchDoctorSpecialSchedule.Parameters.EndDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Clause whose entity's Query receives every tear-off parameter.
				/// </summary>
				private _ClinicBranchDoctorSpecialSchedule.WhereClause _clause;
			}
			#endregion
			
			/// <summary>
			/// The first read fetches TearOff.ClinicID and caches it; later reads reuse it, so at
			/// most one ClinicID filter comes from here.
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
			
			public MyGeneration.dOOdads.WhereParameter ClinicBranchID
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
			/// Cached like ClinicID, so Where.Day keeps returning the same NVarChar parameter until
			/// a reset.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Day
			{
				get
				{
					if(_Day_W == null)
					{
						_Day_W = TearOff.Day;
					}
					return _Day_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter DoctorID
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
			
			public MyGeneration.dOOdads.WhereParameter Shift
			{
				get
				{
					if(_Shift_W == null)
					{
						_Shift_W = TearOff.Shift;
					}
					return _Shift_W;
				}
			}
			
			/// <summary>
			/// StartDate and EndDate are cached separately, so setting each one once yields exactly
			/// two date filters.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter StartDate
			{
				get
				{
					if(_StartDate_W == null)
					{
						_StartDate_W = TearOff.StartDate;
					}
					return _StartDate_W;
				}
			}
			
			public MyGeneration.dOOdads.WhereParameter EndDate
			{
				get
				{
					if(_EndDate_W == null)
					{
						_EndDate_W = TearOff.EndDate;
					}
					return _EndDate_W;
				}
			}
			
			/// <summary>
			/// Nulls all seven caches, then flushes every where parameter on the Query. Both steps
			/// are needed: without the flush, old filters stay on the Query, and without the
			/// nulling, the named members return parameters that were removed from it.
			/// </summary>
			public void WhereClauseReset()
			{
				_ClinicID_W = null;
				_ClinicBranchID_W = null;
				_Day_W = null;
				_DoctorID_W = null;
				_Shift_W = null;
				_StartDate_W = null;
				_EndDate_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// Entity whose Query holds the parameters; the tear-off helper below is created lazily
			/// and kept.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
			private _ClinicBranchDoctorSpecialSchedule.WhereClause.TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// One cache per filter column; null means that filter has not been registered since
			/// the last reset.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _ClinicID_W = null;
			private MyGeneration.dOOdads.WhereParameter _ClinicBranchID_W = null;
			private MyGeneration.dOOdads.WhereParameter _Day_W = null;
			private MyGeneration.dOOdads.WhereParameter _DoctorID_W = null;
			private MyGeneration.dOOdads.WhereParameter _Shift_W = null;
			private MyGeneration.dOOdads.WhereParameter _StartDate_W = null;
			private MyGeneration.dOOdads.WhereParameter _EndDate_W = null;
		}
		#endregion
	}
}
