/*
 * Maps rows of the query source V_ClinicBranchReservationDiagonstic onto a MyGeneration dOOdads
 * entity: twelve typed properties read and write columns through the base class, and matching s_
 * properties expose the same columns as text, with an empty string standing for database null.
 * Filters and aggregates are built through the Where and Aggregate objects. Each creates a
 * per-column parameter, pairs it with a freshly built SqlParameter from Parameters, and adds it to
 * the entity's Query, which LoadAll then runs. Where and Aggregate are cached on the entity until
 * FlushData drops them, and each caches its own per-column parameters until its reset method is
 * called. The insert, update and delete command builders all return null, and ColumnNames and
 * PropertyNames translate names in both directions through lazily built tables.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;

namespace FenroDor
{
	/// <summary>
	/// Entity class deriving from BaseEntityClass. Column storage, null tracking and query
	/// execution all go through base members such as Getlong, IsColumnNull and Query, so this class
	/// mainly names columns and wires parameters to them.
	/// </summary>
	public class _V_ClinicBranchReservationDiagonstic : BaseEntityClass
	{
		/// <summary>
		/// QuerySource and MappingName are set to the same name, so loading and mapping both refer
		/// to one source. If one is changed, change the other to keep them matched.
		/// </summary>
		public _V_ClinicBranchReservationDiagonstic()
		{
			this.QuerySource = "V_ClinicBranchReservationDiagonstic";
			this.MappingName = "V_ClinicBranchReservationDiagonstic";
		}

        #region Convenience Methods
        /// <summary>
        /// Load every row in the database for the active filter/advanced filter.<br/>
        /// Can be used with the dynamic query API.
        /// </summary>
        /// <returns>Bool - true success, false failure.</returns>
        public bool LoadAll()
        {
            // Runs the entity's Query as it stands at the moment of the call. Any parameters added
            // earlier through Where, Where.TearOff, Aggregate or Aggregate.TearOff are part of
            // that query, so add them before calling. When reusing the entity for a different
            // filter, clear them first with WhereClauseReset or AggregateClauseReset.
            return base.Query.Load();
        }
        /// <summary>
        /// Drops the cached where and aggregate clauses and flushes the loaded data.
        /// </summary>
        public override void FlushData()
        {
           // Dropping the cached clause makes the next Where read build a new WhereClause with
           // empty per-column caches. This keeps a parameter object cached for an earlier query
           // from being handed back to a later caller.
           this._whereClause = null;
           this._aggregateClause = null;
           // Base flushing runs after both clause references are cleared. The two assignments
           // above only drop the cached clause objects; they do not themselves remove any
           // parameter already added to Query.
           base.FlushData();
        }
        #endregion
		
		#region Properties
			#region ID
            /// <summary>
            /// Typed accessor for ID. A long cannot hold a database null, so use s_ID or
            /// IsColumnNull(ColumnNames.ID) when a null ID has to be detected.
            /// </summary>
            public virtual long ID
            {
                get { return base.Getlong(ColumnNames.ID); }
                set { base.Setlong(ColumnNames.ID, value); }
            }
            #endregion
			
			#region DiagonsticID
            /// <summary>
            /// Like ID, DiagonsticID is a long column paired with a BigInt SqlParameter in
            /// Parameters.
            /// </summary>
            public virtual long DiagonsticID
            {
                get { return base.Getlong(ColumnNames.DiagonsticID); }
                set { base.Setlong(ColumnNames.DiagonsticID, value); }
            }
            #endregion
			
			#region ClinicBranchReservationID
            /// <summary>
            /// ClinicBranchReservationID is also long and BigInt. Its null state is visible only
            /// through s_ClinicBranchReservationID or IsColumnNull.
            /// </summary>
            public virtual long ClinicBranchReservationID
            {
                get { return base.Getlong(ColumnNames.ClinicBranchReservationID); }
                set { base.Setlong(ColumnNames.ClinicBranchReservationID, value); }
            }
            #endregion
			
			#region UserID
            /// <summary>
            /// UserID is a long column, unlike ModifiedBy, which is stored as a string.
            /// </summary>
            public virtual long UserID
            {
                get { return base.Getlong(ColumnNames.UserID); }
                set { base.Setlong(ColumnNames.UserID, value); }
            }
            #endregion
			
			#region CreationDate
            /// <summary>
            /// CreationDate reads and writes through GetDateTime and SetDateTime. DateTime is a
            /// value type, so an empty column can only be seen through s_CreationDate or
            /// IsColumnNull.
            /// </summary>
            public virtual System.DateTime CreationDate
            {
                get { return base.GetDateTime(ColumnNames.CreationDate); }
                set { base.SetDateTime(ColumnNames.CreationDate, value); }
            }
            #endregion
			
			#region Modified
            /// <summary>
            /// Modified follows the same DateTime pattern as CreationDate and uses a DateTime
            /// SqlParameter.
            /// </summary>
            public virtual System.DateTime Modified
            {
                get { return base.GetDateTime(ColumnNames.Modified); }
                set { base.SetDateTime(ColumnNames.Modified, value); }
            }
            #endregion
			
			#region ModifiedBy
            /// <summary>
            /// ModifiedBy is a string column whose SqlParameter is NVarChar with size 250.
            /// </summary>
            public virtual string ModifiedBy
            {
                get { return base.Getstring(ColumnNames.ModifiedBy); }
                set { base.Setstring(ColumnNames.ModifiedBy, value); }
            }
            #endregion
			
			#region ToothNum
            /// <summary>
            /// ToothNum is int rather than long, and its SqlParameter is SqlDbType.Int.
            /// </summary>
            public virtual int ToothNum
            {
                get { return base.Getint(ColumnNames.ToothNum); }
                set { base.Setint(ColumnNames.ToothNum, value); }
            }
            #endregion
			
			#region ToothSide
            /// <summary>
            /// ToothSide is int as well and uses the same Int parameter type as ToothNum.
            /// </summary>
            public virtual int ToothSide
            {
                get { return base.Getint(ColumnNames.ToothSide); }
                set { base.Setint(ColumnNames.ToothSide, value); }
            }
            #endregion
			
			#region Name
            /// <summary>
            /// Name is a string column whose SqlParameter is NVarChar with size 500.
            /// </summary>
            public virtual string Name
            {
                get { return base.Getstring(ColumnNames.Name); }
                set { base.Setstring(ColumnNames.Name, value); }
            }
            #endregion
			
			#region Closed
            /// <summary>
            /// Closed uses Getbool and Setbool and is paired with a Bit SqlParameter.
            /// </summary>
            public virtual bool Closed
            {
                get { return base.Getbool(ColumnNames.Closed); }
                set { base.Setbool(ColumnNames.Closed, value); }
            }
            #endregion
			
			#region GroupID
            /// <summary>
            /// GroupID is int, while the other ID-named columns are long, so its typed value is
            /// limited to the int range.
            /// </summary>
            public virtual int GroupID
            {
                get { return base.Getint(ColumnNames.GroupID); }
                set { base.Setint(ColumnNames.GroupID, value); }
            }
            #endregion
			
			#region String Properties

						
			#region s_ID
            /// <summary>
            /// Maps to V_ClinicBranchReservationDiagonstic.ID.
            /// </summary>
            /// <value>String representation of this.ID</value>
            /// <seealso cref="ID"/>
            public virtual string s_ID
            {
                // A null column yields string.Empty instead of formatted digits, so an empty
                // result is the null marker for ID.
                get { return base.IsColumnNull(ColumnNames.ID) ? string.Empty : base.GetlongAsString(ColumnNames.ID); }
                set 
                {
                	// Only a value equal to string.Empty nulls the column. A null reference fails
                	// that comparison and is passed to SetlongAsString like any other text, and
                	// the converted result is then stored through the typed ID setter.
                	if(string.Empty == value) this.SetColumnNull(ColumnNames.ID);
                	else this.ID = base.SetlongAsString(ColumnNames.ID, value);
                }
            }
            #endregion
            			
			#region s_DiagonsticID
            /// <summary>
            /// Maps to V_ClinicBranchReservationDiagonstic.DiagonsticID.
            /// </summary>
            /// <value>String representation of this.DiagonsticID</value>
            /// <seealso cref="DiagonsticID"/>
            public virtual string s_DiagonsticID
            {
                // Same null rule as s_ID: a null DiagonsticID reads back as string.Empty.
                get { return base.IsColumnNull(ColumnNames.DiagonsticID) ? string.Empty : base.GetlongAsString(ColumnNames.DiagonsticID); }
                set 
                {
                	// Example: assigning "" marks DiagonsticID null without any conversion, while
                	// assigning "42" goes through SetlongAsString and then through the
                	// DiagonsticID setter.
                	if(string.Empty == value) this.SetColumnNull(ColumnNames.DiagonsticID);
                	else this.DiagonsticID = base.SetlongAsString(ColumnNames.DiagonsticID, value);
                }
            }
            #endregion
            			
			#region s_ClinicBranchReservationID
            /// <summary>
            /// Maps to V_ClinicBranchReservationDiagonstic.ClinicBranchReservationID.
            /// </summary>
            /// <value>String representation of this.ClinicBranchReservationID</value>
            /// <seealso cref="ClinicBranchReservationID"/>
            public virtual string s_ClinicBranchReservationID
            {
                // Reads a null ClinicBranchReservationID as string.Empty; any other value is
                // formatted by GetlongAsString.
                get { return base.IsColumnNull(ColumnNames.ClinicBranchReservationID) ? string.Empty : base.GetlongAsString(ColumnNames.ClinicBranchReservationID); }
                set 
                {
                	// Empty text nulls the column; any other text is converted as a long before
                	// the typed setter stores it.
                	if(string.Empty == value) this.SetColumnNull(ColumnNames.ClinicBranchReservationID);
                	else this.ClinicBranchReservationID = base.SetlongAsString(ColumnNames.ClinicBranchReservationID, value);
                }
            }
            #endregion
            			
			#region s_UserID
            /// <summary>
            /// Maps to V_ClinicBranchReservationDiagonstic.UserID.
            /// </summary>
            /// <value>String representation of this.UserID</value>
            /// <seealso cref="UserID"/>
            public virtual string s_UserID
            {
                // UserID text comes from GetlongAsString, so its format is decided by the base
                // class.
                get { return base.IsColumnNull(ColumnNames.UserID) ? string.Empty : base.GetlongAsString(ColumnNames.UserID); }
                set 
                {
                	// The setter passes through the typed UserID property, so the stored value is
                	// the converted long, not the raw text.
                	if(string.Empty == value) this.SetColumnNull(ColumnNames.UserID);
                	else this.UserID = base.SetlongAsString(ColumnNames.UserID, value);
                }
            }
            #endregion
            			
			#region s_CreationDate
            /// <summary>
            /// Maps to V_ClinicBranchReservationDiagonstic.CreationDate.
            /// </summary>
            /// <value>String representation of this.CreationDate</value>
            /// <seealso cref="CreationDate"/>
            public virtual string s_CreationDate
            {
                // DateTime text comes from GetDateTimeAsString, so its format is whatever the base
                // class produces.
                get { return base.IsColumnNull(ColumnNames.CreationDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.CreationDate); }
                set 
                {
                	// Text is converted by SetDateTimeAsString before the CreationDate setter
                	// stores it. An empty string skips conversion entirely and nulls the column.
                	if(string.Empty == value) this.SetColumnNull(ColumnNames.CreationDate);
                	else this.CreationDate = base.SetDateTimeAsString(ColumnNames.CreationDate, value);
                }
            }
            #endregion
            			
			#region s_Modified
            /// <summary>
            /// Maps to V_ClinicBranchReservationDiagonstic.Modified.
            /// </summary>
            /// <value>String representation of this.Modified</value>
            /// <seealso cref="Modified"/>
            public virtual string s_Modified
            {
                // Same read rule as s_CreationDate, applied to Modified.
                get { return base.IsColumnNull(ColumnNames.Modified) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Modified); }
                set 
                {
                	// Empty text nulls Modified; other text is converted through
                	// SetDateTimeAsString.
                	if(string.Empty == value) this.SetColumnNull(ColumnNames.Modified);
                	else this.Modified = base.SetDateTimeAsString(ColumnNames.Modified, value);
                }
            }
            #endregion
            			
			#region s_ModifiedBy
            /// <summary>
            /// Maps to V_ClinicBranchReservationDiagonstic.ModifiedBy.
            /// </summary>
            /// <value>String representation of this.ModifiedBy</value>
            /// <seealso cref="ModifiedBy"/>
            public virtual string s_ModifiedBy
            {
                // For string columns the empty string is reserved as the null marker, so this
                // property cannot store an empty, non-null ModifiedBy. Assigning "" to the
                // ModifiedBy property itself goes straight to Setstring without that check.
                get { return base.IsColumnNull(ColumnNames.ModifiedBy) ? string.Empty : base.GetstringAsString(ColumnNames.ModifiedBy); }
                set 
                {
                	if(string.Empty == value) this.SetColumnNull(ColumnNames.ModifiedBy);
                	else this.ModifiedBy = base.SetstringAsString(ColumnNames.ModifiedBy, value);
                }
            }
            #endregion
            			
			#region s_ToothNum
            /// <summary>
            /// Maps to V_ClinicBranchReservationDiagonstic.ToothNum.
            /// </summary>
            /// <value>String representation of this.ToothNum</value>
            /// <seealso cref="ToothNum"/>
            public virtual string s_ToothNum
            {
                // ToothNum text is produced by GetintAsString unless the column is null.
                get { return base.IsColumnNull(ColumnNames.ToothNum) ? string.Empty : base.GetintAsString(ColumnNames.ToothNum); }
                set 
                {
                	// ToothNum text is converted by SetintAsString, so it is bound to the int
                	// range rather than the long range used by the ID columns.
                	if(string.Empty == value) this.SetColumnNull(ColumnNames.ToothNum);
                	else this.ToothNum = base.SetintAsString(ColumnNames.ToothNum, value);
                }
            }
            #endregion
            			
			#region s_ToothSide
            /// <summary>
            /// Maps to V_ClinicBranchReservationDiagonstic.ToothSide.
            /// </summary>
            /// <value>String representation of this.ToothSide</value>
            /// <seealso cref="ToothSide"/>
            public virtual string s_ToothSide
            {
                // A null ToothSide reads as string.Empty, the same marker used by every s_
                // property in this class.
                get { return base.IsColumnNull(ColumnNames.ToothSide) ? string.Empty : base.GetintAsString(ColumnNames.ToothSide); }
                set 
                {
                	// Empty text nulls ToothSide; other text goes through SetintAsString and the
                	// typed setter.
                	if(string.Empty == value) this.SetColumnNull(ColumnNames.ToothSide);
                	else this.ToothSide = base.SetintAsString(ColumnNames.ToothSide, value);
                }
            }
            #endregion
            			
			#region s_Name
            /// <summary>
            /// Maps to V_ClinicBranchReservationDiagonstic.Name.
            /// </summary>
            /// <value>String representation of this.Name</value>
            /// <seealso cref="Name"/>
            public virtual string s_Name
            {
                // Name text is read through GetstringAsString, with a null column reported as
                // string.Empty.
                get { return base.IsColumnNull(ColumnNames.Name) ? string.Empty : base.GetstringAsString(ColumnNames.Name); }
                set 
                {
                	// An empty string assigned here nulls Name instead of storing empty text; use
                	// the Name property to store an empty string.
                	if(string.Empty == value) this.SetColumnNull(ColumnNames.Name);
                	else this.Name = base.SetstringAsString(ColumnNames.Name, value);
                }
            }
            #endregion
            			
			#region s_Closed
            /// <summary>
            /// Maps to V_ClinicBranchReservationDiagonstic.Closed.
            /// </summary>
            /// <value>String representation of this.Closed</value>
            /// <seealso cref="Closed"/>
            public virtual string s_Closed
            {
                // Closed text comes from GetboolAsString, and a null column reads as string.Empty.
                get { return base.IsColumnNull(ColumnNames.Closed) ? string.Empty : base.GetboolAsString(ColumnNames.Closed); }
                set 
                {
                	// The input spellings accepted for Closed are those understood by
                	// SetboolAsString; empty text nulls the column before any conversion.
                	if(string.Empty == value) this.SetColumnNull(ColumnNames.Closed);
                	else this.Closed = base.SetboolAsString(ColumnNames.Closed, value);
                }
            }
            #endregion
            			
			#region s_GroupID
            /// <summary>
            /// Maps to V_ClinicBranchReservationDiagonstic.GroupID.
            /// </summary>
            /// <value>String representation of this.GroupID</value>
            /// <seealso cref="GroupID"/>
            public virtual string s_GroupID
            {
                // GroupID text is formatted as an int unless the column is null.
                get { return base.IsColumnNull(ColumnNames.GroupID) ? string.Empty : base.GetintAsString(ColumnNames.GroupID); }
                set 
                {
                	// GroupID follows the same rule as every other s_ setter: empty means null,
                	// and anything else is converted and stored through the typed property.
                	if(string.Empty == value) this.SetColumnNull(ColumnNames.GroupID);
                	else this.GroupID = base.SetintAsString(ColumnNames.GroupID, value);
                }
            }
            #endregion
            			


			#endregion
		#endregion

		#region Where Clause
        /// <summary>
        /// Lazily creates one WhereClause bound to this entity and returns that same instance on
        /// later reads. Its per-column cache therefore persists across calls until FlushData sets
        /// _whereClause back to null.
        /// </summary>
        public _V_ClinicBranchReservationDiagonstic.WhereClause Where
        {
            get
            {
                if(_whereClause == null)
                {
                    _whereClause = new _V_ClinicBranchReservationDiagonstic.WhereClause(this);
                }
                
                return _whereClause;
            }
        }

		/// <summary>
		/// Null until the first Where read, and again after FlushData.
		/// </summary>
		private _V_ClinicBranchReservationDiagonstic.WhereClause _whereClause = null;
		/// <summary>
		/// Offers two ways to add filters. The cached properties below add a column's parameter
		/// once and then keep returning the same object. TearOff adds a new parameter on every
		/// read, which is the only way here to put two conditions on one column.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Stores the base BusinessEntity; the tear-off properties reach its Query through this
			/// reference to register each parameter.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Lazily creates a single TearOffWhereParameter per clause. Only the helper is cached
			/// here; the parameters it produces are not.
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
			/// Each property read builds a WhereParameter from the column name and a new
			/// SqlParameter from Parameters, adds it to the entity's Query, and returns it for the
			/// caller to configure.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_V_ClinicBranchReservationDiagonstic.WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter ID
				{
					get 
					{ 
						// Example: reading TearOff.ID twice adds two ID parameters to Query, each
						// with its own @ID SqlParameter instance.
						WhereParameter where = new WhereParameter(ColumnNames.ID, _V_ClinicBranchReservationDiagonstic.Parameters.ID);
						// Registration happens inside the getter, so even a read whose result is
						// discarded leaves a parameter in Query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
		
				public WhereParameter DiagonsticID
				{
					get 
					{ 
						// Pairs DiagonsticID with a BigInt parameter named @DiagonsticID.
						WhereParameter where = new WhereParameter(ColumnNames.DiagonsticID, _V_ClinicBranchReservationDiagonstic.Parameters.DiagonsticID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
		
				public WhereParameter ClinicBranchReservationID
				{
					get 
					{ 
						WhereParameter where = new WhereParameter(ColumnNames.ClinicBranchReservationID, _V_ClinicBranchReservationDiagonstic.Parameters.ClinicBranchReservationID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
		
				public WhereParameter UserID
				{
					get 
					{ 
						WhereParameter where = new WhereParameter(ColumnNames.UserID, _V_ClinicBranchReservationDiagonstic.Parameters.UserID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
		
				public WhereParameter CreationDate
				{
					get 
					{ 
						// Pairs CreationDate with a DateTime parameter, so comparison values are
						// typed as DateTime.
						WhereParameter where = new WhereParameter(ColumnNames.CreationDate, _V_ClinicBranchReservationDiagonstic.Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
		
				public WhereParameter Modified
				{
					get 
					{ 
						WhereParameter where = new WhereParameter(ColumnNames.Modified, _V_ClinicBranchReservationDiagonstic.Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
		
				public WhereParameter ModifiedBy
				{
					get 
					{ 
						// Pairs ModifiedBy with an NVarChar parameter of size 250.
						WhereParameter where = new WhereParameter(ColumnNames.ModifiedBy, _V_ClinicBranchReservationDiagonstic.Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
		
				public WhereParameter ToothNum
				{
					get 
					{ 
						WhereParameter where = new WhereParameter(ColumnNames.ToothNum, _V_ClinicBranchReservationDiagonstic.Parameters.ToothNum);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
		
				public WhereParameter ToothSide
				{
					get 
					{ 
						WhereParameter where = new WhereParameter(ColumnNames.ToothSide, _V_ClinicBranchReservationDiagonstic.Parameters.ToothSide);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
		
				public WhereParameter Name
				{
					get 
					{ 
						// Pairs Name with an NVarChar parameter of size 500.
						WhereParameter where = new WhereParameter(ColumnNames.Name, _V_ClinicBranchReservationDiagonstic.Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
		
				public WhereParameter Closed
				{
					get 
					{ 
						// Pairs Closed with a Bit parameter.
						WhereParameter where = new WhereParameter(ColumnNames.Closed, _V_ClinicBranchReservationDiagonstic.Parameters.Closed);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
		
				public WhereParameter GroupID
				{
					get 
					{ 
						// Pairs GroupID with an Int parameter, unlike the BigInt ID columns.
						WhereParameter where = new WhereParameter(ColumnNames.GroupID, _V_ClinicBranchReservationDiagonstic.Parameters.GroupID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
				
				/// <summary>
				/// Back-reference used to reach the entity through the clause's private _entity
				/// field, which C# allows from a nested class.
				/// </summary>
				private _V_ClinicBranchReservationDiagonstic.WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Cached filter for ID. The first read calls TearOff.ID, which registers the
			/// parameter; later reads return that same object without adding another. Reading
			/// Where.ID three times therefore adds exactly one parameter.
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
			
			/// <summary>
			/// Same once-only caching as ID, here for DiagonsticID.
			/// </summary>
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
			
			/// <summary>
			/// Same pattern for CreationDate: the first read registers the parameter and later
			/// reads reuse it.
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
			
			/// <summary>
			/// Same pattern for ToothSide; the first read adds the parameter to Query.
			/// </summary>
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
			/// Same caching rule as ID, for GroupID.
			/// </summary>
			public WhereParameter GroupID
			{
				get
				{
					if(_GroupID_W == null)
					{
	        			_GroupID_W = TearOff.GroupID;
					}
					
					return _GroupID_W;
				}
			}
			
			/// <summary>
			/// One cache field per column. Null means that column's parameter has not been added
			/// through the cached properties since the clause was created or last reset.
			/// </summary>
			private WhereParameter _ID_W = null;
			private WhereParameter _DiagonsticID_W = null;
			private WhereParameter _ClinicBranchReservationID_W = null;
			private WhereParameter _UserID_W = null;
			private WhereParameter _CreationDate_W = null;
			private WhereParameter _Modified_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _ToothNum_W = null;
			private WhereParameter _ToothSide_W = null;
			private WhereParameter _Name_W = null;
			private WhereParameter _Closed_W = null;
			private WhereParameter _GroupID_W = null;

        /// <summary>
        /// Nulls every cache field and then flushes Query's where parameters. Nulling alone would
        /// leave earlier parameters registered, and flushing alone would let the cached properties
        /// return objects that are no longer in Query.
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
			_Name_W = null;
			_Closed_W = null;
			_GroupID_W = null;
            // The flush runs after the fields are cleared, so on return the cache and Query both
            // start empty.
            this._entity.Query.FlushWhereParameters();
        } 
            /// <summary>
            /// The entity whose Query receives the parameters; TearOffWhereParameter reads it
            /// through _clause.
            /// </summary>
            private BusinessEntity _entity;
            /// <summary>
            /// Created on the first TearOff read and kept for the life of the clause.
            /// WhereClauseReset does not clear it, which is harmless because it holds no parameters
            /// of its own.
            /// </summary>
            private TearOffWhereParameter _tearOff;
		}
		#endregion

		#region Aggregate Clause
        /// <summary>
        /// Uses the same lazy single-instance pattern as Where, for aggregate parameters, and is
        /// cleared by FlushData through _aggregateClause.
        /// </summary>
        public _V_ClinicBranchReservationDiagonstic.AggregateClause Aggregate
        {
        	get
        	{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _V_ClinicBranchReservationDiagonstic.AggregateClause(this);
				}
				
				return _aggregateClause;
			}
		}

		/// <summary>
		/// Null until the first Aggregate read, and again after FlushData.
		/// </summary>
		private _V_ClinicBranchReservationDiagonstic.AggregateClause _aggregateClause = null;
		/// <summary>
		/// Mirrors WhereClause, but registers AggregateParameter objects through
		/// Query.AddAggregateParameter instead of adding where parameters.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Keeps the entity so the tear-off helper can reach its Query.
			/// </summary>
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Lazily creates one TearOffAggregateParameter per clause and returns it on every
			/// later read.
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
			/// Each read creates and registers a new AggregateParameter for its column, so two
			/// reads of the same column add two aggregates.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_V_ClinicBranchReservationDiagonstic.AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter ID
				{
					get 
					{ 
						AggregateParameter where = new AggregateParameter(ColumnNames.ID, _V_ClinicBranchReservationDiagonstic.Parameters.ID);
						// Adds to the aggregate list of Query, which AggregateClauseReset flushes;
						// WhereClauseReset does not touch it.
						this._clause._entity.Query.AddAggregateParameter(where);
						return where; 
					}
				}
		
				public AggregateParameter DiagonsticID
				{
					get 
					{ 
						AggregateParameter where = new AggregateParameter(ColumnNames.DiagonsticID, _V_ClinicBranchReservationDiagonstic.Parameters.DiagonsticID);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where; 
					}
				}
		
				public AggregateParameter ClinicBranchReservationID
				{
					get 
					{ 
						AggregateParameter where = new AggregateParameter(ColumnNames.ClinicBranchReservationID, _V_ClinicBranchReservationDiagonstic.Parameters.ClinicBranchReservationID);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where; 
					}
				}
		
				public AggregateParameter UserID
				{
					get 
					{ 
						AggregateParameter where = new AggregateParameter(ColumnNames.UserID, _V_ClinicBranchReservationDiagonstic.Parameters.UserID);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where; 
					}
				}
		
				public AggregateParameter CreationDate
				{
					get 
					{ 
						// Pairs CreationDate with a DateTime SqlParameter, as the where side does.
						AggregateParameter where = new AggregateParameter(ColumnNames.CreationDate, _V_ClinicBranchReservationDiagonstic.Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where; 
					}
				}
		
				public AggregateParameter Modified
				{
					get 
					{ 
						AggregateParameter where = new AggregateParameter(ColumnNames.Modified, _V_ClinicBranchReservationDiagonstic.Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where; 
					}
				}
		
				public AggregateParameter ModifiedBy
				{
					get 
					{ 
						AggregateParameter where = new AggregateParameter(ColumnNames.ModifiedBy, _V_ClinicBranchReservationDiagonstic.Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where; 
					}
				}
		
				public AggregateParameter ToothNum
				{
					get 
					{ 
						AggregateParameter where = new AggregateParameter(ColumnNames.ToothNum, _V_ClinicBranchReservationDiagonstic.Parameters.ToothNum);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where; 
					}
				}
		
				public AggregateParameter ToothSide
				{
					get 
					{ 
						AggregateParameter where = new AggregateParameter(ColumnNames.ToothSide, _V_ClinicBranchReservationDiagonstic.Parameters.ToothSide);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where; 
					}
				}
		
				public AggregateParameter Name
				{
					get 
					{ 
						AggregateParameter where = new AggregateParameter(ColumnNames.Name, _V_ClinicBranchReservationDiagonstic.Parameters.Name);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where; 
					}
				}
		
				public AggregateParameter Closed
				{
					get 
					{ 
						AggregateParameter where = new AggregateParameter(ColumnNames.Closed, _V_ClinicBranchReservationDiagonstic.Parameters.Closed);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where; 
					}
				}
		
				public AggregateParameter GroupID
				{
					get 
					{ 
						// Pairs GroupID with an Int SqlParameter for the aggregate entry.
						AggregateParameter where = new AggregateParameter(ColumnNames.GroupID, _V_ClinicBranchReservationDiagonstic.Parameters.GroupID);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where; 
					}
				}
				
				/// <summary>
				/// Back-reference used to reach the entity's Query through the clause's private
				/// _entity field.
				/// </summary>
				private _V_ClinicBranchReservationDiagonstic.AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// Cached aggregate for ID. It is added once via TearOff.ID and returned unchanged on
			/// every later read until AggregateClauseReset.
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
			
			/// <summary>
			/// Same once-only caching for GroupID.
			/// </summary>
			public AggregateParameter GroupID
			{
				get
				{
					if(_GroupID_W == null)
					{
	        			_GroupID_W = TearOff.GroupID;
					}
					
					return _GroupID_W;
				}
			}
			
			/// <summary>
			/// One cache field per column. Null means no aggregate for that column has been added
			/// through the cached properties since the last reset.
			/// </summary>
			private AggregateParameter _ID_W = null;
			private AggregateParameter _DiagonsticID_W = null;
			private AggregateParameter _ClinicBranchReservationID_W = null;
			private AggregateParameter _UserID_W = null;
			private AggregateParameter _CreationDate_W = null;
			private AggregateParameter _Modified_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _ToothNum_W = null;
			private AggregateParameter _ToothSide_W = null;
			private AggregateParameter _Name_W = null;
			private AggregateParameter _Closed_W = null;
			private AggregateParameter _GroupID_W = null;

        /// <summary>
        /// Clears every cached aggregate field, then calls FlushAggregateParameters on Query so the
        /// cache and the query start empty together.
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
			_Name_W = null;
			_Closed_W = null;
			_GroupID_W = null;
            this._entity.Query.FlushAggregateParameters();
        } 
            /// <summary>
            /// The entity whose Query receives aggregate parameters.
            /// </summary>
            private BusinessEntity _entity;
            /// <summary>
            /// Created on the first TearOff read and not cleared by AggregateClauseReset.
            /// </summary>
            private TearOffAggregateParameter _tearOff;
		}
		#endregion
        				
        #region Parameters
		/// <summary>
		/// Each property returns a new SqlParameter on every read, so parameters for different
		/// where or aggregate entries never share one instance. The protected nesting limits direct
		/// use to this class and its subclasses.
		/// </summary>
		protected class Parameters
		{
			public static SqlParameter ID
			{
				get
				{
					// Size 0 is passed for fixed-width types such as BigInt, Int, DateTime and
					// Bit.
					return new SqlParameter("@ID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter DiagonsticID
			{
				get
				{
					return new SqlParameter("@DiagonsticID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter ClinicBranchReservationID
			{
				get
				{
					return new SqlParameter("@ClinicBranchReservationID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter UserID
			{
				get
				{
					return new SqlParameter("@UserID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter CreationDate
			{
				get
				{
					// CreationDate and Modified both use SqlDbType.DateTime.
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
					// ModifiedBy uses NVarChar with size 250.
					return new SqlParameter("@ModifiedBy", SqlDbType.NVarChar, 250);
				}
			}
			
			public static SqlParameter ToothNum
			{
				get
				{
					return new SqlParameter("@ToothNum", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter ToothSide
			{
				get
				{
					return new SqlParameter("@ToothSide", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Name
			{
				get
				{
					// Name uses NVarChar with size 500, twice the size given for ModifiedBy.
					return new SqlParameter("@Name", SqlDbType.NVarChar, 500);
				}
			}
			
			public static SqlParameter Closed
			{
				get
				{
					// Closed uses Bit, matching its bool property.
					return new SqlParameter("@Closed", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter GroupID
			{
				get
				{
					// GroupID uses Int, while ID, DiagonsticID, ClinicBranchReservationID and
					// UserID use BigInt.
					return new SqlParameter("@GroupID", SqlDbType.Int, 0);
				}
			}
		}
		#endregion
		
		#region Command/Procedure Stuff
		#region Update methods
		
		/// <summary>
		/// Returns null, so this entity supplies no insert command.
		/// </summary>
		override protected IDbCommand GetInsertCommand()
		{
		    return null;
		}


		/// <summary>
		/// Returns null, so this entity supplies no update command.
		/// </summary>
		override protected IDbCommand GetUpdateCommand()
		{
		    return null;
		}


        /// <summary>
        /// Returns null, so this entity supplies no delete command.
        /// </summary>
        override protected IDbCommand GetDeleteCommand()
		{
		    return null;
		}
		
		#endregion
 		#endregion
		
		#region Column Names
		/// <summary>
		/// Column name constants. Each value equals its PropertyNames counterpart, so both
		/// translation methods map every known name to itself.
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
			public const string Name = "Name";
			public const string Closed = "Closed";
			public const string GroupID = "GroupID";


			/// <summary>
			/// Builds ht on the first call and then looks the name up. Lookups are case-sensitive,
			/// and an unknown name gets null back from the Hashtable indexer. For example,
			/// ToPropertyName("ToothSide") returns "ToothSide", but "toothside" returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled only once; later calls go straight to the lookup.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _V_ClinicBranchReservationDiagonstic.PropertyNames.ID;
					ht[DiagonsticID] = _V_ClinicBranchReservationDiagonstic.PropertyNames.DiagonsticID;
					ht[ClinicBranchReservationID] = _V_ClinicBranchReservationDiagonstic.PropertyNames.ClinicBranchReservationID;
					ht[UserID] = _V_ClinicBranchReservationDiagonstic.PropertyNames.UserID;
					ht[CreationDate] = _V_ClinicBranchReservationDiagonstic.PropertyNames.CreationDate;
					ht[Modified] = _V_ClinicBranchReservationDiagonstic.PropertyNames.Modified;
					ht[ModifiedBy] = _V_ClinicBranchReservationDiagonstic.PropertyNames.ModifiedBy;
					ht[ToothNum] = _V_ClinicBranchReservationDiagonstic.PropertyNames.ToothNum;
					ht[ToothSide] = _V_ClinicBranchReservationDiagonstic.PropertyNames.ToothSide;
					ht[Name] = _V_ClinicBranchReservationDiagonstic.PropertyNames.Name;
					ht[Closed] = _V_ClinicBranchReservationDiagonstic.PropertyNames.Closed;
					ht[GroupID] = _V_ClinicBranchReservationDiagonstic.PropertyNames.GroupID;

				}
				return (string)ht[columnName];
			}
			
			#region ColumnNames Nested Classes
			
			/// <summary>
			/// Static, so it is shared by all callers. It is separate from the ht inside
			/// PropertyNames.
			/// </summary>
			private static Hashtable ht = null;
			#endregion
		}
		#endregion
        
        #region StringPropertyNames
		/// <summary>
		/// Names of the s_ properties, one per column, each formed by prefixing s_ to the property
		/// name.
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
			public const string Name = "s_Name";
			public const string Closed = "s_Closed";
			public const string GroupID = "s_GroupID";

		}
		#endregion
		
        #region Property Names
		/// <summary>
		/// Property name constants, identical in value to ColumnNames.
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
			public const string Name = "Name";
			public const string Closed = "Closed";
			public const string GroupID = "GroupID";


			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, with the same lazily built table and a null
			/// result for unknown or differently cased names.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _V_ClinicBranchReservationDiagonstic.ColumnNames.ID;
					ht[DiagonsticID] = _V_ClinicBranchReservationDiagonstic.ColumnNames.DiagonsticID;
					ht[ClinicBranchReservationID] = _V_ClinicBranchReservationDiagonstic.ColumnNames.ClinicBranchReservationID;
					ht[UserID] = _V_ClinicBranchReservationDiagonstic.ColumnNames.UserID;
					ht[CreationDate] = _V_ClinicBranchReservationDiagonstic.ColumnNames.CreationDate;
					ht[Modified] = _V_ClinicBranchReservationDiagonstic.ColumnNames.Modified;
					ht[ModifiedBy] = _V_ClinicBranchReservationDiagonstic.ColumnNames.ModifiedBy;
					ht[ToothNum] = _V_ClinicBranchReservationDiagonstic.ColumnNames.ToothNum;
					ht[ToothSide] = _V_ClinicBranchReservationDiagonstic.ColumnNames.ToothSide;
					ht[Name] = _V_ClinicBranchReservationDiagonstic.ColumnNames.Name;
					ht[Closed] = _V_ClinicBranchReservationDiagonstic.ColumnNames.Closed;
					ht[GroupID] = _V_ClinicBranchReservationDiagonstic.ColumnNames.GroupID;

				}
				return (string)ht[propertyName];
			}
			
			#region PropertyNames Nested Classes
			
			/// <summary>
			/// Static table for PropertyNames only; it does not share storage with ColumnNames.ht.
			/// </summary>
			private static Hashtable ht = null;
			#endregion
		}
		#endregion		
    }
}
