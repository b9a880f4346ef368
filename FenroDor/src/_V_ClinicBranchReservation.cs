/*
 * Maps rows of the V_ClinicBranchReservation source onto a dOOdads BusinessEntity, so callers can
 * load rows, filter and aggregate them, and read or write each of the 31 columns as a typed value
 * or as a string. The Where and Aggregate builders are created lazily for each entity and share
 * that entity's Query. Every parameter they hand out is added to Query first, so reading a builder
 * property is what puts a condition or aggregate into the next load. The nested Parameters class
 * supplies a fresh SqlParameter per column, and ColumnNames and PropertyNames translate between
 * column and property names. FlushData and the two Reset methods discard the cached builder state.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using MyGeneration.dOOdads;

namespace FenroDor
{
	/// <summary>
	/// Entity over one row source whose typed properties read and write the current row's columns
	/// through the BusinessEntity Get/Set helpers, always keyed by a ColumnNames constant. Its
	/// insert, update and delete command builders all return null, so the class supplies no command
	/// of its own for writing rows back.
	/// </summary>
	public class _V_ClinicBranchReservation : BaseEntityClass
	{
		/// <summary>
		/// Sets the source name before any query can run. Query builds its selects from
		/// QuerySource, so every load through this entity, including LoadAll, reads from
		/// V_ClinicBranchReservation. MappingName is given the same name so both refer to one
		/// source.
		/// </summary>
		public _V_ClinicBranchReservation()
		{
			this.QuerySource = "V_ClinicBranchReservation";
			this.MappingName = "V_ClinicBranchReservation";
		}
		
		#region WhereClause
			
		/// <summary>
		/// Filter builder tied to one entity. Each column property hands back a WhereParameter that
		/// was added to the entity's Query on its first read and cached afterwards, so reading
		/// Where.Amount twice yields one Amount condition, not two. Use TearOff when the same
		/// column needs a second, independent condition, and WhereClauseReset to discard the cache
		/// and the query's where list together.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Entity whose Query receives every WhereParameter this clause or its tear-off
			/// creates; the constructor sets it once and nothing replaces it.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Built on first TearOff read and then reused. The tear-off keeps no cache of its own,
			/// so sharing one instance costs nothing and creates no shared filter state.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// One cache slot per column, 31 in all, each null until its property is first read. A
			/// non-null slot means that parameter is already in Query's where list, which is why
			/// WhereClauseReset must clear every slot when it flushes the list.
			/// </summary>
			private WhereParameter _ID_W = null;
			private WhereParameter _ClinicID_W = null;
			private WhereParameter _ClinincBranchID_W = null;
			private WhereParameter _ApplicationID_W = null;
			private WhereParameter _PatientUserID_W = null;
			private WhereParameter _ReservationDate_W = null;
			private WhereParameter _ConfirmedDate_W = null;
			private WhereParameter _Confirmed_W = null;
			private WhereParameter _Cancelled_W = null;
			private WhereParameter _Paied_W = null;
			private WhereParameter _PatientFirstName_W = null;
			private WhereParameter _PatientLastName_W = null;
			private WhereParameter _Amount_W = null;
			private WhereParameter _DoctorID_W = null;
			private WhereParameter _DoctorUserID_W = null;
			private WhereParameter _DoctorFirstName_W = null;
			private WhereParameter _DoctorLastName_W = null;
			private WhereParameter _CreationDate_W = null;
			private WhereParameter _Modified_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _Note_W = null;
			private WhereParameter _CancellationReason_W = null;
			private WhereParameter _PaymentMethodID_W = null;
			private WhereParameter _PaymentMethodName_W = null;
			private WhereParameter _ParentReservationID_W = null;
			private WhereParameter _ParentReservationDate_W = null;
			private WhereParameter _ReservationNumber_W = null;
			private WhereParameter _Completed_W = null;
			private WhereParameter _Photo_W = null;
			private WhereParameter _PatiantMobile_W = null;
			private WhereParameter _DoctorMobile_W = null;
			
			/// <summary>
			/// Stores the entity only. No parameter is created or added to Query until a column
			/// property or TearOff member is read, so an unused clause leaves the query unfiltered.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Lazily creates the single tear-off for this clause. Reading TearOff alone adds
			/// nothing to Query; only reading one of its column properties does.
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
			/// Uncached factory: every property read builds a new WhereParameter from a column name
			/// and a fresh SqlParameter and appends it to the entity's Query before returning it.
			/// Reading TearOff.ReservationDate twice therefore adds two separate ReservationDate
			/// conditions, for example a lower and an upper bound, while the cached properties of
			/// WhereClause would return the same one.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Keeps the owning clause so the getters can reach its private _entity; a nested
				/// class may read private members of its enclosing class.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.ID, Parameters.ID);
						// Added before it is returned, so a caller never holds a parameter that
						// Query does not already contain, even if the caller ignores the return
						// value.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ClinicID
				{
					get
					{
						// ClinicID is BigInt like ID; the matching entity property is a long.
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.ClinicID, Parameters.ClinicID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ClinincBranchID
				{
					get
					{
						// The column name is used exactly as spelled in ColumnNames; changing the
						// spelling here alone would filter on a column the source does not expose
						// under that name.
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.ClinincBranchID, Parameters.ClinincBranchID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ApplicationID
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.ApplicationID, Parameters.ApplicationID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter PatientUserID
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.PatientUserID, Parameters.PatientUserID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ReservationDate
				{
					get
					{
						// ReservationDate conditions use a DateTime parameter. Two tear-off reads
						// give two independent date conditions, which is the way to express a
						// range on this column.
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.ReservationDate, Parameters.ReservationDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ConfirmedDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.ConfirmedDate, Parameters.ConfirmedDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Confirmed
				{
					get
					{
						// Confirmed maps to a Bit parameter and to the bool Confirmed property;
						// Cancelled, Paied and Completed below follow the same pattern.
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.Confirmed, Parameters.Confirmed);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Cancelled
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.Cancelled, Parameters.Cancelled);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Paied
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.Paied, Parameters.Paied);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter PatientFirstName
				{
					get
					{
						// Name columns carry NVarChar parameters sized 50; the size comes from
						// Parameters.PatientFirstName, not from here.
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.PatientFirstName, Parameters.PatientFirstName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter PatientLastName
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.PatientLastName, Parameters.PatientLastName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Amount
				{
					get
					{
						// Amount is compared through a Decimal parameter, matching the decimal
						// Amount property.
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.Amount, Parameters.Amount);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DoctorID
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.DoctorID, Parameters.DoctorID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DoctorUserID
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.DoctorUserID, Parameters.DoctorUserID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DoctorFirstName
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.DoctorFirstName, Parameters.DoctorFirstName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DoctorLastName
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.DoctorLastName, Parameters.DoctorLastName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.CreationDate, Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Modified
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.Modified, Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.ModifiedBy, Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Note
				{
					get
					{
						// Note uses an NText parameter, as does CancellationReason below, and both
						// map to string properties.
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.Note, Parameters.Note);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter CancellationReason
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.CancellationReason, Parameters.CancellationReason);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter PaymentMethodID
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.PaymentMethodID, Parameters.PaymentMethodID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter PaymentMethodName
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.PaymentMethodName, Parameters.PaymentMethodName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ParentReservationID
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.ParentReservationID, Parameters.ParentReservationID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ParentReservationDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.ParentReservationDate, Parameters.ParentReservationDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ReservationNumber
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.ReservationNumber, Parameters.ReservationNumber);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Completed
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.Completed, Parameters.Completed);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Photo
				{
					get
					{
						// Photo is the only column whose parameter is an Image type; it matches
						// the byte[] Photo property.
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.Photo, Parameters.Photo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter PatiantMobile
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.PatiantMobile, Parameters.PatiantMobile);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DoctorMobile
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservation.ColumnNames.DoctorMobile, Parameters.DoctorMobile);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Back-reference set by the constructor and never changed; every getter reaches
				/// the entity's Query through it.
				/// </summary>
				private _V_ClinicBranchReservation.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// First read asks TearOff for a parameter, which adds it to Query, and stores it;
			/// later reads return that object without touching Query. Example: Where.ID followed by
			/// Where.ID again leaves exactly one ID condition in the where list.
			/// </summary>
			public WhereParameter ID
			{
				get 
				{ 
					// The null test is what separates the first read from later ones; after
					// WhereClauseReset the slot is null again, so the next read adds a new
					// condition.
					if(_ID_W == null)
					{
						_ID_W = TearOff.ID;
					}
					return _ID_W;
				}
			}
			
			/// <summary>
			/// Same cache-then-return pattern as ID, keyed by ClinicID.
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
			
			public WhereParameter ClinincBranchID
			{
				get 
				{ 
					if(_ClinincBranchID_W == null)
					{
						_ClinincBranchID_W = TearOff.ClinincBranchID;
					}
					return _ClinincBranchID_W;
				}
			}
			
			/// <summary>
			/// ApplicationID filters through a BigInt parameter and is cached in _ApplicationID_W.
			/// </summary>
			public WhereParameter ApplicationID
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
			
			public WhereParameter PatientUserID
			{
				get 
				{ 
					if(_PatientUserID_W == null)
					{
						_PatientUserID_W = TearOff.PatientUserID;
					}
					return _PatientUserID_W;
				}
			}
			
			/// <summary>
			/// Returns one cached ReservationDate condition; for a second bound on the same column
			/// read Where.TearOff.ReservationDate instead, since this property will keep returning
			/// the first.
			/// </summary>
			public WhereParameter ReservationDate
			{
				get 
				{ 
					if(_ReservationDate_W == null)
					{
						_ReservationDate_W = TearOff.ReservationDate;
					}
					return _ReservationDate_W;
				}
			}
			
			public WhereParameter ConfirmedDate
			{
				get 
				{ 
					if(_ConfirmedDate_W == null)
					{
						_ConfirmedDate_W = TearOff.ConfirmedDate;
					}
					return _ConfirmedDate_W;
				}
			}
			
			/// <summary>
			/// Cached Bit condition for Confirmed; setting its value on a later read changes the
			/// condition added on the first read.
			/// </summary>
			public WhereParameter Confirmed
			{
				get 
				{ 
					if(_Confirmed_W == null)
					{
						_Confirmed_W = TearOff.Confirmed;
					}
					return _Confirmed_W;
				}
			}
			
			public WhereParameter Cancelled
			{
				get 
				{ 
					if(_Cancelled_W == null)
					{
						_Cancelled_W = TearOff.Cancelled;
					}
					return _Cancelled_W;
				}
			}
			
			public WhereParameter Paied
			{
				get 
				{ 
					if(_Paied_W == null)
					{
						_Paied_W = TearOff.Paied;
					}
					return _Paied_W;
				}
			}
			
			public WhereParameter PatientFirstName
			{
				get 
				{ 
					if(_PatientFirstName_W == null)
					{
						_PatientFirstName_W = TearOff.PatientFirstName;
					}
					return _PatientFirstName_W;
				}
			}
			
			public WhereParameter PatientLastName
			{
				get 
				{ 
					if(_PatientLastName_W == null)
					{
						_PatientLastName_W = TearOff.PatientLastName;
					}
					return _PatientLastName_W;
				}
			}
			
			/// <summary>
			/// Cached Decimal condition on Amount; the first read is the only one that appends to
			/// Query.
			/// </summary>
			public WhereParameter Amount
			{
				get 
				{ 
					if(_Amount_W == null)
					{
						_Amount_W = TearOff.Amount;
					}
					return _Amount_W;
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
			
			public WhereParameter DoctorUserID
			{
				get 
				{ 
					if(_DoctorUserID_W == null)
					{
						_DoctorUserID_W = TearOff.DoctorUserID;
					}
					return _DoctorUserID_W;
				}
			}
			
			public WhereParameter DoctorFirstName
			{
				get 
				{ 
					if(_DoctorFirstName_W == null)
					{
						_DoctorFirstName_W = TearOff.DoctorFirstName;
					}
					return _DoctorFirstName_W;
				}
			}
			
			public WhereParameter DoctorLastName
			{
				get 
				{ 
					if(_DoctorLastName_W == null)
					{
						_DoctorLastName_W = TearOff.DoctorLastName;
					}
					return _DoctorLastName_W;
				}
			}
			
			/// <summary>
			/// CreationDate and the other date properties cache a DateTime-typed condition in the
			/// same way.
			/// </summary>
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
			
			/// <summary>
			/// Note is cached like the other columns even though its parameter is NText.
			/// </summary>
			public WhereParameter Note
			{
				get 
				{ 
					if(_Note_W == null)
					{
						_Note_W = TearOff.Note;
					}
					return _Note_W;
				}
			}
			
			public WhereParameter CancellationReason
			{
				get 
				{ 
					if(_CancellationReason_W == null)
					{
						_CancellationReason_W = TearOff.CancellationReason;
					}
					return _CancellationReason_W;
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
			
			public WhereParameter PaymentMethodName
			{
				get 
				{ 
					if(_PaymentMethodName_W == null)
					{
						_PaymentMethodName_W = TearOff.PaymentMethodName;
					}
					return _PaymentMethodName_W;
				}
			}
			
			public WhereParameter ParentReservationID
			{
				get 
				{ 
					if(_ParentReservationID_W == null)
					{
						_ParentReservationID_W = TearOff.ParentReservationID;
					}
					return _ParentReservationID_W;
				}
			}
			
			public WhereParameter ParentReservationDate
			{
				get 
				{ 
					if(_ParentReservationDate_W == null)
					{
						_ParentReservationDate_W = TearOff.ParentReservationDate;
					}
					return _ParentReservationDate_W;
				}
			}
			
			public WhereParameter ReservationNumber
			{
				get 
				{ 
					if(_ReservationNumber_W == null)
					{
						_ReservationNumber_W = TearOff.ReservationNumber;
					}
					return _ReservationNumber_W;
				}
			}
			
			public WhereParameter Completed
			{
				get 
				{ 
					if(_Completed_W == null)
					{
						_Completed_W = TearOff.Completed;
					}
					return _Completed_W;
				}
			}
			
			/// <summary>
			/// Photo is cached like every other column; the parameter behind it is of Image type.
			/// </summary>
			public WhereParameter Photo
			{
				get 
				{ 
					if(_Photo_W == null)
					{
						_Photo_W = TearOff.Photo;
					}
					return _Photo_W;
				}
			}
			
			public WhereParameter PatiantMobile
			{
				get 
				{ 
					if(_PatiantMobile_W == null)
					{
						_PatiantMobile_W = TearOff.PatiantMobile;
					}
					return _PatiantMobile_W;
				}
			}
			
			/// <summary>
			/// Last of the 31 cached properties; each one has a matching slot cleared by
			/// WhereClauseReset.
			/// </summary>
			public WhereParameter DoctorMobile
			{
				get 
				{ 
					if(_DoctorMobile_W == null)
					{
						_DoctorMobile_W = TearOff.DoctorMobile;
					}
					return _DoctorMobile_W;
				}
			}
			
			/// <summary>
			/// Clears all 31 cached slots and then flushes the where parameters from Query. Both
			/// halves are needed: flushing alone would leave the slots pointing at parameters no
			/// longer in Query, so a later Where.Amount would return that dropped object and add
			/// nothing; clearing alone would leave the old conditions in the next load. Parameters
			/// taken through TearOff are not cached here but are removed by the same flush.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_ID_W = null;
				_ClinicID_W = null;
				_ClinincBranchID_W = null;
				_ApplicationID_W = null;
				_PatientUserID_W = null;
				_ReservationDate_W = null;
				_ConfirmedDate_W = null;
				_Confirmed_W = null;
				_Cancelled_W = null;
				_Paied_W = null;
				_PatientFirstName_W = null;
				_PatientLastName_W = null;
				_Amount_W = null;
				_DoctorID_W = null;
				_DoctorUserID_W = null;
				_DoctorFirstName_W = null;
				_DoctorLastName_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_Note_W = null;
				_CancellationReason_W = null;
				_PaymentMethodID_W = null;
				_PaymentMethodName_W = null;
				_ParentReservationID_W = null;
				_ParentReservationDate_W = null;
				_ReservationNumber_W = null;
				_Completed_W = null;
				_Photo_W = null;
				_PatiantMobile_W = null;
				_DoctorMobile_W = null;
				// Runs after every slot is cleared; nothing in between reads a property, so no
				// condition is re-added before the flush.
				_entity.Query.FlushWhereParameters();
				
			}
			
		}
		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Aggregate builder tied to one entity, built the same way as WhereClause: each column
		/// property hands back an AggregateParameter added to the entity's Query on first read and
		/// cached afterwards. Use TearOff for a second aggregate over the same column, and
		/// AggregateClauseReset to clear the cache and the query's aggregate list together.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Entity whose Query receives every AggregateParameter created here; set once by the
			/// constructor.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Built on first TearOff read and reused; it holds no cache, only the link back to
			/// this clause.
			/// </summary>
			private TearOffAggregateParameter _tearOff;
			
			/// <summary>
			/// One cache slot per column, 31 in all; the _W suffix is shared with WhereClause, but
			/// these hold AggregateParameter objects. A non-null slot means that aggregate is
			/// already in Query.
			/// </summary>
			private AggregateParameter _ID_W = null;
			private AggregateParameter _ClinicID_W = null;
			private AggregateParameter _ClinincBranchID_W = null;
			private AggregateParameter _ApplicationID_W = null;
			private AggregateParameter _PatientUserID_W = null;
			private AggregateParameter _ReservationDate_W = null;
			private AggregateParameter _ConfirmedDate_W = null;
			private AggregateParameter _Confirmed_W = null;
			private AggregateParameter _Cancelled_W = null;
			private AggregateParameter _Paied_W = null;
			private AggregateParameter _PatientFirstName_W = null;
			private AggregateParameter _PatientLastName_W = null;
			private AggregateParameter _Amount_W = null;
			private AggregateParameter _DoctorID_W = null;
			private AggregateParameter _DoctorUserID_W = null;
			private AggregateParameter _DoctorFirstName_W = null;
			private AggregateParameter _DoctorLastName_W = null;
			private AggregateParameter _CreationDate_W = null;
			private AggregateParameter _Modified_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _Note_W = null;
			private AggregateParameter _CancellationReason_W = null;
			private AggregateParameter _PaymentMethodID_W = null;
			private AggregateParameter _PaymentMethodName_W = null;
			private AggregateParameter _ParentReservationID_W = null;
			private AggregateParameter _ParentReservationDate_W = null;
			private AggregateParameter _ReservationNumber_W = null;
			private AggregateParameter _Completed_W = null;
			private AggregateParameter _Photo_W = null;
			private AggregateParameter _PatiantMobile_W = null;
			private AggregateParameter _DoctorMobile_W = null;
			
			/// <summary>
			/// Stores the entity only; no aggregate reaches Query until a property is read.
			/// </summary>
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Lazily creates this clause's single tear-off; reading it adds nothing to Query by
			/// itself.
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
			/// Uncached factory for aggregates: each property read builds a new AggregateParameter
			/// for its column and appends it to the entity's Query before returning it. Reading
			/// TearOff.Amount twice adds two Amount aggregates, for example one summing and one
			/// averaging, where the cached property would give one.
			/// </summary>
			public class TearOffAggregateParameter
			{
				/// <summary>
				/// Keeps the owning clause so the getters can reach its private _entity.
				/// </summary>
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter ID
				{
					get
					{
						// Pairs ColumnNames.ID with the BigInt @ID parameter; the object returned
						// is the one now held by Query, so configuring its function afterwards
						// affects the queued aggregate.
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.ID, Parameters.ID);
						// Added to the aggregate list, not the where list; the two lists are
						// flushed by different Reset methods.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ClinicID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.ClinicID, Parameters.ClinicID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ClinincBranchID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.ClinincBranchID, Parameters.ClinincBranchID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ApplicationID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.ApplicationID, Parameters.ApplicationID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter PatientUserID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.PatientUserID, Parameters.PatientUserID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ReservationDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.ReservationDate, Parameters.ReservationDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ConfirmedDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.ConfirmedDate, Parameters.ConfirmedDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Confirmed
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.Confirmed, Parameters.Confirmed);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Cancelled
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.Cancelled, Parameters.Cancelled);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Paied
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.Paied, Parameters.Paied);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter PatientFirstName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.PatientFirstName, Parameters.PatientFirstName);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter PatientLastName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.PatientLastName, Parameters.PatientLastName);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Amount
				{
					get
					{
						// Amount aggregates use the Decimal parameter from Parameters.Amount.
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.Amount, Parameters.Amount);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter DoctorID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.DoctorID, Parameters.DoctorID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter DoctorUserID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.DoctorUserID, Parameters.DoctorUserID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter DoctorFirstName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.DoctorFirstName, Parameters.DoctorFirstName);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter DoctorLastName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.DoctorLastName, Parameters.DoctorLastName);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter CreationDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.CreationDate, Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.Modified, Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.ModifiedBy, Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Note
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.Note, Parameters.Note);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter CancellationReason
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.CancellationReason, Parameters.CancellationReason);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter PaymentMethodID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.PaymentMethodID, Parameters.PaymentMethodID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter PaymentMethodName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.PaymentMethodName, Parameters.PaymentMethodName);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ParentReservationID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.ParentReservationID, Parameters.ParentReservationID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ParentReservationDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.ParentReservationDate, Parameters.ParentReservationDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ReservationNumber
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.ReservationNumber, Parameters.ReservationNumber);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Completed
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.Completed, Parameters.Completed);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Photo
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.Photo, Parameters.Photo);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter PatiantMobile
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.PatiantMobile, Parameters.PatiantMobile);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter DoctorMobile
				{
					get
					{
						// Last tear-off member; like the rest it appends a new aggregate on every
						// read.
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservation.ColumnNames.DoctorMobile, Parameters.DoctorMobile);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				/// <summary>
				/// Back-reference set by the constructor and used by every getter to reach the
				/// entity's Query.
				/// </summary>
				private _V_ClinicBranchReservation.AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// First read takes an aggregate from TearOff, which adds it to Query, and caches it;
			/// later reads return the same object. Example: two reads of Aggregate.ID leave one ID
			/// aggregate queued.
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
			
			public AggregateParameter ClinincBranchID
			{
				get 
				{ 
					if(_ClinincBranchID_W == null)
					{
						_ClinincBranchID_W = TearOff.ClinincBranchID;
					}
					return _ClinincBranchID_W;
				}
			}
			
			public AggregateParameter ApplicationID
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
			
			public AggregateParameter PatientUserID
			{
				get 
				{ 
					if(_PatientUserID_W == null)
					{
						_PatientUserID_W = TearOff.PatientUserID;
					}
					return _PatientUserID_W;
				}
			}
			
			public AggregateParameter ReservationDate
			{
				get 
				{ 
					if(_ReservationDate_W == null)
					{
						_ReservationDate_W = TearOff.ReservationDate;
					}
					return _ReservationDate_W;
				}
			}
			
			public AggregateParameter ConfirmedDate
			{
				get 
				{ 
					if(_ConfirmedDate_W == null)
					{
						_ConfirmedDate_W = TearOff.ConfirmedDate;
					}
					return _ConfirmedDate_W;
				}
			}
			
			public AggregateParameter Confirmed
			{
				get 
				{ 
					if(_Confirmed_W == null)
					{
						_Confirmed_W = TearOff.Confirmed;
					}
					return _Confirmed_W;
				}
			}
			
			public AggregateParameter Cancelled
			{
				get 
				{ 
					if(_Cancelled_W == null)
					{
						_Cancelled_W = TearOff.Cancelled;
					}
					return _Cancelled_W;
				}
			}
			
			public AggregateParameter Paied
			{
				get 
				{ 
					if(_Paied_W == null)
					{
						_Paied_W = TearOff.Paied;
					}
					return _Paied_W;
				}
			}
			
			public AggregateParameter PatientFirstName
			{
				get 
				{ 
					if(_PatientFirstName_W == null)
					{
						_PatientFirstName_W = TearOff.PatientFirstName;
					}
					return _PatientFirstName_W;
				}
			}
			
			public AggregateParameter PatientLastName
			{
				get 
				{ 
					if(_PatientLastName_W == null)
					{
						_PatientLastName_W = TearOff.PatientLastName;
					}
					return _PatientLastName_W;
				}
			}
			
			/// <summary>
			/// Cached Amount aggregate; use Aggregate.TearOff.Amount if a second aggregate over
			/// Amount is needed in the same load.
			/// </summary>
			public AggregateParameter Amount
			{
				get 
				{ 
					if(_Amount_W == null)
					{
						_Amount_W = TearOff.Amount;
					}
					return _Amount_W;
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
			
			public AggregateParameter DoctorUserID
			{
				get 
				{ 
					if(_DoctorUserID_W == null)
					{
						_DoctorUserID_W = TearOff.DoctorUserID;
					}
					return _DoctorUserID_W;
				}
			}
			
			public AggregateParameter DoctorFirstName
			{
				get 
				{ 
					if(_DoctorFirstName_W == null)
					{
						_DoctorFirstName_W = TearOff.DoctorFirstName;
					}
					return _DoctorFirstName_W;
				}
			}
			
			public AggregateParameter DoctorLastName
			{
				get 
				{ 
					if(_DoctorLastName_W == null)
					{
						_DoctorLastName_W = TearOff.DoctorLastName;
					}
					return _DoctorLastName_W;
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
			
			public AggregateParameter Note
			{
				get 
				{ 
					if(_Note_W == null)
					{
						_Note_W = TearOff.Note;
					}
					return _Note_W;
				}
			}
			
			public AggregateParameter CancellationReason
			{
				get 
				{ 
					if(_CancellationReason_W == null)
					{
						_CancellationReason_W = TearOff.CancellationReason;
					}
					return _CancellationReason_W;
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
			
			public AggregateParameter PaymentMethodName
			{
				get 
				{ 
					if(_PaymentMethodName_W == null)
					{
						_PaymentMethodName_W = TearOff.PaymentMethodName;
					}
					return _PaymentMethodName_W;
				}
			}
			
			public AggregateParameter ParentReservationID
			{
				get 
				{ 
					if(_ParentReservationID_W == null)
					{
						_ParentReservationID_W = TearOff.ParentReservationID;
					}
					return _ParentReservationID_W;
				}
			}
			
			public AggregateParameter ParentReservationDate
			{
				get 
				{ 
					if(_ParentReservationDate_W == null)
					{
						_ParentReservationDate_W = TearOff.ParentReservationDate;
					}
					return _ParentReservationDate_W;
				}
			}
			
			public AggregateParameter ReservationNumber
			{
				get 
				{ 
					if(_ReservationNumber_W == null)
					{
						_ReservationNumber_W = TearOff.ReservationNumber;
					}
					return _ReservationNumber_W;
				}
			}
			
			public AggregateParameter Completed
			{
				get 
				{ 
					if(_Completed_W == null)
					{
						_Completed_W = TearOff.Completed;
					}
					return _Completed_W;
				}
			}
			
			public AggregateParameter Photo
			{
				get 
				{ 
					if(_Photo_W == null)
					{
						_Photo_W = TearOff.Photo;
					}
					return _Photo_W;
				}
			}
			
			public AggregateParameter PatiantMobile
			{
				get 
				{ 
					if(_PatiantMobile_W == null)
					{
						_PatiantMobile_W = TearOff.PatiantMobile;
					}
					return _PatiantMobile_W;
				}
			}
			
			/// <summary>
			/// Last cached aggregate property; its slot is cleared by AggregateClauseReset along
			/// with the other 30.
			/// </summary>
			public AggregateParameter DoctorMobile
			{
				get 
				{ 
					if(_DoctorMobile_W == null)
					{
						_DoctorMobile_W = TearOff.DoctorMobile;
					}
					return _DoctorMobile_W;
				}
			}
			
			/// <summary>
			/// Clears all 31 cached slots and then flushes the aggregate parameters from Query.
			/// Without clearing, a later read would return a parameter Query no longer holds and
			/// add nothing; without the flush, earlier aggregates would remain in the next load.
			/// Where conditions are left untouched.
			/// </summary>
			public void AggregateClauseReset()
			{
				
				_ID_W = null;
				_ClinicID_W = null;
				_ClinincBranchID_W = null;
				_ApplicationID_W = null;
				_PatientUserID_W = null;
				_ReservationDate_W = null;
				_ConfirmedDate_W = null;
				_Confirmed_W = null;
				_Cancelled_W = null;
				_Paied_W = null;
				_PatientFirstName_W = null;
				_PatientLastName_W = null;
				_Amount_W = null;
				_DoctorID_W = null;
				_DoctorUserID_W = null;
				_DoctorFirstName_W = null;
				_DoctorLastName_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_Note_W = null;
				_CancellationReason_W = null;
				_PaymentMethodID_W = null;
				_PaymentMethodName_W = null;
				_ParentReservationID_W = null;
				_ParentReservationDate_W = null;
				_ReservationNumber_W = null;
				_Completed_W = null;
				_Photo_W = null;
				_PatiantMobile_W = null;
				_DoctorMobile_W = null;
				// Runs after every slot is cleared, so no aggregate is queued again between the
				// clearing and the flush.
				_entity.Query.FlushAggregateParameters();
				
			}
			
		}
		#endregion	
	
		#region Convenience Methods

		/// <summary>
		/// Returns whatever Query.Load reports. Any conditions or aggregates already added through
		/// Where, Aggregate or their tear-offs sit in this same Query and take part in the load, so
		/// call the Reset methods first when every row is wanted.
		/// </summary>
		public bool LoadAll()
		{
			return this.Query.Load();
		}

		/// <summary>
		/// Drops both builder objects before the base flush, so the next Where or Aggregate read
		/// creates a new clause with empty caches instead of returning parameters cached against
		/// the flushed state.
		/// </summary>
		override public void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Reads and writes the ID column as a long through the base helpers. The s_ID form checks
		/// IsColumnNull before reading; this one does not, so use s_ID when the column may be null.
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
		
		/// <summary>
		/// Typed long access to ClinicID, keyed by ColumnNames.ClinicID; s_ClinicID is the
		/// null-aware string form.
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
		
		/// <summary>
		/// Typed long access to ClinincBranchID; the property name and column name are spelled the
		/// same, and ColumnNames.ToPropertyName relies on that pairing.
		/// </summary>
		public virtual long ClinincBranchID
		{
			get
			{
				return base.Getlong(ColumnNames.ClinincBranchID);
			}
			
			set
			{
				base.Setlong(ColumnNames.ClinincBranchID, value);
			}			
		}
		
		public virtual long ApplicationID
		{
			get
			{
				return base.Getlong(ColumnNames.ApplicationID);
			}
			
			set
			{
				base.Setlong(ColumnNames.ApplicationID, value);
			}			
		}
		
		public virtual long PatientUserID
		{
			get
			{
				return base.Getlong(ColumnNames.PatientUserID);
			}
			
			set
			{
				base.Setlong(ColumnNames.PatientUserID, value);
			}			
		}
		
		public virtual DateTime ReservationDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.ReservationDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.ReservationDate, value);
			}			
		}
		
		public virtual DateTime ConfirmedDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.ConfirmedDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.ConfirmedDate, value);
			}			
		}
		
		/// <summary>
		/// Bool access to Confirmed, stored through the Bit-typed column; s_Confirmed exposes the
		/// same value as text.
		/// </summary>
		public virtual bool Confirmed
		{
			get
			{
				return base.Getbool(ColumnNames.Confirmed);
			}
			
			set
			{
				base.Setbool(ColumnNames.Confirmed, value);
			}			
		}
		
		public virtual bool Cancelled
		{
			get
			{
				return base.Getbool(ColumnNames.Cancelled);
			}
			
			set
			{
				base.Setbool(ColumnNames.Cancelled, value);
			}			
		}
		
		public virtual bool Paied
		{
			get
			{
				return base.Getbool(ColumnNames.Paied);
			}
			
			set
			{
				base.Setbool(ColumnNames.Paied, value);
			}			
		}
		
		public virtual string PatientFirstName
		{
			get
			{
				return base.Getstring(ColumnNames.PatientFirstName);
			}
			
			set
			{
				base.Setstring(ColumnNames.PatientFirstName, value);
			}			
		}
		
		public virtual string PatientLastName
		{
			get
			{
				return base.Getstring(ColumnNames.PatientLastName);
			}
			
			set
			{
				base.Setstring(ColumnNames.PatientLastName, value);
			}			
		}
		
		/// <summary>
		/// Decimal access to Amount; writing through s_Amount ends up here after the text has been
		/// parsed.
		/// </summary>
		public virtual decimal Amount
		{
			get
			{
				return base.Getdecimal(ColumnNames.Amount);
			}
			
			set
			{
				base.Setdecimal(ColumnNames.Amount, value);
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
		
		public virtual long DoctorUserID
		{
			get
			{
				return base.Getlong(ColumnNames.DoctorUserID);
			}
			
			set
			{
				base.Setlong(ColumnNames.DoctorUserID, value);
			}			
		}
		
		public virtual string DoctorFirstName
		{
			get
			{
				return base.Getstring(ColumnNames.DoctorFirstName);
			}
			
			set
			{
				base.Setstring(ColumnNames.DoctorFirstName, value);
			}			
		}
		
		public virtual string DoctorLastName
		{
			get
			{
				return base.Getstring(ColumnNames.DoctorLastName);
			}
			
			set
			{
				base.Setstring(ColumnNames.DoctorLastName, value);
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
		
		public virtual string Note
		{
			get
			{
				return base.Getstring(ColumnNames.Note);
			}
			
			set
			{
				base.Setstring(ColumnNames.Note, value);
			}			
		}
		
		public virtual string CancellationReason
		{
			get
			{
				return base.Getstring(ColumnNames.CancellationReason);
			}
			
			set
			{
				base.Setstring(ColumnNames.CancellationReason, value);
			}			
		}
		
		/// <summary>
		/// PaymentMethodID is an int, unlike the long identifiers above, matching its Int
		/// parameter.
		/// </summary>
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
		
		public virtual string PaymentMethodName
		{
			get
			{
				return base.Getstring(ColumnNames.PaymentMethodName);
			}
			
			set
			{
				base.Setstring(ColumnNames.PaymentMethodName, value);
			}			
		}
		
		public virtual long ParentReservationID
		{
			get
			{
				return base.Getlong(ColumnNames.ParentReservationID);
			}
			
			set
			{
				base.Setlong(ColumnNames.ParentReservationID, value);
			}			
		}
		
		public virtual DateTime ParentReservationDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.ParentReservationDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.ParentReservationDate, value);
			}			
		}
		
		/// <summary>
		/// ReservationNumber is an int, read through Getint and matched by an Int parameter.
		/// </summary>
		public virtual int ReservationNumber
		{
			get
			{
				return base.Getint(ColumnNames.ReservationNumber);
			}
			
			set
			{
				base.Setint(ColumnNames.ReservationNumber, value);
			}			
		}
		
		public virtual bool Completed
		{
			get
			{
				return base.Getbool(ColumnNames.Completed);
			}
			
			set
			{
				base.Setbool(ColumnNames.Completed, value);
			}			
		}
		
		/// <summary>
		/// Photo is read and written only as a byte array through GetByteArray and SetByteArray;
		/// unlike the other columns it has no s_ string property.
		/// </summary>
		public virtual byte[] Photo
		{
			get
			{
				return base.GetByteArray(ColumnNames.Photo);
			}
			
			set
			{
				base.SetByteArray(ColumnNames.Photo, value);
			}			
		}
		
		/// <summary>
		/// Mobile number as a string, read through Getstring; its parameter allows 20 characters.
		/// </summary>
		public virtual string PatiantMobile
		{
			get
			{
				return base.Getstring(ColumnNames.PatiantMobile);
			}
			
			set
			{
				base.Setstring(ColumnNames.PatiantMobile, value);
			}			
		}
		
		public virtual string DoctorMobile
		{
			get
			{
				return base.Getstring(ColumnNames.DoctorMobile);
			}
			
			set
			{
				base.Setstring(ColumnNames.DoctorMobile, value);
			}			
		}
		
		/// <summary>
		/// Text form of ID for binding and display: the getter returns string.Empty when the column
		/// is null and otherwise GetlongAsString's text. Writing string.Empty marks the column
		/// null; any other text goes through SetlongAsString and the result is assigned through the
		/// ID property. Example: setting "42" stores 42, and setting "" leaves the column null so
		/// the getter returns "".
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return base.IsColumnNull(ColumnNames.ID) ? string.Empty : base.GetlongAsString(ColumnNames.ID);
			}
			
			set
			{
				// Only the exact empty string clears the column; a null value does not equal
				// string.Empty and falls through to the parse branch.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ID);
				else
					this.ID = base.SetlongAsString(ColumnNames.ID, value);
			}
		}
		
		/// <summary>
		/// Same null-to-empty and empty-to-null mapping as s_ID, applied to ClinicID.
		/// </summary>
		public virtual string s_ClinicID
		{
			get
			{
				return base.IsColumnNull(ColumnNames.ClinicID) ? string.Empty : base.GetlongAsString(ColumnNames.ClinicID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ClinicID);
				else
					this.ClinicID = base.SetlongAsString(ColumnNames.ClinicID, value);
			}
		}
		
		public virtual string s_ClinincBranchID
		{
			get
			{
				return base.IsColumnNull(ColumnNames.ClinincBranchID) ? string.Empty : base.GetlongAsString(ColumnNames.ClinincBranchID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ClinincBranchID);
				else
					this.ClinincBranchID = base.SetlongAsString(ColumnNames.ClinincBranchID, value);
			}
		}
		
		public virtual string s_ApplicationID
		{
			get
			{
				return base.IsColumnNull(ColumnNames.ApplicationID) ? string.Empty : base.GetlongAsString(ColumnNames.ApplicationID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ApplicationID);
				else
					this.ApplicationID = base.SetlongAsString(ColumnNames.ApplicationID, value);
			}
		}
		
		public virtual string s_PatientUserID
		{
			get
			{
				return base.IsColumnNull(ColumnNames.PatientUserID) ? string.Empty : base.GetlongAsString(ColumnNames.PatientUserID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PatientUserID);
				else
					this.PatientUserID = base.SetlongAsString(ColumnNames.PatientUserID, value);
			}
		}
		
		/// <summary>
		/// Date text form of ReservationDate: empty when null, otherwise GetDateTimeAsString's
		/// text. Writing "" nulls the column; other text is parsed by SetDateTimeAsString and
		/// assigned through ReservationDate.
		/// </summary>
		public virtual string s_ReservationDate
		{
			get
			{
				return base.IsColumnNull(ColumnNames.ReservationDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.ReservationDate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ReservationDate);
				else
					this.ReservationDate = base.SetDateTimeAsString(ColumnNames.ReservationDate, value);
			}
		}
		
		public virtual string s_ConfirmedDate
		{
			get
			{
				return base.IsColumnNull(ColumnNames.ConfirmedDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.ConfirmedDate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ConfirmedDate);
				else
					this.ConfirmedDate = base.SetDateTimeAsString(ColumnNames.ConfirmedDate, value);
			}
		}
		
		/// <summary>
		/// Text form of the Confirmed flag; writing "" makes the column null rather than false, so
		/// null, true and false stay three separate states.
		/// </summary>
		public virtual string s_Confirmed
		{
			get
			{
				return base.IsColumnNull(ColumnNames.Confirmed) ? string.Empty : base.GetboolAsString(ColumnNames.Confirmed);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Confirmed);
				else
					this.Confirmed = base.SetboolAsString(ColumnNames.Confirmed, value);
			}
		}
		
		public virtual string s_Cancelled
		{
			get
			{
				return base.IsColumnNull(ColumnNames.Cancelled) ? string.Empty : base.GetboolAsString(ColumnNames.Cancelled);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Cancelled);
				else
					this.Cancelled = base.SetboolAsString(ColumnNames.Cancelled, value);
			}
		}
		
		public virtual string s_Paied
		{
			get
			{
				return base.IsColumnNull(ColumnNames.Paied) ? string.Empty : base.GetboolAsString(ColumnNames.Paied);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Paied);
				else
					this.Paied = base.SetboolAsString(ColumnNames.Paied, value);
			}
		}
		
		/// <summary>
		/// Name text is passed through GetstringAsString and SetstringAsString. Writing "" stores
		/// null, never an empty name, so an empty name cannot be stored through this property.
		/// </summary>
		public virtual string s_PatientFirstName
		{
			get
			{
				return base.IsColumnNull(ColumnNames.PatientFirstName) ? string.Empty : base.GetstringAsString(ColumnNames.PatientFirstName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PatientFirstName);
				else
					this.PatientFirstName = base.SetstringAsString(ColumnNames.PatientFirstName, value);
			}
		}
		
		public virtual string s_PatientLastName
		{
			get
			{
				return base.IsColumnNull(ColumnNames.PatientLastName) ? string.Empty : base.GetstringAsString(ColumnNames.PatientLastName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PatientLastName);
				else
					this.PatientLastName = base.SetstringAsString(ColumnNames.PatientLastName, value);
			}
		}
		
		/// <summary>
		/// Text form of Amount: "" maps to a null column, and other text is parsed by
		/// SetdecimalAsString. Example: setting "12.50" assigns the parsed decimal through Amount,
		/// after which the getter returns GetdecimalAsString's text for it.
		/// </summary>
		public virtual string s_Amount
		{
			get
			{
				return base.IsColumnNull(ColumnNames.Amount) ? string.Empty : base.GetdecimalAsString(ColumnNames.Amount);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Amount);
				else
					this.Amount = base.SetdecimalAsString(ColumnNames.Amount, value);
			}
		}
		
		public virtual string s_DoctorID
		{
			get
			{
				return base.IsColumnNull(ColumnNames.DoctorID) ? string.Empty : base.GetlongAsString(ColumnNames.DoctorID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DoctorID);
				else
					this.DoctorID = base.SetlongAsString(ColumnNames.DoctorID, value);
			}
		}
		
		public virtual string s_DoctorUserID
		{
			get
			{
				return base.IsColumnNull(ColumnNames.DoctorUserID) ? string.Empty : base.GetlongAsString(ColumnNames.DoctorUserID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DoctorUserID);
				else
					this.DoctorUserID = base.SetlongAsString(ColumnNames.DoctorUserID, value);
			}
		}
		
		public virtual string s_DoctorFirstName
		{
			get
			{
				return base.IsColumnNull(ColumnNames.DoctorFirstName) ? string.Empty : base.GetstringAsString(ColumnNames.DoctorFirstName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DoctorFirstName);
				else
					this.DoctorFirstName = base.SetstringAsString(ColumnNames.DoctorFirstName, value);
			}
		}
		
		public virtual string s_DoctorLastName
		{
			get
			{
				return base.IsColumnNull(ColumnNames.DoctorLastName) ? string.Empty : base.GetstringAsString(ColumnNames.DoctorLastName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DoctorLastName);
				else
					this.DoctorLastName = base.SetstringAsString(ColumnNames.DoctorLastName, value);
			}
		}
		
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
		
		/// <summary>
		/// Text form of Note; as with the names, "" is stored as null, so a note cleared through
		/// this property reads back as "" and IsColumnNull reports true.
		/// </summary>
		public virtual string s_Note
		{
			get
			{
				return base.IsColumnNull(ColumnNames.Note) ? string.Empty : base.GetstringAsString(ColumnNames.Note);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Note);
				else
					this.Note = base.SetstringAsString(ColumnNames.Note, value);
			}
		}
		
		public virtual string s_CancellationReason
		{
			get
			{
				return base.IsColumnNull(ColumnNames.CancellationReason) ? string.Empty : base.GetstringAsString(ColumnNames.CancellationReason);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CancellationReason);
				else
					this.CancellationReason = base.SetstringAsString(ColumnNames.CancellationReason, value);
			}
		}
		
		/// <summary>
		/// PaymentMethodID text goes through the int helpers, so writing a value outside the int
		/// range fails in SetintAsString, not here.
		/// </summary>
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
		
		public virtual string s_PaymentMethodName
		{
			get
			{
				return base.IsColumnNull(ColumnNames.PaymentMethodName) ? string.Empty : base.GetstringAsString(ColumnNames.PaymentMethodName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PaymentMethodName);
				else
					this.PaymentMethodName = base.SetstringAsString(ColumnNames.PaymentMethodName, value);
			}
		}
		
		public virtual string s_ParentReservationID
		{
			get
			{
				return base.IsColumnNull(ColumnNames.ParentReservationID) ? string.Empty : base.GetlongAsString(ColumnNames.ParentReservationID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ParentReservationID);
				else
					this.ParentReservationID = base.SetlongAsString(ColumnNames.ParentReservationID, value);
			}
		}
		
		public virtual string s_ParentReservationDate
		{
			get
			{
				return base.IsColumnNull(ColumnNames.ParentReservationDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.ParentReservationDate);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ParentReservationDate);
				else
					this.ParentReservationDate = base.SetDateTimeAsString(ColumnNames.ParentReservationDate, value);
			}
		}
		
		public virtual string s_ReservationNumber
		{
			get
			{
				return base.IsColumnNull(ColumnNames.ReservationNumber) ? string.Empty : base.GetintAsString(ColumnNames.ReservationNumber);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ReservationNumber);
				else
					this.ReservationNumber = base.SetintAsString(ColumnNames.ReservationNumber, value);
			}
		}
		
		/// <summary>
		/// Text form of the Completed flag with the same three states as s_Confirmed: "" for null,
		/// otherwise the bool as text.
		/// </summary>
		public virtual string s_Completed
		{
			get
			{
				return base.IsColumnNull(ColumnNames.Completed) ? string.Empty : base.GetboolAsString(ColumnNames.Completed);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Completed);
				else
					this.Completed = base.SetboolAsString(ColumnNames.Completed, value);
			}
		}
		
		public virtual string s_PatiantMobile
		{
			get
			{
				return base.IsColumnNull(ColumnNames.PatiantMobile) ? string.Empty : base.GetstringAsString(ColumnNames.PatiantMobile);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PatiantMobile);
				else
					this.PatiantMobile = base.SetstringAsString(ColumnNames.PatiantMobile, value);
			}
		}
		
		/// <summary>
		/// Last string property; like every s_ setter it treats "" as null and otherwise assigns
		/// the parsed value through the typed property.
		/// </summary>
		public virtual string s_DoctorMobile
		{
			get
			{
				return base.IsColumnNull(ColumnNames.DoctorMobile) ? string.Empty : base.GetstringAsString(ColumnNames.DoctorMobile);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DoctorMobile);
				else
					this.DoctorMobile = base.SetstringAsString(ColumnNames.DoctorMobile, value);
			}
		}
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Creates the where builder on first read and keeps it until FlushData clears
		/// _whereClause; every read in between returns the same builder and therefore the same
		/// cached conditions.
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
		
		/// <summary>
		/// Creates the aggregate builder on first read and keeps it until FlushData clears
		/// _aggregateClause.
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
		/// <summary>
		/// Holds the lazily built builders; FlushData resets both fields to null so the next read
		/// starts from empty caches.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;
		#endregion	
		
		#region Protected Properties
		/// <summary>
		/// Returns null, so this entity builds no insert command of its own.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Returns null; no update command is built for this entity.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Returns null; no delete command is built for this entity.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}	
		
		
		#endregion
		
		#region Parameters
		
		/// <summary>
		/// Parameter factory used by both tear-offs. Each property constructs a new SqlParameter on
		/// every read, so two conditions on the same column never share one parameter object. Size
		/// 0 is passed for fixed-width types such as BigInt, Int, Bit, DateTime and Decimal, which
		/// take their width from the type; sized values appear only on text and binary columns.
		/// </summary>
		protected class Parameters 
		{
			public static SqlParameter ID
			{
				get
				{
					// The "@" prefix plus the column name forms the parameter name used for the ID
					// column.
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
			
			public static SqlParameter ClinincBranchID
			{
				get
				{
					return new SqlParameter("@ClinincBranchID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter ApplicationID
			{
				get
				{
					return new SqlParameter("@ApplicationID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter PatientUserID
			{
				get
				{
					return new SqlParameter("@PatientUserID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter ReservationDate
			{
				get
				{
					// DateTime parameter with size 0; the date columns ConfirmedDate,
					// CreationDate, Modified and ParentReservationDate below use the same shape.
					return new SqlParameter("@ReservationDate", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter ConfirmedDate
			{
				get
				{
					return new SqlParameter("@ConfirmedDate", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter Confirmed
			{
				get
				{
					// Bit parameter for the Confirmed flag; it pairs with the bool property of the
					// same name.
					return new SqlParameter("@Confirmed", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Cancelled
			{
				get
				{
					return new SqlParameter("@Cancelled", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Paied
			{
				get
				{
					return new SqlParameter("@Paied", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter PatientFirstName
			{
				get
				{
					// NVarChar sized 50, a length in characters; the other name columns below use
					// the same size.
					return new SqlParameter("@PatientFirstName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter PatientLastName
			{
				get
				{
					return new SqlParameter("@PatientLastName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Amount
			{
				get
				{
					// Decimal parameter with size 0; precision and scale are left unset here.
					return new SqlParameter("@Amount", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter DoctorID
			{
				get
				{
					return new SqlParameter("@DoctorID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter DoctorUserID
			{
				get
				{
					return new SqlParameter("@DoctorUserID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter DoctorFirstName
			{
				get
				{
					return new SqlParameter("@DoctorFirstName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter DoctorLastName
			{
				get
				{
					return new SqlParameter("@DoctorLastName", SqlDbType.NVarChar, 50);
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
					// ModifiedBy allows 250 characters, wider than the 50 used for the name
					// columns.
					return new SqlParameter("@ModifiedBy", SqlDbType.NVarChar, 250);
				}
			}
			
			public static SqlParameter Note
			{
				get
				{
					// NText sized 1073741823, which is 2^30 - 1, the largest number of characters
					// an ntext value can hold.
					return new SqlParameter("@Note", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter CancellationReason
			{
				get
				{
					return new SqlParameter("@CancellationReason", SqlDbType.NText, 1073741823);
				}
			}
			
			public static SqlParameter PaymentMethodID
			{
				get
				{
					return new SqlParameter("@PaymentMethodID", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter PaymentMethodName
			{
				get
				{
					// PaymentMethodName allows 500 characters.
					return new SqlParameter("@PaymentMethodName", SqlDbType.NVarChar, 500);
				}
			}
			
			public static SqlParameter ParentReservationID
			{
				get
				{
					return new SqlParameter("@ParentReservationID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter ParentReservationDate
			{
				get
				{
					return new SqlParameter("@ParentReservationDate", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter ReservationNumber
			{
				get
				{
					return new SqlParameter("@ReservationNumber", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Completed
			{
				get
				{
					return new SqlParameter("@Completed", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Photo
			{
				get
				{
					// Image sized 2147483647, which is int.MaxValue or 2^31 - 1, the largest byte
					// count an image value can hold.
					return new SqlParameter("@Photo", SqlDbType.Image, 2147483647);
				}
			}
			
			public static SqlParameter PatiantMobile
			{
				get
				{
					// Mobile numbers allow 20 characters; DoctorMobile below uses the same size.
					return new SqlParameter("@PatiantMobile", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter DoctorMobile
			{
				get
				{
					return new SqlParameter("@DoctorMobile", SqlDbType.NVarChar, 20);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Column names used as keys by every Get/Set call and by every WhereParameter and
		/// AggregateParameter; each constant equals its PropertyNames counterpart, so both maps
		/// below return the name they are given.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ID = "ID";
			public const string ClinicID = "ClinicID";
			public const string ClinincBranchID = "ClinincBranchID";
			public const string ApplicationID = "ApplicationID";
			public const string PatientUserID = "PatientUserID";
			public const string ReservationDate = "ReservationDate";
			public const string ConfirmedDate = "ConfirmedDate";
			public const string Confirmed = "Confirmed";
			public const string Cancelled = "Cancelled";
			public const string Paied = "Paied";
			public const string PatientFirstName = "PatientFirstName";
			public const string PatientLastName = "PatientLastName";
			public const string Amount = "Amount";
			public const string DoctorID = "DoctorID";
			public const string DoctorUserID = "DoctorUserID";
			public const string DoctorFirstName = "DoctorFirstName";
			public const string DoctorLastName = "DoctorLastName";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string Note = "Note";
			public const string CancellationReason = "CancellationReason";
			public const string PaymentMethodID = "PaymentMethodID";
			public const string PaymentMethodName = "PaymentMethodName";
			public const string ParentReservationID = "ParentReservationID";
			public const string ParentReservationDate = "ParentReservationDate";
			public const string ReservationNumber = "ReservationNumber";
			public const string Completed = "Completed";
			public const string Photo = "Photo";
			public const string PatiantMobile = "PatiantMobile";
			public const string DoctorMobile = "DoctorMobile";

			/// <summary>
			/// Maps a column name to its property name using a static Hashtable filled with all 31
			/// pairs on first call. A name not in the table yields null, since the Hashtable
			/// indexer returns null for a missing key; a null argument throws from that indexer.
			/// Keys compare case-sensitively, so "amount" gives null while "Amount" gives "Amount".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built only when ht is still null, so the 31 assignments run once
				// and later calls just look up.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _V_ClinicBranchReservation.PropertyNames.ID;
					ht[ClinicID] = _V_ClinicBranchReservation.PropertyNames.ClinicID;
					ht[ClinincBranchID] = _V_ClinicBranchReservation.PropertyNames.ClinincBranchID;
					ht[ApplicationID] = _V_ClinicBranchReservation.PropertyNames.ApplicationID;
					ht[PatientUserID] = _V_ClinicBranchReservation.PropertyNames.PatientUserID;
					ht[ReservationDate] = _V_ClinicBranchReservation.PropertyNames.ReservationDate;
					ht[ConfirmedDate] = _V_ClinicBranchReservation.PropertyNames.ConfirmedDate;
					ht[Confirmed] = _V_ClinicBranchReservation.PropertyNames.Confirmed;
					ht[Cancelled] = _V_ClinicBranchReservation.PropertyNames.Cancelled;
					ht[Paied] = _V_ClinicBranchReservation.PropertyNames.Paied;
					ht[PatientFirstName] = _V_ClinicBranchReservation.PropertyNames.PatientFirstName;
					ht[PatientLastName] = _V_ClinicBranchReservation.PropertyNames.PatientLastName;
					ht[Amount] = _V_ClinicBranchReservation.PropertyNames.Amount;
					ht[DoctorID] = _V_ClinicBranchReservation.PropertyNames.DoctorID;
					ht[DoctorUserID] = _V_ClinicBranchReservation.PropertyNames.DoctorUserID;
					ht[DoctorFirstName] = _V_ClinicBranchReservation.PropertyNames.DoctorFirstName;
					ht[DoctorLastName] = _V_ClinicBranchReservation.PropertyNames.DoctorLastName;
					ht[CreationDate] = _V_ClinicBranchReservation.PropertyNames.CreationDate;
					ht[Modified] = _V_ClinicBranchReservation.PropertyNames.Modified;
					ht[ModifiedBy] = _V_ClinicBranchReservation.PropertyNames.ModifiedBy;
					ht[Note] = _V_ClinicBranchReservation.PropertyNames.Note;
					ht[CancellationReason] = _V_ClinicBranchReservation.PropertyNames.CancellationReason;
					ht[PaymentMethodID] = _V_ClinicBranchReservation.PropertyNames.PaymentMethodID;
					ht[PaymentMethodName] = _V_ClinicBranchReservation.PropertyNames.PaymentMethodName;
					ht[ParentReservationID] = _V_ClinicBranchReservation.PropertyNames.ParentReservationID;
					ht[ParentReservationDate] = _V_ClinicBranchReservation.PropertyNames.ParentReservationDate;
					ht[ReservationNumber] = _V_ClinicBranchReservation.PropertyNames.ReservationNumber;
					ht[Completed] = _V_ClinicBranchReservation.PropertyNames.Completed;
					ht[Photo] = _V_ClinicBranchReservation.PropertyNames.Photo;
					ht[PatiantMobile] = _V_ClinicBranchReservation.PropertyNames.PatiantMobile;
					ht[DoctorMobile] = _V_ClinicBranchReservation.PropertyNames.DoctorMobile;

				}
				// The cast turns the stored object back into a string; a missing key gives null,
				// which the cast passes through.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so the table is shared by every instance of the entity and built once.
			/// </summary>
			static private Hashtable ht = null; 
	 	}
		#endregion		
		
		#region PropertyNames
		/// <summary>
		/// Property names for the typed properties; every value matches the column name of the same
		/// constant.
		/// </summary>
		public class PropertyNames
		{ 
			public const string ID = "ID";
			public const string ClinicID = "ClinicID";
			public const string ClinincBranchID = "ClinincBranchID";
			public const string ApplicationID = "ApplicationID";
			public const string PatientUserID = "PatientUserID";
			public const string ReservationDate = "ReservationDate";
			public const string ConfirmedDate = "ConfirmedDate";
			public const string Confirmed = "Confirmed";
			public const string Cancelled = "Cancelled";
			public const string Paied = "Paied";
			public const string PatientFirstName = "PatientFirstName";
			public const string PatientLastName = "PatientLastName";
			public const string Amount = "Amount";
			public const string DoctorID = "DoctorID";
			public const string DoctorUserID = "DoctorUserID";
			public const string DoctorFirstName = "DoctorFirstName";
			public const string DoctorLastName = "DoctorLastName";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string Note = "Note";
			public const string CancellationReason = "CancellationReason";
			public const string PaymentMethodID = "PaymentMethodID";
			public const string PaymentMethodName = "PaymentMethodName";
			public const string ParentReservationID = "ParentReservationID";
			public const string ParentReservationDate = "ParentReservationDate";
			public const string ReservationNumber = "ReservationNumber";
			public const string Completed = "Completed";
			public const string Photo = "Photo";
			public const string PatiantMobile = "PatiantMobile";
			public const string DoctorMobile = "DoctorMobile";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, using its own static Hashtable filled once
			/// with 31 pairs; an unknown property name yields null and lookups are case-sensitive.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _V_ClinicBranchReservation.ColumnNames.ID;
					ht[ClinicID] = _V_ClinicBranchReservation.ColumnNames.ClinicID;
					ht[ClinincBranchID] = _V_ClinicBranchReservation.ColumnNames.ClinincBranchID;
					ht[ApplicationID] = _V_ClinicBranchReservation.ColumnNames.ApplicationID;
					ht[PatientUserID] = _V_ClinicBranchReservation.ColumnNames.PatientUserID;
					ht[ReservationDate] = _V_ClinicBranchReservation.ColumnNames.ReservationDate;
					ht[ConfirmedDate] = _V_ClinicBranchReservation.ColumnNames.ConfirmedDate;
					ht[Confirmed] = _V_ClinicBranchReservation.ColumnNames.Confirmed;
					ht[Cancelled] = _V_ClinicBranchReservation.ColumnNames.Cancelled;
					ht[Paied] = _V_ClinicBranchReservation.ColumnNames.Paied;
					ht[PatientFirstName] = _V_ClinicBranchReservation.ColumnNames.PatientFirstName;
					ht[PatientLastName] = _V_ClinicBranchReservation.ColumnNames.PatientLastName;
					ht[Amount] = _V_ClinicBranchReservation.ColumnNames.Amount;
					ht[DoctorID] = _V_ClinicBranchReservation.ColumnNames.DoctorID;
					ht[DoctorUserID] = _V_ClinicBranchReservation.ColumnNames.DoctorUserID;
					ht[DoctorFirstName] = _V_ClinicBranchReservation.ColumnNames.DoctorFirstName;
					ht[DoctorLastName] = _V_ClinicBranchReservation.ColumnNames.DoctorLastName;
					ht[CreationDate] = _V_ClinicBranchReservation.ColumnNames.CreationDate;
					ht[Modified] = _V_ClinicBranchReservation.ColumnNames.Modified;
					ht[ModifiedBy] = _V_ClinicBranchReservation.ColumnNames.ModifiedBy;
					ht[Note] = _V_ClinicBranchReservation.ColumnNames.Note;
					ht[CancellationReason] = _V_ClinicBranchReservation.ColumnNames.CancellationReason;
					ht[PaymentMethodID] = _V_ClinicBranchReservation.ColumnNames.PaymentMethodID;
					ht[PaymentMethodName] = _V_ClinicBranchReservation.ColumnNames.PaymentMethodName;
					ht[ParentReservationID] = _V_ClinicBranchReservation.ColumnNames.ParentReservationID;
					ht[ParentReservationDate] = _V_ClinicBranchReservation.ColumnNames.ParentReservationDate;
					ht[ReservationNumber] = _V_ClinicBranchReservation.ColumnNames.ReservationNumber;
					ht[Completed] = _V_ClinicBranchReservation.ColumnNames.Completed;
					ht[Photo] = _V_ClinicBranchReservation.ColumnNames.Photo;
					ht[PatiantMobile] = _V_ClinicBranchReservation.ColumnNames.PatiantMobile;
					ht[DoctorMobile] = _V_ClinicBranchReservation.ColumnNames.DoctorMobile;

				}
				// Missing keys come back as null and pass through the cast unchanged.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Separate from ColumnNames.ht; each map is built on the first call to its own method.
			/// </summary>
			static private Hashtable ht = null; 
	 	}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, each the typed property name with an "s_" prefix, for
		/// code that looks up the text form of a column by name.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string ID = "s_ID";
			public const string ClinicID = "s_ClinicID";
			public const string ClinincBranchID = "s_ClinincBranchID";
			public const string ApplicationID = "s_ApplicationID";
			public const string PatientUserID = "s_PatientUserID";
			public const string ReservationDate = "s_ReservationDate";
			public const string ConfirmedDate = "s_ConfirmedDate";
			public const string Confirmed = "s_Confirmed";
			public const string Cancelled = "s_Cancelled";
			public const string Paied = "s_Paied";
			public const string PatientFirstName = "s_PatientFirstName";
			public const string PatientLastName = "s_PatientLastName";
			public const string Amount = "s_Amount";
			public const string DoctorID = "s_DoctorID";
			public const string DoctorUserID = "s_DoctorUserID";
			public const string DoctorFirstName = "s_DoctorFirstName";
			public const string DoctorLastName = "s_DoctorLastName";
			public const string CreationDate = "s_CreationDate";
			public const string Modified = "s_Modified";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string Note = "s_Note";
			public const string CancellationReason = "s_CancellationReason";
			public const string PaymentMethodID = "s_PaymentMethodID";
			public const string PaymentMethodName = "s_PaymentMethodName";
			public const string ParentReservationID = "s_ParentReservationID";
			public const string ParentReservationDate = "s_ParentReservationDate";
			public const string ReservationNumber = "s_ReservationNumber";
			public const string Completed = "s_Completed";
			/// <summary>
			/// Photo's entry follows the same "s_" pattern as the other 30 columns, but this class
			/// declares no s_Photo property.
			/// </summary>
			public const string Photo = "s_Photo";
			public const string PatiantMobile = "s_PatiantMobile";
			public const string DoctorMobile = "s_DoctorMobile";

		}
		#endregion

	}
}
