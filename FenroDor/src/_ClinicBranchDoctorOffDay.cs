/*
 * Filter-only entity over ClinicBranchDoctorOffDay on BaseEntityClass. It declares no typed column
 * properties; rows are read through the base class after filters are set through Where. The nested
 * WhereClause offers ClinicID, ClinicBranchID, DoctorID, Day and Active. Each one registers a
 * fresh SqlParameter-backed WhereParameter on the entity's Query the first time it is read and
 * returns the cached one afterwards. WhereClauseReset clears those caches and the Query's
 * parameters, while FlushData discards the clause itself.
 */
namespace FenroDor
{
	public abstract class _ClinicBranchDoctorOffDay : BaseEntityClass
	{
		/// <summary>
		/// Cached filter builder, created by the Where getter and nulled by FlushData.
		/// </summary>
		private _ClinicBranchDoctorOffDay.WhereClause _whereClause = null;
		public _ClinicBranchDoctorOffDay()
		{
			// Both source names are ClinicBranchDoctorOffDay, so queries built from Where target
			// that source.
			this.QuerySource = "ClinicBranchDoctorOffDay";
			this.MappingName = "ClinicBranchDoctorOffDay";
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Nulling first ensures a Where read after the flush builds a clause with none of the
			// five parameters cached.
			_whereClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Lazy single instance: every read until FlushData returns the same clause, so filters set
		/// on it accumulate on one Query.
		/// </summary>
		public _ClinicBranchDoctorOffDay.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _ClinicBranchDoctorOffDay.WhereClause(this);
				}
				return _whereClause;
			}
		}
		
		/// <summary>
		/// All three command builders return null, so this class provides no insert, update or
		/// delete command.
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
		/// Factory for the five filter parameters; each read yields a new instance so filters never
		/// share one.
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
			
			public static System.Data.SqlClient.SqlParameter DoctorID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@DoctorID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			/// <summary>
			/// Day is bound as DateTime, so a filter on this column takes a date value.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Day
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Day", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// Active is bound as Bit, matching a true or false filter value.
			/// </summary>
			public static System.Data.SqlClient.SqlParameter Active
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Active", System.Data.SqlDbType.Bit, 0);
				}
			}
		}
		#endregion
		
		#region WhereClause
		
		/// <summary>
		/// Builder for off-day filters. Named members cache one parameter per column; TearOff
		/// members add another parameter on each read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause on first use and kept across WhereClauseReset.
			/// </summary>
			public _ClinicBranchDoctorOffDay.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _ClinicBranchDoctorOffDay.WhereClause.TearOffWhereParameter(this);
					}
					return _tearOff;
				}
			}
			
			#region WhereParameter TearOff's
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_ClinicBranchDoctorOffDay.WhereClause clause)
				{
					this._clause = clause;
				}
				
				public MyGeneration.dOOdads.WhereParameter ClinicID
				{
					get
					{
						// Every read constructs a new parameter and registers it at once on the
						// entity's Query.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("ClinicID", _ClinicBranchDoctorOffDay.Parameters.ClinicID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter ClinicBranchID
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("ClinicBranchID", _ClinicBranchDoctorOffDay.Parameters.ClinicBranchID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter DoctorID
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("DoctorID", _ClinicBranchDoctorOffDay.Parameters.DoctorID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Day
				{
					get
					{
						// Reading Day twice adds two Day parameters, which lets one query compare
						// the column with two dates.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Day", _ClinicBranchDoctorOffDay.Parameters.Day);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Active
				{
					get
					{
						// Same per-read registration, with a new Bit @Active parameter.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Active", _ClinicBranchDoctorOffDay.Parameters.Active);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _ClinicBranchDoctorOffDay.WhereClause _clause;
			}
			#endregion
			
			/// <summary>
			/// The first read calls TearOff.ClinicID and caches the result; later reads return that
			/// same parameter without registering another.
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
			
			/// <summary>
			/// Cached like ClinicID, so Where.Day always refers to one Day filter until
			/// WhereClauseReset.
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
			
			public MyGeneration.dOOdads.WhereParameter Active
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
			
			/// <summary>
			/// Clears all five cached parameters and flushes every where parameter from the Query.
			/// Skipping the flush would leave old filters on the Query while the caches register
			/// new ones.
			/// </summary>
			public void WhereClauseReset()
			{
				_ClinicID_W = null;
				_ClinicBranchID_W = null;
				_DoctorID_W = null;
				_Day_W = null;
				_Active_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// Entity whose Query receives every parameter from this clause and its tear-off
			/// helper.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
			private _ClinicBranchDoctorOffDay.WhereClause.TearOffWhereParameter _tearOff;
			
			private MyGeneration.dOOdads.WhereParameter _ClinicID_W = null;
			private MyGeneration.dOOdads.WhereParameter _ClinicBranchID_W = null;
			private MyGeneration.dOOdads.WhereParameter _DoctorID_W = null;
			private MyGeneration.dOOdads.WhereParameter _Day_W = null;
			private MyGeneration.dOOdads.WhereParameter _Active_W = null;
		}
		#endregion
	}
}
