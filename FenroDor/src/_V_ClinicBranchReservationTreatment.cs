/*
 * Wraps rows of V_ClinicBranchReservationTreatment as a typed business entity, exposing fourteen
 * columns through typed properties, string-form properties and query builders. Callers read and
 * write values through the typed or s_ properties, which go through the base class getters and
 * setters keyed by property or column name. Filters and aggregates are built by reading members of
 * Where and Aggregate. Each read creates a WhereParameter or AggregateParameter and registers it
 * on the entity's shared Query object, and LoadAll then runs that same Query. The reset methods on
 * the clause classes empty both their own caches and the Query's parameter lists, while FlushData
 * drops the clause objects themselves. Parameters, ColumnNames, PropertyNames and
 * StringPropertyNames supply the SQL parameter shapes and the name mappings these pieces share.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using MyGeneration.dOOdads;

namespace FenroDor
{
	/// <summary>
	/// Column storage, null tracking and loading come from FenroDor.BaseEntityClass. This class
	/// supplies only the names, types and query helpers for this source's fourteen columns.
	/// </summary>
	public class _V_ClinicBranchReservationTreatment : FenroDor.BaseEntityClass
	{
		#region Private members
		/// <summary>
		/// Created lazily by the Where property and set back to null by FlushData. It holds the
		/// cached WhereParameter for each column, so repeated reads of Where.X reuse one condition.
		/// </summary>
		private _V_ClinicBranchReservationTreatment.WhereClause _whereClause = null;
		/// <summary>
		/// Has the same lifecycle as _whereClause, serving the Aggregate property and its cached
		/// AggregateParameter per column.
		/// </summary>
		private _V_ClinicBranchReservationTreatment.AggregateClause _aggregateClause = null;
		#endregion

		/// <summary>
		/// QuerySource and MappingName are given the same name, so queries read from
		/// V_ClinicBranchReservationTreatment and results map back under that name. No other setup
		/// is needed before LoadAll.
		/// </summary>
		public _V_ClinicBranchReservationTreatment()
		{
			this.QuerySource = "V_ClinicBranchReservationTreatment";
			this.MappingName = "V_ClinicBranchReservationTreatment";
		}

		/// <summary>
		/// Delegates to the same Query object that Where and Aggregate register parameters on, so
		/// conditions added before the call take part in the load. The returned bool is whatever
		/// Query.Load reports.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}

		/// <summary>
		/// Drops both clause objects before the base flush. The next read of Where or Aggregate
		/// then builds a fresh clause with empty per-column caches instead of handing back
		/// parameters from an earlier query.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}

		#region Convenience properties

		/// <summary>
		/// Typed accessors read and write the current row through the base Get/Set helpers, keyed
		/// by PropertyNames constants. Each name string matches its ColumnNames counterpart, so
		/// either key refers to the same column.
		/// </summary>
		public virtual long ID
		{
			get
			{
				return base.Getlong(PropertyNames.ID);
			}
			set
			{
				base.Setlong(PropertyNames.ID, value);
			}
		}

		/// <summary>
		/// Stored as long, matching the BigInt parameter built for this column in Parameters.
		/// </summary>
		public virtual long TreatmentID
		{
			get
			{
				return base.Getlong(PropertyNames.TreatmentID);
			}
			set
			{
				base.Setlong(PropertyNames.TreatmentID, value);
			}
		}

		/// <summary>
		/// A plain string accessor. Null handling for this column is left to Getstring; only
		/// s_TreatmentName maps null to an empty string here.
		/// </summary>
		public virtual string TreatmentName
		{
			get
			{
				return base.Getstring(PropertyNames.TreatmentName);
			}
			set
			{
				base.Setstring(PropertyNames.TreatmentName, value);
			}
		}

		public virtual long ClinicBranchReservationID
		{
			get
			{
				return base.Getlong(PropertyNames.ClinicBranchReservationID);
			}
			set
			{
				base.Setlong(PropertyNames.ClinicBranchReservationID, value);
			}
		}

		public virtual long UserID
		{
			get
			{
				return base.Getlong(PropertyNames.UserID);
			}
			set
			{
				base.Setlong(PropertyNames.UserID, value);
			}
		}

		/// <summary>
		/// Unlike s_CreationDate, this accessor has no null check of its own, so what a null column
		/// yields is decided by GetDateTime.
		/// </summary>
		public virtual DateTime CreationDate
		{
			get
			{
				return base.GetDateTime(PropertyNames.CreationDate);
			}
			set
			{
				base.SetDateTime(PropertyNames.CreationDate, value);
			}
		}

		public virtual DateTime Modified
		{
			get
			{
				return base.GetDateTime(PropertyNames.Modified);
			}
			set
			{
				base.SetDateTime(PropertyNames.Modified, value);
			}
		}

		public virtual string ModifiedBy
		{
			get
			{
				return base.Getstring(PropertyNames.ModifiedBy);
			}
			set
			{
				base.Setstring(PropertyNames.ModifiedBy, value);
			}
		}

		/// <summary>
		/// ToothNum and ToothSide are plain ints here. This class checks no range on them, so they
		/// hold whatever the column holds.
		/// </summary>
		public virtual int ToothNum
		{
			get
			{
				return base.Getint(PropertyNames.ToothNum);
			}
			set
			{
				base.Setint(PropertyNames.ToothNum, value);
			}
		}

		public virtual int ToothSide
		{
			get
			{
				return base.Getint(PropertyNames.ToothSide);
			}
			set
			{
				base.Setint(PropertyNames.ToothSide, value);
			}
		}

		/// <summary>
		/// Read and written as bool, matching the SqlDbType.Bit parameter built for this column in
		/// Parameters.
		/// </summary>
		public virtual bool Closed
		{
			get
			{
				return base.Getbool(PropertyNames.Closed);
			}
			set
			{
				base.Setbool(PropertyNames.Closed, value);
			}
		}

		/// <summary>
		/// TreatmentGroupID and ActionID are int columns, while the other ID columns are long.
		/// Parameters matches this with Int here and BigInt for the others.
		/// </summary>
		public virtual int TreatmentGroupID
		{
			get
			{
				return base.Getint(PropertyNames.TreatmentGroupID);
			}
			set
			{
				base.Setint(PropertyNames.TreatmentGroupID, value);
			}
		}

		public virtual int ActionID
		{
			get
			{
				return base.Getint(PropertyNames.ActionID);
			}
			set
			{
				base.Setint(PropertyNames.ActionID, value);
			}
		}

		public virtual string ActionName
		{
			get
			{
				return base.Getstring(PropertyNames.ActionName);
			}
			set
			{
				base.Setstring(PropertyNames.ActionName, value);
			}
		}

		#endregion

		#region String Properties

		/// <summary>
		/// A null column reads as string.Empty instead of going through the typed getter, and
		/// writing string.Empty stores a database null. Any other text is parsed by
		/// SetlongAsString, and the result is written back through the typed ID setter.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return this.IsColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.ID) ? string.Empty : base.GetlongAsString(_V_ClinicBranchReservationTreatment.ColumnNames.ID);
			}
			set
			{
				// The test compares against string.Empty only, so a null value skips this branch
				// and goes to SetlongAsString like any other text. For example, s_ID = "" nulls
				// the column, and s_ID = "42" parses to 42 and sets ID to 42.
				if(string.Empty == value)
					this.SetColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.ID);
				else
					this.ID = base.SetlongAsString(_V_ClinicBranchReservationTreatment.ColumnNames.ID, value);
			}
		}

		/// <summary>
		/// Follows the same pattern as s_ID for TreatmentID: empty text and a database null map to
		/// each other in both directions.
		/// </summary>
		public virtual string s_TreatmentID
		{
			get
			{
				return this.IsColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.TreatmentID) ? string.Empty : base.GetlongAsString(_V_ClinicBranchReservationTreatment.ColumnNames.TreatmentID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.TreatmentID);
				else
					this.TreatmentID = base.SetlongAsString(_V_ClinicBranchReservationTreatment.ColumnNames.TreatmentID, value);
			}
		}

		/// <summary>
		/// String columns still round-trip through GetstringAsString and SetstringAsString. Because
		/// "" is treated as the null marker, an empty string can never be stored as a real value
		/// through this property; assigning "" nulls the column.
		/// </summary>
		public virtual string s_TreatmentName
		{
			get
			{
				return this.IsColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.TreatmentName) ? string.Empty : base.GetstringAsString(_V_ClinicBranchReservationTreatment.ColumnNames.TreatmentName);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.TreatmentName);
				else
					this.TreatmentName = base.SetstringAsString(_V_ClinicBranchReservationTreatment.ColumnNames.TreatmentName, value);
			}
		}

		/// <summary>
		/// Follows the s_ID pattern for the long ClinicBranchReservationID column.
		/// </summary>
		public virtual string s_ClinicBranchReservationID
		{
			get
			{
				return this.IsColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.ClinicBranchReservationID) ? string.Empty : base.GetlongAsString(_V_ClinicBranchReservationTreatment.ColumnNames.ClinicBranchReservationID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.ClinicBranchReservationID);
				else
					this.ClinicBranchReservationID = base.SetlongAsString(_V_ClinicBranchReservationTreatment.ColumnNames.ClinicBranchReservationID, value);
			}
		}

		public virtual string s_UserID
		{
			get
			{
				return this.IsColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.UserID) ? string.Empty : base.GetlongAsString(_V_ClinicBranchReservationTreatment.ColumnNames.UserID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.UserID);
				else
					this.UserID = base.SetlongAsString(_V_ClinicBranchReservationTreatment.ColumnNames.UserID, value);
			}
		}

		/// <summary>
		/// Date text is formatted by GetDateTimeAsString and parsed by SetDateTimeAsString, so the
		/// text format is decided there and not in this class.
		/// </summary>
		public virtual string s_CreationDate
		{
			get
			{
				return this.IsColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.CreationDate) ? string.Empty : base.GetDateTimeAsString(_V_ClinicBranchReservationTreatment.ColumnNames.CreationDate);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.CreationDate);
				else
					this.CreationDate = base.SetDateTimeAsString(_V_ClinicBranchReservationTreatment.ColumnNames.CreationDate, value);
			}
		}

		public virtual string s_Modified
		{
			get
			{
				return this.IsColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.Modified) ? string.Empty : base.GetDateTimeAsString(_V_ClinicBranchReservationTreatment.ColumnNames.Modified);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.Modified);
				else
					this.Modified = base.SetDateTimeAsString(_V_ClinicBranchReservationTreatment.ColumnNames.Modified, value);
			}
		}

		/// <summary>
		/// Has the same empty-means-null rule as s_TreatmentName, so an empty ModifiedBy cannot be
		/// stored as text.
		/// </summary>
		public virtual string s_ModifiedBy
		{
			get
			{
				return this.IsColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.ModifiedBy) ? string.Empty : base.GetstringAsString(_V_ClinicBranchReservationTreatment.ColumnNames.ModifiedBy);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.ModifiedBy);
				else
					this.ModifiedBy = base.SetstringAsString(_V_ClinicBranchReservationTreatment.ColumnNames.ModifiedBy, value);
			}
		}

		/// <summary>
		/// Int columns use GetintAsString and SetintAsString. For example, s_ToothNum = "7" sets
		/// ToothNum to 7, and s_ToothNum = "" nulls the column.
		/// </summary>
		public virtual string s_ToothNum
		{
			get
			{
				return this.IsColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.ToothNum) ? string.Empty : base.GetintAsString(_V_ClinicBranchReservationTreatment.ColumnNames.ToothNum);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.ToothNum);
				else
					this.ToothNum = base.SetintAsString(_V_ClinicBranchReservationTreatment.ColumnNames.ToothNum, value);
			}
		}

		public virtual string s_ToothSide
		{
			get
			{
				return this.IsColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.ToothSide) ? string.Empty : base.GetintAsString(_V_ClinicBranchReservationTreatment.ColumnNames.ToothSide);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.ToothSide);
				else
					this.ToothSide = base.SetintAsString(_V_ClinicBranchReservationTreatment.ColumnNames.ToothSide, value);
			}
		}

		/// <summary>
		/// Empty text still means a database null, so through this property Closed has three
		/// states: true, false and null.
		/// </summary>
		public virtual string s_Closed
		{
			get
			{
				return this.IsColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.Closed) ? string.Empty : base.GetboolAsString(_V_ClinicBranchReservationTreatment.ColumnNames.Closed);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.Closed);
				else
					this.Closed = base.SetboolAsString(_V_ClinicBranchReservationTreatment.ColumnNames.Closed, value);
			}
		}

		public virtual string s_TreatmentGroupID
		{
			get
			{
				return this.IsColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.TreatmentGroupID) ? string.Empty : base.GetintAsString(_V_ClinicBranchReservationTreatment.ColumnNames.TreatmentGroupID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.TreatmentGroupID);
				else
					this.TreatmentGroupID = base.SetintAsString(_V_ClinicBranchReservationTreatment.ColumnNames.TreatmentGroupID, value);
			}
		}

		public virtual string s_ActionID
		{
			get
			{
				return this.IsColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.ActionID) ? string.Empty : base.GetintAsString(_V_ClinicBranchReservationTreatment.ColumnNames.ActionID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.ActionID);
				else
					this.ActionID = base.SetintAsString(_V_ClinicBranchReservationTreatment.ColumnNames.ActionID, value);
			}
		}

		/// <summary>
		/// Follows the string-column pattern of s_TreatmentName for ActionName.
		/// </summary>
		public virtual string s_ActionName
		{
			get
			{
				return this.IsColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.ActionName) ? string.Empty : base.GetstringAsString(_V_ClinicBranchReservationTreatment.ColumnNames.ActionName);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_V_ClinicBranchReservationTreatment.ColumnNames.ActionName);
				else
					this.ActionName = base.SetstringAsString(_V_ClinicBranchReservationTreatment.ColumnNames.ActionName, value);
			}
		}

		#endregion

		#region Where and Aggregate
		/// <summary>
		/// Created on first read and reused afterwards. All column conditions made through this
		/// object register on this entity's Query.
		/// </summary>
		public _V_ClinicBranchReservationTreatment.WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new _V_ClinicBranchReservationTreatment.WhereClause(this);
				}

				return this._whereClause;
			}
		}

		/// <summary>
		/// Created on first read and reused. Aggregates made through it register on the same Query
		/// that LoadAll runs.
		/// </summary>
		public _V_ClinicBranchReservationTreatment.AggregateClause Aggregate
		{
			get
			{
				if(this._aggregateClause == null)
				{
					this._aggregateClause = new _V_ClinicBranchReservationTreatment.AggregateClause(this);
				}

				return this._aggregateClause;
			}
		}
		#endregion

		#region WhereParameter TearOff's
		/// <summary>
		/// Keeps one cached WhereParameter per column. The first read of a column property creates
		/// the parameter through TearOff and adds it to the entity's Query. Later reads return that
		/// same object, so setting its value changes the one condition instead of adding more.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept so the tear-off properties can reach entity.Query. It is typed as
			/// BusinessEntity rather than the concrete class.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}

			/// <summary>
			/// One tear-off object exists per clause, created on first use and never cleared by
			/// WhereClauseReset.
			/// </summary>
			public _V_ClinicBranchReservationTreatment.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _V_ClinicBranchReservationTreatment.WhereClause.TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}
		
			#region WhereParameter TearOff's
			/// <summary>
			/// Unlike the cached properties on WhereClause, every read of a member here builds a
			/// new WhereParameter and adds it to the Query. Reading TearOff.ToothNum twice
			/// registers two separate conditions on ToothNum, while reading Where.ToothNum twice
			/// registers one.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_V_ClinicBranchReservationTreatment.WhereClause clause)
				{
					this._clause = clause;
				}
		
				/// <summary>
				/// Pairs the ID column name with a fresh BigInt SqlParameter from Parameters,
				/// registers it, and returns it so the caller can set its value.
				/// </summary>
				public WhereParameter ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservationTreatment.ColumnNames.ID, _V_ClinicBranchReservationTreatment.Parameters.ID);
						// Registration happens on read, before any value is set, so merely reading
						// this property adds the parameter to the Query's list.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter TreatmentID
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservationTreatment.ColumnNames.TreatmentID, _V_ClinicBranchReservationTreatment.Parameters.TreatmentID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter TreatmentName
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservationTreatment.ColumnNames.TreatmentName, _V_ClinicBranchReservationTreatment.Parameters.TreatmentName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ClinicBranchReservationID
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservationTreatment.ColumnNames.ClinicBranchReservationID, _V_ClinicBranchReservationTreatment.Parameters.ClinicBranchReservationID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter UserID
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservationTreatment.ColumnNames.UserID, _V_ClinicBranchReservationTreatment.Parameters.UserID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservationTreatment.ColumnNames.CreationDate, _V_ClinicBranchReservationTreatment.Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Modified
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservationTreatment.ColumnNames.Modified, _V_ClinicBranchReservationTreatment.Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservationTreatment.ColumnNames.ModifiedBy, _V_ClinicBranchReservationTreatment.Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ToothNum
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservationTreatment.ColumnNames.ToothNum, _V_ClinicBranchReservationTreatment.Parameters.ToothNum);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ToothSide
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservationTreatment.ColumnNames.ToothSide, _V_ClinicBranchReservationTreatment.Parameters.ToothSide);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Closed
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservationTreatment.ColumnNames.Closed, _V_ClinicBranchReservationTreatment.Parameters.Closed);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter TreatmentGroupID
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservationTreatment.ColumnNames.TreatmentGroupID, _V_ClinicBranchReservationTreatment.Parameters.TreatmentGroupID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ActionID
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservationTreatment.ColumnNames.ActionID, _V_ClinicBranchReservationTreatment.Parameters.ActionID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ActionName
				{
					get
					{
						WhereParameter where = new WhereParameter(_V_ClinicBranchReservationTreatment.ColumnNames.ActionName, _V_ClinicBranchReservationTreatment.Parameters.ActionName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Back reference used to reach _entity.Query. As a nested class, the tear-off can
				/// read WhereClause's private _entity.
				/// </summary>
				private _V_ClinicBranchReservationTreatment.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read takes TearOff.ID, which registers the parameter. The cached result
			/// means only one ID condition comes from this property until WhereClauseReset.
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
		
			public WhereParameter TreatmentID
			{
				get
				{
					if(_TreatmentID_W == null)
					{
						_TreatmentID_W = TearOff.TreatmentID;
					}
					return _TreatmentID_W;
				}
			}
		
			public WhereParameter TreatmentName
			{
				get
				{
					if(_TreatmentName_W == null)
					{
						_TreatmentName_W = TearOff.TreatmentName;
					}
					return _TreatmentName_W;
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
		
			public WhereParameter TreatmentGroupID
			{
				get
				{
					if(_TreatmentGroupID_W == null)
					{
						_TreatmentGroupID_W = TearOff.TreatmentGroupID;
					}
					return _TreatmentGroupID_W;
				}
			}
		
			public WhereParameter ActionID
			{
				get
				{
					if(_ActionID_W == null)
					{
						_ActionID_W = TearOff.ActionID;
					}
					return _ActionID_W;
				}
			}
		
			public WhereParameter ActionName
			{
				get
				{
					if(_ActionName_W == null)
					{
						_ActionName_W = TearOff.ActionName;
					}
					return _ActionName_W;
				}
			}
		
			/// <summary>
			/// Clears every cached parameter and then flushes the Query's where parameters, so the
			/// caches and the Query's list stay in step. Clearing only the caches would leave old
			/// conditions on the Query. Flushing only the Query would leave cached parameters that
			/// are no longer registered, so setting them would affect nothing.
			/// </summary>
			public void WhereClauseReset()
			{
				this._ID_W = null;
				this._TreatmentID_W = null;
				this._TreatmentName_W = null;
				this._ClinicBranchReservationID_W = null;
				this._UserID_W = null;
				this._CreationDate_W = null;
				this._Modified_W = null;
				this._ModifiedBy_W = null;
				this._ToothNum_W = null;
				this._ToothSide_W = null;
				this._Closed_W = null;
				this._TreatmentGroupID_W = null;
				this._ActionID_W = null;
				this._ActionName_W = null;

				this._entity.Query.FlushWhereParameters();
			}
		
			/// <summary>
			/// Null until the matching property is first read, and set back to null by
			/// WhereClauseReset.
			/// </summary>
			private WhereParameter _ID_W = null;
			private WhereParameter _TreatmentID_W = null;
			private WhereParameter _TreatmentName_W = null;
			private WhereParameter _ClinicBranchReservationID_W = null;
			private WhereParameter _UserID_W = null;
			private WhereParameter _CreationDate_W = null;
			private WhereParameter _Modified_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _ToothNum_W = null;
			private WhereParameter _ToothSide_W = null;
			private WhereParameter _Closed_W = null;
			private WhereParameter _TreatmentGroupID_W = null;
			private WhereParameter _ActionID_W = null;
			private WhereParameter _ActionName_W = null;

			/// <summary>
			/// Not reset with the per-column caches, since it holds no per-query state, only the
			/// back reference.
			/// </summary>
			private _V_ClinicBranchReservationTreatment.WhereClause.TearOffWhereParameter _tearOff;
		
			/// <summary>
			/// The owning entity. Its Query is where every parameter made through this clause is
			/// registered and flushed.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion
		
		#region AggregateParameter TearOff's
		/// <summary>
		/// Mirrors WhereClause for aggregates. Per-column AggregateParameter caches are filled
		/// through TearOff and registered with Query.AddAggregateParameter.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
		
			/// <summary>
			/// Created on first use and kept for the clause's lifetime.
			/// </summary>
			public _V_ClinicBranchReservationTreatment.AggregateClause.TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _V_ClinicBranchReservationTreatment.AggregateClause.TearOffAggregateParameter(this);
					}
		
					return _tearOff;
				}
			}
		
			#region AggregateParameter TearOff's
			/// <summary>
			/// Each read builds a new AggregateParameter and registers it, so reading
			/// TearOff.UserID twice adds two aggregates on UserID.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_V_ClinicBranchReservationTreatment.AggregateClause clause)
				{
					this._clause = clause;
				}
		
				/// <summary>
				/// Uses the same Parameters shape as the where version, together with the ID column
				/// name.
				/// </summary>
				public AggregateParameter ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservationTreatment.ColumnNames.ID, _V_ClinicBranchReservationTreatment.Parameters.ID);
						// Registered at read time, just like the where tear-offs, before the
						// caller sets any aggregate settings on the returned object.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter TreatmentID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservationTreatment.ColumnNames.TreatmentID, _V_ClinicBranchReservationTreatment.Parameters.TreatmentID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter TreatmentName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservationTreatment.ColumnNames.TreatmentName, _V_ClinicBranchReservationTreatment.Parameters.TreatmentName);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ClinicBranchReservationID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservationTreatment.ColumnNames.ClinicBranchReservationID, _V_ClinicBranchReservationTreatment.Parameters.ClinicBranchReservationID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter UserID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservationTreatment.ColumnNames.UserID, _V_ClinicBranchReservationTreatment.Parameters.UserID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter CreationDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservationTreatment.ColumnNames.CreationDate, _V_ClinicBranchReservationTreatment.Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservationTreatment.ColumnNames.Modified, _V_ClinicBranchReservationTreatment.Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservationTreatment.ColumnNames.ModifiedBy, _V_ClinicBranchReservationTreatment.Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ToothNum
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservationTreatment.ColumnNames.ToothNum, _V_ClinicBranchReservationTreatment.Parameters.ToothNum);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ToothSide
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservationTreatment.ColumnNames.ToothSide, _V_ClinicBranchReservationTreatment.Parameters.ToothSide);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Closed
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservationTreatment.ColumnNames.Closed, _V_ClinicBranchReservationTreatment.Parameters.Closed);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter TreatmentGroupID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservationTreatment.ColumnNames.TreatmentGroupID, _V_ClinicBranchReservationTreatment.Parameters.TreatmentGroupID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ActionID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservationTreatment.ColumnNames.ActionID, _V_ClinicBranchReservationTreatment.Parameters.ActionID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ActionName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_V_ClinicBranchReservationTreatment.ColumnNames.ActionName, _V_ClinicBranchReservationTreatment.Parameters.ActionName);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				private _V_ClinicBranchReservationTreatment.AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// The cached fields keep the _W suffix used in WhereClause, though they hold
			/// AggregateParameter instances. The first read registers the parameter, and later
			/// reads reuse it.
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

			public AggregateParameter TreatmentID
			{
				get 
				{
					if(_TreatmentID_W == null)
					{
						_TreatmentID_W = TearOff.TreatmentID;
					}
					return _TreatmentID_W;
				}
			}

			public AggregateParameter TreatmentName
			{
				get 
				{
					if(_TreatmentName_W == null)
					{
						_TreatmentName_W = TearOff.TreatmentName;
					}
					return _TreatmentName_W;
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

			public AggregateParameter TreatmentGroupID
			{
				get 
				{
					if(_TreatmentGroupID_W == null)
					{
						_TreatmentGroupID_W = TearOff.TreatmentGroupID;
					}
					return _TreatmentGroupID_W;
				}
			}

			public AggregateParameter ActionID
			{
				get 
				{
					if(_ActionID_W == null)
					{
						_ActionID_W = TearOff.ActionID;
					}
					return _ActionID_W;
				}
			}

			public AggregateParameter ActionName
			{
				get 
				{
					if(_ActionName_W == null)
					{
						_ActionName_W = TearOff.ActionName;
					}
					return _ActionName_W;
				}
			}

			/// <summary>
			/// Uses the same two-step reset as WhereClauseReset but ends with
			/// FlushAggregateParameters. Where conditions on the Query are left untouched.
			/// </summary>
			public void AggregateClauseReset()
			{
				this._ID_W = null;
				this._TreatmentID_W = null;
				this._TreatmentName_W = null;
				this._ClinicBranchReservationID_W = null;
				this._UserID_W = null;
				this._CreationDate_W = null;
				this._Modified_W = null;
				this._ModifiedBy_W = null;
				this._ToothNum_W = null;
				this._ToothSide_W = null;
				this._Closed_W = null;
				this._TreatmentGroupID_W = null;
				this._ActionID_W = null;
				this._ActionName_W = null;

				this._entity.Query.FlushAggregateParameters();
			}
		
			/// <summary>
			/// Null until first read, and set back to null by AggregateClauseReset.
			/// </summary>
			private AggregateParameter _ID_W = null;
			private AggregateParameter _TreatmentID_W = null;
			private AggregateParameter _TreatmentName_W = null;
			private AggregateParameter _ClinicBranchReservationID_W = null;
			private AggregateParameter _UserID_W = null;
			private AggregateParameter _CreationDate_W = null;
			private AggregateParameter _Modified_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _ToothNum_W = null;
			private AggregateParameter _ToothSide_W = null;
			private AggregateParameter _Closed_W = null;
			private AggregateParameter _TreatmentGroupID_W = null;
			private AggregateParameter _ActionID_W = null;
			private AggregateParameter _ActionName_W = null;
		
			private _V_ClinicBranchReservationTreatment.AggregateClause.TearOffAggregateParameter _tearOff;
		
			/// <summary>
			/// Owning entity whose Query receives and later flushes the aggregate parameters.
			/// </summary>
			private BusinessEntity _entity;
		}
		
		#endregion
		
		#region Parameters
		/// <summary>
		/// Protected and nested, so the clause tear-offs can reach it. Each property builds a new
		/// SqlParameter on every read, so a value set on one condition never leaks into another.
		/// </summary>
		protected class Parameters
		{
			/// <summary>
			/// Gives the name, SqlDbType and size. Size 0 is passed for fixed-width types such as
			/// BigInt, Int, Bit and DateTime.
			/// </summary>
			public static SqlParameter ID
			{
				get { return new SqlParameter("@ID", SqlDbType.BigInt, 0); }
			}
			public static SqlParameter TreatmentID
			{
				get { return new SqlParameter("@TreatmentID", SqlDbType.BigInt, 0); }
			}
			public static SqlParameter TreatmentName
			{
				// NVarChar with size 250, the same shape used for the text columns ModifiedBy and
				// ActionName.
				get { return new SqlParameter("@TreatmentName", SqlDbType.NVarChar, 250); }
			}
			public static SqlParameter ClinicBranchReservationID
			{
				get { return new SqlParameter("@ClinicBranchReservationID", SqlDbType.BigInt, 0); }
			}
			public static SqlParameter UserID
			{
				get { return new SqlParameter("@UserID", SqlDbType.BigInt, 0); }
			}
			public static SqlParameter CreationDate
			{
				get { return new SqlParameter("@CreationDate", SqlDbType.DateTime, 0); }
			}
			public static SqlParameter Modified
			{
				get { return new SqlParameter("@Modified", SqlDbType.DateTime, 0); }
			}
			public static SqlParameter ModifiedBy
			{
				get { return new SqlParameter("@ModifiedBy", SqlDbType.NVarChar, 250); }
			}
			public static SqlParameter ToothNum
			{
				get { return new SqlParameter("@ToothNum", SqlDbType.Int, 0); }
			}
			public static SqlParameter ToothSide
			{
				get { return new SqlParameter("@ToothSide", SqlDbType.Int, 0); }
			}
			public static SqlParameter Closed
			{
				get { return new SqlParameter("@Closed", SqlDbType.Bit, 0); }
			}
			public static SqlParameter TreatmentGroupID
			{
				get { return new SqlParameter("@TreatmentGroupID", SqlDbType.Int, 0); }
			}
			public static SqlParameter ActionID
			{
				get { return new SqlParameter("@ActionID", SqlDbType.Int, 0); }
			}
			public static SqlParameter ActionName
			{
				get { return new SqlParameter("@ActionName", SqlDbType.NVarChar, 250); }
			}
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Each column name constant equals the PropertyNames constant of the same member, so
		/// ToPropertyName is an identity map over these fourteen names.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ID = "ID";
			public const string TreatmentID = "TreatmentID";
			public const string TreatmentName = "TreatmentName";
			public const string ClinicBranchReservationID = "ClinicBranchReservationID";
			public const string UserID = "UserID";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string ToothNum = "ToothNum";
			public const string ToothSide = "ToothSide";
			public const string Closed = "Closed";
			public const string TreatmentGroupID = "TreatmentGroupID";
			public const string ActionID = "ActionID";
			public const string ActionName = "ActionName";
 
			/// <summary>
			/// Builds the map on the first call and keeps it in the static ht field for later
			/// calls. For example, ToPropertyName("ToothNum") gives "ToothNum". A name not in the
			/// table, including one in different case, gives null, because the Hashtable indexer
			/// returns null for a missing key and the cast passes null through.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// Only the first call fills the table, and all fourteen entries are added before
				// the lookup below.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _V_ClinicBranchReservationTreatment.PropertyNames.ID;
					ht[TreatmentID] = _V_ClinicBranchReservationTreatment.PropertyNames.TreatmentID;
					ht[TreatmentName] = _V_ClinicBranchReservationTreatment.PropertyNames.TreatmentName;
					ht[ClinicBranchReservationID] = _V_ClinicBranchReservationTreatment.PropertyNames.ClinicBranchReservationID;
					ht[UserID] = _V_ClinicBranchReservationTreatment.PropertyNames.UserID;
					ht[CreationDate] = _V_ClinicBranchReservationTreatment.PropertyNames.CreationDate;
					ht[Modified] = _V_ClinicBranchReservationTreatment.PropertyNames.Modified;
					ht[ModifiedBy] = _V_ClinicBranchReservationTreatment.PropertyNames.ModifiedBy;
					ht[ToothNum] = _V_ClinicBranchReservationTreatment.PropertyNames.ToothNum;
					ht[ToothSide] = _V_ClinicBranchReservationTreatment.PropertyNames.ToothSide;
					ht[Closed] = _V_ClinicBranchReservationTreatment.PropertyNames.Closed;
					ht[TreatmentGroupID] = _V_ClinicBranchReservationTreatment.PropertyNames.TreatmentGroupID;
					ht[ActionID] = _V_ClinicBranchReservationTreatment.PropertyNames.ActionID;
					ht[ActionName] = _V_ClinicBranchReservationTreatment.PropertyNames.ActionName;
				}
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Shared by all instances, and null until the first ToPropertyName call.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property name constants, used as keys by the typed accessors above.
		/// </summary>
		public class PropertyNames
		{
			public const string ID = "ID";
			public const string TreatmentID = "TreatmentID";
			public const string TreatmentName = "TreatmentName";
			public const string ClinicBranchReservationID = "ClinicBranchReservationID";
			public const string UserID = "UserID";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string ToothNum = "ToothNum";
			public const string ToothSide = "ToothSide";
			public const string Closed = "Closed";
			public const string TreatmentGroupID = "TreatmentGroupID";
			public const string ActionID = "ActionID";
			public const string ActionName = "ActionName";

			/// <summary>
			/// The inverse of ColumnNames.ToPropertyName, with its own lazily built table. Unknown
			/// or differently cased names give null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _V_ClinicBranchReservationTreatment.ColumnNames.ID;
					ht[TreatmentID] = _V_ClinicBranchReservationTreatment.ColumnNames.TreatmentID;
					ht[TreatmentName] = _V_ClinicBranchReservationTreatment.ColumnNames.TreatmentName;
					ht[ClinicBranchReservationID] = _V_ClinicBranchReservationTreatment.ColumnNames.ClinicBranchReservationID;
					ht[UserID] = _V_ClinicBranchReservationTreatment.ColumnNames.UserID;
					ht[CreationDate] = _V_ClinicBranchReservationTreatment.ColumnNames.CreationDate;
					ht[Modified] = _V_ClinicBranchReservationTreatment.ColumnNames.Modified;
					ht[ModifiedBy] = _V_ClinicBranchReservationTreatment.ColumnNames.ModifiedBy;
					ht[ToothNum] = _V_ClinicBranchReservationTreatment.ColumnNames.ToothNum;
					ht[ToothSide] = _V_ClinicBranchReservationTreatment.ColumnNames.ToothSide;
					ht[Closed] = _V_ClinicBranchReservationTreatment.ColumnNames.Closed;
					ht[TreatmentGroupID] = _V_ClinicBranchReservationTreatment.ColumnNames.TreatmentGroupID;
					ht[ActionID] = _V_ClinicBranchReservationTreatment.ColumnNames.ActionID;
					ht[ActionName] = _V_ClinicBranchReservationTreatment.ColumnNames.ActionName;
				}
				return (string)ht[propertyName];
			}
			
			/// <summary>
			/// A separate static table from ColumnNames.ht, filled on the first ToColumnName call.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, each being the property name with an s_ prefix; for
		/// example, ToothNum becomes "s_ToothNum".
		/// </summary>
		public class StringPropertyNames
		{
			public const string ID = "s_ID";
			public const string TreatmentID = "s_TreatmentID";
			public const string TreatmentName = "s_TreatmentName";
			public const string ClinicBranchReservationID = "s_ClinicBranchReservationID";
			public const string UserID = "s_UserID";
			public const string CreationDate = "s_CreationDate";
			public const string Modified = "s_Modified";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string ToothNum = "s_ToothNum";
			public const string ToothSide = "s_ToothSide";
			public const string Closed = "s_Closed";
			public const string TreatmentGroupID = "s_TreatmentGroupID";
			public const string ActionID = "s_ActionID";
			public const string ActionName = "s_ActionName";
		}
		#endregion
	
		#region Protected Properties
		/// <summary>
		/// No insert command is built for this entity; the override returns null.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Likewise, no update command is built.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Likewise for deletes, so together the three overrides give this class no command of its
		/// own for writing rows back.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
		#endregion	
	}
}
