/*
 * Maps rows of the V_ClinicBranchReservationTreatment_WithDate database view onto a dOOdads
 * business entity, so callers can read reservation treatment rows through typed and string
 * properties and can filter or aggregate them before loading. Typed properties read and write the
 * current row's column by name through the base class. The s_ properties convert to and from text,
 * with an empty string standing for a null column. The Where and Aggregate properties hand out
 * lazily created clause objects whose per-column properties add a parameter to the entity's Query
 * when read, so conditions must be set up before LoadAll runs the query. The nested name classes
 * translate between column names, property names and the s_ property names.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using FenroDor;


namespace FenroDor
{
	/// <summary>
	/// Entity over a single view. Both name settings in the constructor point at that view. The
	/// only instance state kept here, beyond what the base class holds, is the two cached clause
	/// objects that FlushData discards.
	/// </summary>
	public class _V_ClinicBranchReservationTreatment_WithDate : BaseEntityClass
	{
		#region Standard Members

		/// <summary>
		/// Default constructor
		/// </summary>
		public _V_ClinicBranchReservationTreatment_WithDate()
		{
			// The query source and the mapping name are both set to the same view name, so
			// renaming the view means changing both lines.
			this.QuerySource = "V_ClinicBranchReservationTreatment_WithDate";
			this.MappingName = "V_ClinicBranchReservationTreatment_WithDate";
		}

		/// <summary>
		/// 	Fills the BusinessEntity with all data.
		/// </summary>
		public bool LoadAll()
		{
			// Returns the result of Query.Load. That load uses whatever Where and Aggregate
			// parameters have already been added to Query, so every condition has to be in place
			// before this call.
			return base.Query.Load();
		}

		/// <summary>
		/// Nulls the cached WhereClause and AggregateClause before the base flush. The next read of
		/// Where or Aggregate then builds a new clause object whose per-column caches are empty,
		/// rather than returning parameter objects cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Typed accessors read and write the named column of the current row through the base
		/// getters and setters. The string literal in each one must match the constant of the same
		/// name in ColumnNames.
		/// </summary>
		public virtual System.Int64 ID
		{
			get { return base.Getlong("ID"); }
			set { base.Setlong("ID", value); }
		}

		public virtual System.Int64 TreatmentID
		{
			get { return base.Getlong("TreatmentID"); }
			set { base.Setlong("TreatmentID", value); }
		}

		public virtual System.String TreatmentName
		{
			get { return base.Getstring("TreatmentName"); }
			set { base.Setstring("TreatmentName", value); }
		}

		public virtual System.Int64 ClinicBranchReservationID
		{
			get { return base.Getlong("ClinicBranchReservationID"); }
			set { base.Setlong("ClinicBranchReservationID", value); }
		}

		public virtual System.Int64 UserID
		{
			get { return base.Getlong("UserID"); }
			set { base.Setlong("UserID", value); }
		}

		/// <summary>
		/// DateTime columns use the base DateTime getter and setter. How a null column reads
		/// through this typed property is decided by the base class, so use s_CreationDate where a
		/// null has to be told apart.
		/// </summary>
		public virtual System.DateTime CreationDate
		{
			get { return base.GetDateTime("CreationDate"); }
			set { base.SetDateTime("CreationDate", value); }
		}

		public virtual System.DateTime Modified
		{
			get { return base.GetDateTime("Modified"); }
			set { base.SetDateTime("Modified", value); }
		}

		public virtual System.String ModifiedBy
		{
			get { return base.Getstring("ModifiedBy"); }
			set { base.Setstring("ModifiedBy", value); }
		}

		/// <summary>
		/// Int32 columns (ToothNum, ToothSide, GroupID) use the int accessors, while the ID-style
		/// columns above are Int64 and use the long accessors. Changing a column's type means
		/// changing the accessor pair, the matching Parameters entry and the s_ property together.
		/// </summary>
		public virtual System.Int32 ToothNum
		{
			get { return base.Getint("ToothNum"); }
			set { base.Setint("ToothNum", value); }
		}

		public virtual System.Int32 ToothSide
		{
			get { return base.Getint("ToothSide"); }
			set { base.Setint("ToothSide", value); }
		}

		/// <summary>
		/// Bit column exposed as a Boolean through the base bool accessors.
		/// </summary>
		public virtual System.Boolean Closed
		{
			get { return base.Getbool("Closed"); }
			set { base.Setbool("Closed", value); }
		}

		public virtual System.Int32 GroupID
		{
			get { return base.Getint("GroupID"); }
			set { base.Setint("GroupID", value); }
		}

		public virtual System.DateTime ReservationDate
		{
			get { return base.GetDateTime("ReservationDate"); }
			set { base.SetDateTime("ReservationDate", value); }
		}

		public virtual System.String Note
		{
			get { return base.Getstring("Note"); }
			set { base.Setstring("Note", value); }
		}

		#endregion

		#region String Properties

		/// <summary>
		/// String form of ID. A null column reads as an empty string, and assigning an empty string
		/// sets the column to null instead of converting it. Example: after s_ID = "",
		/// IsColumnNull("ID") is true and s_ID returns "". After s_ID = "42", SetlongAsString
		/// converts the text and the result is written through the ID property.
		/// </summary>
		public virtual System.String s_ID
		{
			get
			{
				// The null check comes first so the conversion helper never sees a null column.
				if (this.IsColumnNull("ID"))
					return String.Empty;

				return base.GetlongAsString("ID");
			}
			set
			{
				// The comparison is exact, so only String.Empty takes the null branch. Any other
				// text, including whitespace or a null reference, goes to the conversion call.
				if (String.Empty == value)
					this.SetColumnNull("ID");
				else
					this.ID = base.SetlongAsString("ID", value);
			}
		}
		
		/// <summary>
		/// Same pattern as s_ID for the Int64 TreatmentID column: "" reads back for null and sets
		/// null on write, and other text goes through SetlongAsString.
		/// </summary>
		public virtual System.String s_TreatmentID
		{
			get
			{
				if (this.IsColumnNull("TreatmentID"))
					return String.Empty;

				return base.GetlongAsString("TreatmentID");
			}
			set
			{
				if (String.Empty == value)
					this.SetColumnNull("TreatmentID");
				else
					this.TreatmentID = base.SetlongAsString("TreatmentID", value);
			}
		}
		
		/// <summary>
		/// For string columns the conversion helpers still run. A stored empty string and a null
		/// column both read back as "", and writing "" always produces null, never an empty value.
		/// </summary>
		public virtual System.String s_TreatmentName
		{
			get
			{
				if (this.IsColumnNull("TreatmentName"))
					return String.Empty;

				return base.GetstringAsString("TreatmentName");
			}
			set
			{
				if (String.Empty == value)
					this.SetColumnNull("TreatmentName");
				else
					this.TreatmentName = base.SetstringAsString("TreatmentName", value);
			}
		}
		
		/// <summary>
		/// Int64 string form for ClinicBranchReservationID, following the s_ID rules for empty text
		/// and null columns.
		/// </summary>
		public virtual System.String s_ClinicBranchReservationID
		{
			get
			{
				if (this.IsColumnNull("ClinicBranchReservationID"))
					return String.Empty;

				return base.GetlongAsString("ClinicBranchReservationID");
			}
			set
			{
				if (String.Empty == value)
					this.SetColumnNull("ClinicBranchReservationID");
				else
					this.ClinicBranchReservationID = base.SetlongAsString("ClinicBranchReservationID", value);
			}
		}
		
		/// <summary>
		/// Int64 string form for UserID, following the s_ID rules for empty text and null columns.
		/// </summary>
		public virtual System.String s_UserID
		{
			get
			{
				if (this.IsColumnNull("UserID"))
					return String.Empty;

				return base.GetlongAsString("UserID");
			}
			set
			{
				if (String.Empty == value)
					this.SetColumnNull("UserID");
				else
					this.UserID = base.SetlongAsString("UserID", value);
			}
		}
		
		/// <summary>
		/// Dates follow the same empty-means-null rule. The text format accepted and produced is
		/// decided by GetDateTimeAsString and SetDateTimeAsString in the base class, not here.
		/// </summary>
		public virtual System.String s_CreationDate
		{
			get
			{
				if (this.IsColumnNull("CreationDate"))
					return String.Empty;

				return base.GetDateTimeAsString("CreationDate");
			}
			set
			{
				if (String.Empty == value)
					this.SetColumnNull("CreationDate");
				else
					this.CreationDate = base.SetDateTimeAsString("CreationDate", value);
			}
		}
		
		/// <summary>
		/// String form of Modified, using the same DateTime helpers as s_CreationDate.
		/// </summary>
		public virtual System.String s_Modified
		{
			get
			{
				if (this.IsColumnNull("Modified"))
					return String.Empty;

				return base.GetDateTimeAsString("Modified");
			}
			set
			{
				if (String.Empty == value)
					this.SetColumnNull("Modified");
				else
					this.Modified = base.SetDateTimeAsString("Modified", value);
			}
		}
		
		/// <summary>
		/// String form of ModifiedBy. As with s_TreatmentName, an empty stored value and a null
		/// column cannot be told apart through this property.
		/// </summary>
		public virtual System.String s_ModifiedBy
		{
			get
			{
				if (this.IsColumnNull("ModifiedBy"))
					return String.Empty;

				return base.GetstringAsString("ModifiedBy");
			}
			set
			{
				if (String.Empty == value)
					this.SetColumnNull("ModifiedBy");
				else
					this.ModifiedBy = base.SetstringAsString("ModifiedBy", value);
			}
		}
		
		/// <summary>
		/// Int32 string form. Example: s_ToothNum = "7" passes "7" to SetintAsString and assigns
		/// the result through ToothNum, while s_ToothNum = "" nulls the column so s_ToothNum reads
		/// back "".
		/// </summary>
		public virtual System.String s_ToothNum
		{
			get
			{
				if (this.IsColumnNull("ToothNum"))
					return String.Empty;

				return base.GetintAsString("ToothNum");
			}
			set
			{
				if (String.Empty == value)
					this.SetColumnNull("ToothNum");
				else
					this.ToothNum = base.SetintAsString("ToothNum", value);
			}
		}
		
		/// <summary>
		/// Int32 string form of ToothSide, with the same empty-means-null handling as s_ToothNum.
		/// </summary>
		public virtual System.String s_ToothSide
		{
			get
			{
				if (this.IsColumnNull("ToothSide"))
					return String.Empty;

				return base.GetintAsString("ToothSide");
			}
			set
			{
				if (String.Empty == value)
					this.SetColumnNull("ToothSide");
				else
					this.ToothSide = base.SetintAsString("ToothSide", value);
			}
		}
		
		/// <summary>
		/// String form of the bit column. Which texts are accepted as true or false is left to
		/// SetboolAsString. Only "" maps to a null column.
		/// </summary>
		public virtual System.String s_Closed
		{
			get
			{
				if (this.IsColumnNull("Closed"))
					return String.Empty;

				return base.GetboolAsString("Closed");
			}
			set
			{
				if (String.Empty == value)
					this.SetColumnNull("Closed");
				else
					this.Closed = base.SetboolAsString("Closed", value);
			}
		}
		
		/// <summary>
		/// Int32 string form of GroupID, with the same empty-means-null handling as s_ToothNum.
		/// </summary>
		public virtual System.String s_GroupID
		{
			get
			{
				if (this.IsColumnNull("GroupID"))
					return String.Empty;

				return base.GetintAsString("GroupID");
			}
			set
			{
				if (String.Empty == value)
					this.SetColumnNull("GroupID");
				else
					this.GroupID = base.SetintAsString("GroupID", value);
			}
		}
		
		/// <summary>
		/// String form of ReservationDate, using the same DateTime helpers and format as
		/// s_CreationDate.
		/// </summary>
		public virtual System.String s_ReservationDate
		{
			get
			{
				if (this.IsColumnNull("ReservationDate"))
					return String.Empty;

				return base.GetDateTimeAsString("ReservationDate");
			}
			set
			{
				if (String.Empty == value)
					this.SetColumnNull("ReservationDate");
				else
					this.ReservationDate = base.SetDateTimeAsString("ReservationDate", value);
			}
		}
		
		/// <summary>
		/// String form of Note. Writing "" stores null, so an empty note is never saved as an empty
		/// string through this property.
		/// </summary>
		public virtual System.String s_Note
		{
			get
			{
				if (this.IsColumnNull("Note"))
					return String.Empty;

				return base.GetstringAsString("Note");
			}
			set
			{
				if (String.Empty == value)
					this.SetColumnNull("Note");
				else
					this.Note = base.SetstringAsString("Note", value);
			}
		}
		

		#endregion	

		#region Where Clause
		/// <summary>
		/// Builds WHERE conditions on the owning entity's Query. Each column property returns one
		/// cached WhereParameter per clause instance and adds it to Query on its first read.
		/// TearOff adds a new parameter on every read, which allows more than one condition on the
		/// same column.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and reused afterwards. The tear-off keeps a back reference to
			/// this clause so it can reach _entity.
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
			/// Each property here builds a new WhereParameter from the column name and a fresh
			/// SqlParameter, adds it to the entity's Query and returns it, with no caching.
			/// Example: reading TearOff.ReservationDate twice puts two separate ReservationDate
			/// parameters on Query, each of which can be given its own condition.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				public MyGeneration.dOOdads.WhereParameter ID
				{
					get
					{
						// Parameters.ID returns a new SqlParameter on each call, so no two
						// WhereParameter objects share one.
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("ID", Parameters.ID);
						// The add happens inside the getter, so merely reading this property
						// changes the query, even if the returned parameter is never given a
						// value.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.WhereParameter TreatmentID
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("TreatmentID", Parameters.TreatmentID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.WhereParameter TreatmentName
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("TreatmentName", Parameters.TreatmentName);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.WhereParameter ClinicBranchReservationID
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("ClinicBranchReservationID", Parameters.ClinicBranchReservationID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.WhereParameter UserID
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("UserID", Parameters.UserID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.WhereParameter CreationDate
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("CreationDate", Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Modified
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("Modified", Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.WhereParameter ModifiedBy
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("ModifiedBy", Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.WhereParameter ToothNum
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("ToothNum", Parameters.ToothNum);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.WhereParameter ToothSide
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("ToothSide", Parameters.ToothSide);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Closed
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("Closed", Parameters.Closed);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.WhereParameter GroupID
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("GroupID", Parameters.GroupID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.WhereParameter ReservationDate
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("ReservationDate", Parameters.ReservationDate);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.WhereParameter Note
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter parm = new MyGeneration.dOOdads.WhereParameter("Note", Parameters.Note);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				/// <summary>
				/// Back reference to the owning clause. _entity is private to WhereClause but
				/// reachable here because this class is nested inside it.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached accessor. The first read calls TearOff.ID, which adds the parameter to Query,
			/// and later reads return that same object. Configuring Where.ID several times
			/// therefore adjusts one condition instead of adding more.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter ID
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

			public MyGeneration.dOOdads.WhereParameter TreatmentID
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

			public MyGeneration.dOOdads.WhereParameter TreatmentName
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

			public MyGeneration.dOOdads.WhereParameter ClinicBranchReservationID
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

			public MyGeneration.dOOdads.WhereParameter UserID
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

			public MyGeneration.dOOdads.WhereParameter CreationDate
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

			public MyGeneration.dOOdads.WhereParameter Modified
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

			public MyGeneration.dOOdads.WhereParameter ModifiedBy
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
			/// Same cached pattern for ToothNum. Use TearOff.ToothNum instead when a second,
			/// independent ToothNum condition is needed.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter ToothNum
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

			public MyGeneration.dOOdads.WhereParameter ToothSide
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

			public MyGeneration.dOOdads.WhereParameter Closed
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

			public MyGeneration.dOOdads.WhereParameter GroupID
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
			/// Same cached pattern. This is the single ReservationDate condition shared by every
			/// read of Where.ReservationDate until WhereClauseReset or FlushData.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter ReservationDate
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

			public MyGeneration.dOOdads.WhereParameter Note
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

			/// <summary>
			/// Clears every cached per-column parameter and then flushes Query's where parameters,
			/// so the next Where read creates and adds a new parameter. Clearing only the caches
			/// would leave the old conditions on Query. Flushing only Query would leave cached
			/// objects that the getters keep returning without adding them back.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_ID_W = null;
				_TreatmentID_W = null;
				_TreatmentName_W = null;
				_ClinicBranchReservationID_W = null;
				_UserID_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_ToothNum_W = null;
				_ToothSide_W = null;
				_Closed_W = null;
				_GroupID_W = null;
				_ReservationDate_W = null;
				_Note_W = null;
				this._entity.Query.FlushWhereParameters();

			}
			
			/// <summary>
			/// Entity whose Query receives the parameters. It is set once in the constructor and
			/// never replaced.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// One cache slot per column. Null means that column's parameter has not been added
			/// since this clause was created or last reset.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _ID_W = null;
			private MyGeneration.dOOdads.WhereParameter _TreatmentID_W = null;
			private MyGeneration.dOOdads.WhereParameter _TreatmentName_W = null;
			private MyGeneration.dOOdads.WhereParameter _ClinicBranchReservationID_W = null;
			private MyGeneration.dOOdads.WhereParameter _UserID_W = null;
			private MyGeneration.dOOdads.WhereParameter _CreationDate_W = null;
			private MyGeneration.dOOdads.WhereParameter _Modified_W = null;
			private MyGeneration.dOOdads.WhereParameter _ModifiedBy_W = null;
			private MyGeneration.dOOdads.WhereParameter _ToothNum_W = null;
			private MyGeneration.dOOdads.WhereParameter _ToothSide_W = null;
			private MyGeneration.dOOdads.WhereParameter _Closed_W = null;
			private MyGeneration.dOOdads.WhereParameter _GroupID_W = null;
			private MyGeneration.dOOdads.WhereParameter _ReservationDate_W = null;
			private MyGeneration.dOOdads.WhereParameter _Note_W = null;
		}

		/// <summary>
		/// Lazily creates one WhereClause for this entity and keeps it until FlushData sets
		/// _whereClause back to null.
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

		private WhereClause _whereClause = null;
		#endregion


		#region Aggregate Clause
		/// <summary>
		/// Mirror of WhereClause for aggregate parameters. The cached per-column properties add an
		/// AggregateParameter to Query on first read, TearOff adds a new one on every read, and
		/// AggregateClauseReset clears the caches and flushes Query's aggregate parameters.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and reused. It holds this clause so the per-column getters can
			/// reach _entity.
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
			/// Each read builds a new AggregateParameter with a fresh SqlParameter and adds it to
			/// Query, so reading TearOff.GroupID twice registers two GroupID aggregates.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				public MyGeneration.dOOdads.AggregateParameter ID
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parm = new MyGeneration.dOOdads.AggregateParameter("ID", Parameters.ID);
						// As on the where side, adding happens inside the getter, so reading the
						// property is enough to change the query.
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter TreatmentID
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parm = new MyGeneration.dOOdads.AggregateParameter("TreatmentID", Parameters.TreatmentID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter TreatmentName
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parm = new MyGeneration.dOOdads.AggregateParameter("TreatmentName", Parameters.TreatmentName);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter ClinicBranchReservationID
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parm = new MyGeneration.dOOdads.AggregateParameter("ClinicBranchReservationID", Parameters.ClinicBranchReservationID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter UserID
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parm = new MyGeneration.dOOdads.AggregateParameter("UserID", Parameters.UserID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter CreationDate
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parm = new MyGeneration.dOOdads.AggregateParameter("CreationDate", Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter Modified
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parm = new MyGeneration.dOOdads.AggregateParameter("Modified", Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter ModifiedBy
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parm = new MyGeneration.dOOdads.AggregateParameter("ModifiedBy", Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter ToothNum
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parm = new MyGeneration.dOOdads.AggregateParameter("ToothNum", Parameters.ToothNum);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter ToothSide
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parm = new MyGeneration.dOOdads.AggregateParameter("ToothSide", Parameters.ToothSide);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter Closed
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parm = new MyGeneration.dOOdads.AggregateParameter("Closed", Parameters.Closed);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter GroupID
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parm = new MyGeneration.dOOdads.AggregateParameter("GroupID", Parameters.GroupID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter ReservationDate
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parm = new MyGeneration.dOOdads.AggregateParameter("ReservationDate", Parameters.ReservationDate);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public MyGeneration.dOOdads.AggregateParameter Note
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter parm = new MyGeneration.dOOdads.AggregateParameter("Note", Parameters.Note);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read adds the ID aggregate through TearOff, and later reads return the
			/// cached object without adding another.
			/// </summary>
			public MyGeneration.dOOdads.AggregateParameter ID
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

			public MyGeneration.dOOdads.AggregateParameter TreatmentID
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

			public MyGeneration.dOOdads.AggregateParameter TreatmentName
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

			public MyGeneration.dOOdads.AggregateParameter ClinicBranchReservationID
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

			public MyGeneration.dOOdads.AggregateParameter UserID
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

			public MyGeneration.dOOdads.AggregateParameter CreationDate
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

			public MyGeneration.dOOdads.AggregateParameter Modified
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

			public MyGeneration.dOOdads.AggregateParameter ModifiedBy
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

			public MyGeneration.dOOdads.AggregateParameter ToothNum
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

			public MyGeneration.dOOdads.AggregateParameter ToothSide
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

			public MyGeneration.dOOdads.AggregateParameter Closed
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

			public MyGeneration.dOOdads.AggregateParameter GroupID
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

			public MyGeneration.dOOdads.AggregateParameter ReservationDate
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

			public MyGeneration.dOOdads.AggregateParameter Note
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

			/// <summary>
			/// Same two-step reset as WhereClauseReset: drop the cached objects, then flush Query's
			/// aggregate parameters, so the cache and Query stay in step.
			/// </summary>
			public void AggregateClauseReset()
			{
				
				_ID_W = null;
				_TreatmentID_W = null;
				_TreatmentName_W = null;
				_ClinicBranchReservationID_W = null;
				_UserID_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_ToothNum_W = null;
				_ToothSide_W = null;
				_Closed_W = null;
				_GroupID_W = null;
				_ReservationDate_W = null;
				_Note_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// Entity whose Query receives the aggregate parameters. It is set once in the
			/// constructor.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
			/// <summary>
			/// These cache fields reuse the _W suffix from WhereClause but hold AggregateParameter
			/// objects. Null means not yet added since creation or the last reset.
			/// </summary>
			private MyGeneration.dOOdads.AggregateParameter _ID_W = null;
			private MyGeneration.dOOdads.AggregateParameter _TreatmentID_W = null;
			private MyGeneration.dOOdads.AggregateParameter _TreatmentName_W = null;
			private MyGeneration.dOOdads.AggregateParameter _ClinicBranchReservationID_W = null;
			private MyGeneration.dOOdads.AggregateParameter _UserID_W = null;
			private MyGeneration.dOOdads.AggregateParameter _CreationDate_W = null;
			private MyGeneration.dOOdads.AggregateParameter _Modified_W = null;
			private MyGeneration.dOOdads.AggregateParameter _ModifiedBy_W = null;
			private MyGeneration.dOOdads.AggregateParameter _ToothNum_W = null;
			private MyGeneration.dOOdads.AggregateParameter _ToothSide_W = null;
			private MyGeneration.dOOdads.AggregateParameter _Closed_W = null;
			private MyGeneration.dOOdads.AggregateParameter _GroupID_W = null;
			private MyGeneration.dOOdads.AggregateParameter _ReservationDate_W = null;
			private MyGeneration.dOOdads.AggregateParameter _Note_W = null;
		}

		/// <summary>
		/// Lazily creates one AggregateClause for this entity and keeps it until FlushData sets
		/// _aggregateClause back to null.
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

		private AggregateClause _aggregateClause = null;
		#endregion	
		
		/// <summary>
		/// Returns null. None of the three command builders in this class produce a command, so no
		/// insert, update or delete SQL is defined here for the view.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{	
			return null;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
		
			return null;
		}
		
		#region Parameters

		/// <summary>
		/// Factory for the SqlParameter objects used by the where and aggregate tear-offs. Each
		/// getter returns a new instance. Names carry an @ prefix, and the SqlDbType follows the
		/// typed property: BigInt for Int64, Int for Int32, Bit for Closed, DateTime for dates, and
		/// NVarChar or NText for text.
		/// </summary>
		protected class Parameters
		{
			public static SqlParameter ID
			{
				get
				{
					// Size 0 is passed for the fixed-size types BigInt, Int, Bit and DateTime,
					// where no length is given.
					return new SqlParameter("@ID", SqlDbType.BigInt, 0);
				}
			}

			public static SqlParameter TreatmentID
			{
				get
				{
					return new SqlParameter("@TreatmentID", SqlDbType.BigInt, 0);
				}
			}

			public static SqlParameter TreatmentName
			{
				get
				{
					// TreatmentName uses NVarChar with size 500, and ModifiedBy below uses 250.
					// Keep these in step with the view's column definitions.
					return new SqlParameter("@TreatmentName", SqlDbType.NVarChar, 500);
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

			public static SqlParameter Closed
			{
				get
				{
					return new SqlParameter("@Closed", SqlDbType.Bit, 0);
				}
			}

			public static SqlParameter GroupID
			{
				get
				{
					return new SqlParameter("@GroupID", SqlDbType.Int, 0);
				}
			}

			public static SqlParameter ReservationDate
			{
				get
				{
					return new SqlParameter("@ReservationDate", SqlDbType.DateTime, 0);
				}
			}

			public static SqlParameter Note
			{
				get
				{
					// Note is the only column typed as NText, and it is passed with the large size
					// shown instead of an NVarChar length.
					return new SqlParameter("@Note", SqlDbType.NText, 1073741823);
				}
			}

		}
		#endregion		
	
		#region ColumnNames
		
		/// <summary>
		/// Column name constants. Every value equals the matching PropertyNames constant, so both
		/// lookup tables map each known name to itself.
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
			public const string GroupID = "GroupID";
			public const string ReservationDate = "ReservationDate";
			public const string Note = "Note";

			/// <summary>
			/// Builds the column-to-property table on the first call and reuses it afterwards.
			/// Example: ToPropertyName("ToothNum") returns "ToothNum". An unknown name, including
			/// "toothnum" in another case, returns null, because the Hashtable lookup is
			/// case-sensitive and yields null for a missing key. Passing null throws from the
			/// Hashtable indexer.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
									
					ht[ID] = _V_ClinicBranchReservationTreatment_WithDate.PropertyNames.ID;
					ht[TreatmentID] = _V_ClinicBranchReservationTreatment_WithDate.PropertyNames.TreatmentID;
					ht[TreatmentName] = _V_ClinicBranchReservationTreatment_WithDate.PropertyNames.TreatmentName;
					ht[ClinicBranchReservationID] = _V_ClinicBranchReservationTreatment_WithDate.PropertyNames.ClinicBranchReservationID;
					ht[UserID] = _V_ClinicBranchReservationTreatment_WithDate.PropertyNames.UserID;
					ht[CreationDate] = _V_ClinicBranchReservationTreatment_WithDate.PropertyNames.CreationDate;
					ht[Modified] = _V_ClinicBranchReservationTreatment_WithDate.PropertyNames.Modified;
					ht[ModifiedBy] = _V_ClinicBranchReservationTreatment_WithDate.PropertyNames.ModifiedBy;
					ht[ToothNum] = _V_ClinicBranchReservationTreatment_WithDate.PropertyNames.ToothNum;
					ht[ToothSide] = _V_ClinicBranchReservationTreatment_WithDate.PropertyNames.ToothSide;
					ht[Closed] = _V_ClinicBranchReservationTreatment_WithDate.PropertyNames.Closed;
					ht[GroupID] = _V_ClinicBranchReservationTreatment_WithDate.PropertyNames.GroupID;
					ht[ReservationDate] = _V_ClinicBranchReservationTreatment_WithDate.PropertyNames.ReservationDate;
					ht[Note] = _V_ClinicBranchReservationTreatment_WithDate.PropertyNames.Note;

				}
				// The cast is safe for a missing key, because a null object casts to a null
				// string.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table is shared by all callers. It is built lazily by ToPropertyName,
			/// and PropertyNames keeps a separate table of its own.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion	
		
		#region PropertyNames
		
		/// <summary>
		/// Property name constants used as the keys of ToColumnName and as the values returned by
		/// ColumnNames.ToPropertyName.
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
			public const string GroupID = "GroupID";
			public const string ReservationDate = "ReservationDate";
			public const string Note = "Note";

			/// <summary>
			/// Reverse of ToPropertyName with the same lazy table build. Example:
			/// ToColumnName("Closed") returns "Closed", and a name not listed returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
									
					ht[ID] = _V_ClinicBranchReservationTreatment_WithDate.ColumnNames.ID;
					ht[TreatmentID] = _V_ClinicBranchReservationTreatment_WithDate.ColumnNames.TreatmentID;
					ht[TreatmentName] = _V_ClinicBranchReservationTreatment_WithDate.ColumnNames.TreatmentName;
					ht[ClinicBranchReservationID] = _V_ClinicBranchReservationTreatment_WithDate.ColumnNames.ClinicBranchReservationID;
					ht[UserID] = _V_ClinicBranchReservationTreatment_WithDate.ColumnNames.UserID;
					ht[CreationDate] = _V_ClinicBranchReservationTreatment_WithDate.ColumnNames.CreationDate;
					ht[Modified] = _V_ClinicBranchReservationTreatment_WithDate.ColumnNames.Modified;
					ht[ModifiedBy] = _V_ClinicBranchReservationTreatment_WithDate.ColumnNames.ModifiedBy;
					ht[ToothNum] = _V_ClinicBranchReservationTreatment_WithDate.ColumnNames.ToothNum;
					ht[ToothSide] = _V_ClinicBranchReservationTreatment_WithDate.ColumnNames.ToothSide;
					ht[Closed] = _V_ClinicBranchReservationTreatment_WithDate.ColumnNames.Closed;
					ht[GroupID] = _V_ClinicBranchReservationTreatment_WithDate.ColumnNames.GroupID;
					ht[ReservationDate] = _V_ClinicBranchReservationTreatment_WithDate.ColumnNames.ReservationDate;
					ht[Note] = _V_ClinicBranchReservationTreatment_WithDate.ColumnNames.Note;

				}
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Separate static table from the one in ColumnNames, built on the first call to
			/// ToColumnName.
			/// </summary>
			static private Hashtable ht = null;			 
		}		
		#endregion

		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties. Each is the property name with an s_ prefix, for code
		/// that refers to a string-form property by name.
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
			public const string GroupID = "s_GroupID";
			public const string ReservationDate = "s_ReservationDate";
			public const string Note = "s_Note";
		}		
		#endregion		
	}
}
