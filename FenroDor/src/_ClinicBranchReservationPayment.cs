/*
 * Maps the Amount, Note and CreationDate columns of the ClinicBranchReservationPayment table onto
 * typed properties, and lets callers filter loads by ReservationID through Where. The WhereClause
 * caches the ReservationID condition, its TearOff adds a new one on each read, and
 * WhereClauseReset clears both. No insert, update or delete command is built, so nothing here
 * defines how rows are written.
 */
namespace FenroDor
{
	public abstract class _ClinicBranchReservationPayment : BaseEntityClass
	{
		private _ClinicBranchReservationPayment.WhereClause _whereClause = null;
		public _ClinicBranchReservationPayment()
		{
			this.QuerySource = "ClinicBranchReservationPayment";
			this.MappingName = "ClinicBranchReservationPayment";
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			_whereClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Amount is read and written as a decimal on the current row; Note and CreationDate follow
		/// the same pattern with string and DateTime.
		/// </summary>
		public virtual decimal Amount
		{
			get
			{
				return base.Getdecimal("Amount");
			}
			set
			{
				base.Setdecimal("Amount", value);
			}
		}
		
		public virtual string Note
		{
			get
			{
				return base.Getstring("Note");
			}
			set
			{
				base.Setstring("Note", value);
			}
		}
		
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
		
		public _ClinicBranchReservationPayment.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _ClinicBranchReservationPayment.WhereClause(this);
				}
				return _whereClause;
			}
		}
		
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
		/// Only the filter column has a parameter, because no command here binds the mapped
		/// properties.
		/// </summary>
		protected class Parameters
		{
			public static System.Data.SqlClient.SqlParameter ReservationID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ReservationID", System.Data.SqlDbType.BigInt, 0);
				}
			}
		}
		#endregion
		
		#region WhereClause
		
		public class WhereClause
		{
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public _ClinicBranchReservationPayment.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _ClinicBranchReservationPayment.WhereClause.TearOffWhereParameter(this);
					}
					return _tearOff;
				}
			}
			
			#region WhereParameter TearOff's
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_ClinicBranchReservationPayment.WhereClause clause)
				{
					this._clause = clause;
				}
				
				public MyGeneration.dOOdads.WhereParameter ReservationID
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("ReservationID", _ClinicBranchReservationPayment.Parameters.ReservationID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _ClinicBranchReservationPayment.WhereClause _clause;
			}
			#endregion
			
			/// <summary>
			/// Returns the cached condition, so reading it twice adds one ReservationID filter, not
			/// two.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter ReservationID
			{
				get
				{
					if(_ReservationID_W == null)
					{
						_ReservationID_W = TearOff.ReservationID;
					}
					return _ReservationID_W;
				}
			}
			
			public void WhereClauseReset()
			{
				// Clearing the cache together with the query's where parameters keeps the two in
				// step; after a reset, the next read adds a new condition.
				_ReservationID_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private MyGeneration.dOOdads.BusinessEntity _entity;
			private _ClinicBranchReservationPayment.WhereClause.TearOffWhereParameter _tearOff;
			
			private MyGeneration.dOOdads.WhereParameter _ReservationID_W = null;
		}
		#endregion
	}
}
