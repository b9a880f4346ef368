/*
 * Maps rows of the ClinicBranchDoctorSchedule table onto typed properties. Rows are loaded through
 * named stored procedures and saved through insert, update and delete commands whose parameters
 * are bound to DataTable columns. The typed properties read and write the current row through the
 * base class's Get/Set helpers. The s_ properties convert values to and from text and turn the
 * empty string into a database null. Where and Aggregate hand out lazily built clause objects that
 * add WhereParameter or AggregateParameter entries to the entity's Query, and FlushData discards
 * both. The nested Parameters class supplies a fresh SqlParameter for each column to the loaders
 * and to every command builder.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace FenroDor
{
	/// <summary>
	/// Being abstract, this class cannot be created directly; a derived class must exist to use it.
	/// All data access comes from BaseEntityClass, and this class fixes the procedure names, the
	/// column list and the parameter types for the ClinicBranchDoctorSchedule table.
	/// </summary>
	public abstract class _ClinicBranchDoctorSchedule : BaseEntityClass
	{
		public _ClinicBranchDoctorSchedule() 
		{
			// Both the query source and the mapping name are set to the same table name, so
			// dynamic queries and row mapping refer to ClinicBranchDoctorSchedule.
			this.QuerySource = "ClinicBranchDoctorSchedule";
			this.MappingName = "ClinicBranchDoctorSchedule";
		}

        /// <summary>
        /// 	<para>Adds a new record to the ClinicBranchDoctorSchedule table.</para>
        /// </summary>
        public override void AddNew()
        {
            // Only forwards to the base class. No column gets a default value here, so
            // CreationDate, Active and the other fields stay as the base leaves them until the
            // caller sets them.
            base.AddNew();
		}		
		
		/// <summary>
		/// Clears both cached clause objects before the base flush. Without this, a later read of
		/// Where or Aggregate would return the old clause object, still holding WhereParameter or
		/// AggregateParameter objects cached for an earlier query.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;		
			base.FlushData();
		}
		
		#region MyGeneration Generated Load Functions

		/// <summary>
		/// 	<para>Loads all of the records in the database, and sets the currentRow to the first row</para>
		/// </summary>
		/// <returns>Returns true if the load was successful.</returns>
		public bool LoadAll()
		{
			// No arguments are sent. The parameter list is passed as null rather than as an empty
			// dictionary.
			ListDictionary parameters = null;        
			// The schema prefix is joined directly to the fixed procedure name, and the whole
			// string is wrapped in one pair of brackets. With a prefix of dbo. the text becomes
			// [dbo.proc_ClinicBranchDoctorScheduleLoadAll]. The bool result is whatever
			// LoadFromSql returns.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchDoctorScheduleLoadAll]", parameters);
		}
		
        /// <summary>
        /// 	<para>Loads a single row of via the primary key</para>
        /// </summary>
        /// <returns>Returns true if the load was successful.</returns>
		public virtual bool LoadByPrimaryKey(long ID)
		{
			// Each entry in the dictionary pairs a SqlParameter template, used as the key, with
			// its value. Here there is exactly one entry.
			ListDictionary parameters = new ListDictionary();
			// The key is a freshly built @ID BigInt parameter and the value is the requested ID.
			// For example, LoadByPrimaryKey(7) sends @ID = 7 to the load-by-key procedure.
			parameters.Add(_ClinicBranchDoctorSchedule.Parameters.ID, ID);
	
			// Uses the same bracketed naming as LoadAll. Whether an ID with no matching row gives
			// false is decided by LoadFromSql, and this method returns that result unchanged.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchDoctorScheduleLoadByPrimaryKey]", parameters);
		}		
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Each typed accessor reads or writes the current row through the base helper for its
		/// type, keyed by the ColumnNames constant. A column rename therefore touches only that
		/// constant and the stored procedures. How DB null is treated on read is left to the base
		/// Get helpers; the s_ properties below test for null explicitly.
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
		
		public virtual long ClinicBranchID
		{
			get
			{
				return base.Getlong(ColumnNames.ClinicBranchID);
			}
			
			set
			{
				base.Setlong(ColumnNames.ClinicBranchID, value);
			}
		}
		
		/// <summary>
		/// Day is stored as text, not as a number. Its parameter is declared NVarChar with size 20
		/// in the Parameters class.
		/// </summary>
		public virtual string Day
		{
			get
			{
				return base.Getstring(ColumnNames.Day);
			}
			
			set
			{
				base.Setstring(ColumnNames.Day, value);
			}
		}
		
		/// <summary>
		/// FromHour and ToHour are plain ints. Nothing in this class checks their order or their
		/// range, so a rule such as FromHour below ToHour must be kept by callers or by the
		/// database.
		/// </summary>
		public virtual int FromHour
		{
			get
			{
				return base.Getint(ColumnNames.FromHour);
			}
			
			set
			{
				base.Setint(ColumnNames.FromHour, value);
			}
		}
		
		public virtual int ToHour
		{
			get
			{
				return base.Getint(ColumnNames.ToHour);
			}
			
			set
			{
				base.Setint(ColumnNames.ToHour, value);
			}
		}
		
		/// <summary>
		/// CreationDate and Modified are ordinary settable DateTime columns. No code here fills
		/// them automatically on insert or update.
		/// </summary>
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
		
		/// <summary>
		/// FirstIntervalFromMin and FirstIntervalToMin are ints written exactly as given, with no
		/// check of range or order against each other or against the hour pair.
		/// </summary>
		public virtual int FirstIntervalFromMin
		{
			get
			{
				return base.Getint(ColumnNames.FirstIntervalFromMin);
			}
			
			set
			{
				base.Setint(ColumnNames.FirstIntervalFromMin, value);
			}
		}
		
		public virtual int FirstIntervalToMin
		{
			get
			{
				return base.Getint(ColumnNames.FirstIntervalToMin);
			}
			
			set
			{
				base.Setint(ColumnNames.FirstIntervalToMin, value);
			}
		}
		
		/// <summary>
		/// DoctorID, UserID, ClinicID and ClinicBranchID are longs sent as BigInt parameters. This
		/// class never checks them against other tables.
		/// </summary>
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
		
		public virtual long UserID
		{
			get
			{
				return base.Getlong(ColumnNames.UserID);
			}
			
			set
			{
				base.Setlong(ColumnNames.UserID, value);
			}
		}
		
		/// <summary>
		/// Amount is a decimal in memory and is sent as a SqlDbType.Decimal parameter.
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
		
		public virtual int Shift
		{
			get
			{
				return base.Getint(ColumnNames.Shift);
			}
			
			set
			{
				base.Setint(ColumnNames.Shift, value);
			}
		}
		
		public virtual string RoomName
		{
			get
			{
				return base.Getstring(ColumnNames.RoomName);
			}
			
			set
			{
				base.Setstring(ColumnNames.RoomName, value);
			}
		}
		
		/// <summary>
		/// Active is a bool column sent as a Bit parameter.
		/// </summary>
		public virtual bool Active
		{
			get
			{
				return base.Getbool(ColumnNames.Active);
			}
			
			set
			{
				base.Setbool(ColumnNames.Active, value);
			}
		}
		
	
		#region String Properties
		
		/// <summary>
		/// In every s_ property, the getter returns the empty string when the column is DB null and
		/// otherwise returns the base class's text form of the value. The setter treats only the
		/// exact empty string as a request for null, so a null reference does not take the null
		/// branch and goes to the parsing call.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ID) ? string.Empty : base.GetlongAsString(ColumnNames.ID);
			}
			
			set
			{
				// The text is converted by SetlongAsString, and the long it returns is written
				// back through the typed ID setter. For example, s_ID = "42" stores 42, while s_ID
				// = "" marks the column DB null.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ID);
				else
					this.ID = base.SetlongAsString(ColumnNames.ID, value);
			}
		}
		
		public virtual string s_ClinicID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ClinicID) ? string.Empty : base.GetlongAsString(ColumnNames.ClinicID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ClinicID);
				else
					this.ClinicID = base.SetlongAsString(ColumnNames.ClinicID, value);
			}
		}
		
		public virtual string s_ClinicBranchID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ClinicBranchID) ? string.Empty : base.GetlongAsString(ColumnNames.ClinicBranchID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ClinicBranchID);
				else
					this.ClinicBranchID = base.SetlongAsString(ColumnNames.ClinicBranchID, value);
			}
		}
		
		public virtual string s_Day
		{
			get
			{
				// For text columns the same empty-string rule holds, so an empty Day cannot be
				// stored through s_Day. Assigning "" makes the column null, and reading a null Day
				// returns "" again.
				return this.IsColumnNull(ColumnNames.Day) ? string.Empty : base.GetstringAsString(ColumnNames.Day);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Day);
				else
					this.Day = base.SetstringAsString(ColumnNames.Day, value);
			}
		}
		
		public virtual string s_FromHour
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FromHour) ? string.Empty : base.GetintAsString(ColumnNames.FromHour);
			}
			
			set
			{
				// An empty string clears FromHour to null rather than setting it to 0. Any text
				// that is not empty is handed to SetintAsString for parsing.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FromHour);
				else
					this.FromHour = base.SetintAsString(ColumnNames.FromHour, value);
			}
		}
		
		public virtual string s_ToHour
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ToHour) ? string.Empty : base.GetintAsString(ColumnNames.ToHour);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ToHour);
				else
					this.ToHour = base.SetintAsString(ColumnNames.ToHour, value);
			}
		}
		
		public virtual string s_CreationDate
		{
			get
			{
				// Dates are turned into text and parsed back by the base DateTime helpers, so the
				// text format and culture are set there, not in this property.
				return this.IsColumnNull(ColumnNames.CreationDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.CreationDate);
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
				return this.IsColumnNull(ColumnNames.Modified) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Modified);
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
				return this.IsColumnNull(ColumnNames.ModifiedBy) ? string.Empty : base.GetstringAsString(ColumnNames.ModifiedBy);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ModifiedBy);
				else
					this.ModifiedBy = base.SetstringAsString(ColumnNames.ModifiedBy, value);
			}
		}
		
		public virtual string s_FirstIntervalFromMin
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FirstIntervalFromMin) ? string.Empty : base.GetintAsString(ColumnNames.FirstIntervalFromMin);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FirstIntervalFromMin);
				else
					this.FirstIntervalFromMin = base.SetintAsString(ColumnNames.FirstIntervalFromMin, value);
			}
		}
		
		public virtual string s_FirstIntervalToMin
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FirstIntervalToMin) ? string.Empty : base.GetintAsString(ColumnNames.FirstIntervalToMin);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FirstIntervalToMin);
				else
					this.FirstIntervalToMin = base.SetintAsString(ColumnNames.FirstIntervalToMin, value);
			}
		}
		
		public virtual string s_DoctorID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DoctorID) ? string.Empty : base.GetlongAsString(ColumnNames.DoctorID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DoctorID);
				else
					this.DoctorID = base.SetlongAsString(ColumnNames.DoctorID, value);
			}
		}
		
		public virtual string s_UserID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.UserID) ? string.Empty : base.GetlongAsString(ColumnNames.UserID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UserID);
				else
					this.UserID = base.SetlongAsString(ColumnNames.UserID, value);
			}
		}
		
		public virtual string s_Amount
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Amount) ? string.Empty : base.GetdecimalAsString(ColumnNames.Amount);
			}
			
			set
			{
				// Clearing with "" stores null, not 0. Otherwise the text is parsed by
				// SetdecimalAsString and the result goes through the typed Amount setter.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Amount);
				else
					this.Amount = base.SetdecimalAsString(ColumnNames.Amount, value);
			}
		}
		
		public virtual string s_Shift
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Shift) ? string.Empty : base.GetintAsString(ColumnNames.Shift);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Shift);
				else
					this.Shift = base.SetintAsString(ColumnNames.Shift, value);
			}
		}
		
		public virtual string s_RoomName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.RoomName) ? string.Empty : base.GetstringAsString(ColumnNames.RoomName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RoomName);
				else
					this.RoomName = base.SetstringAsString(ColumnNames.RoomName, value);
			}
		}
		
		public virtual string s_Active
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Active) ? string.Empty : base.GetboolAsString(ColumnNames.Active);
			}
			
			set
			{
				// The empty string clears Active to null, which is a third state distinct from
				// false. Any other text is parsed by SetboolAsString.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Active);
				else
					this.Active = base.SetboolAsString(ColumnNames.Active, value);
			}
		}
		
	
		#endregion	
		
		#endregion

		#region Where Clause
		/// <summary>
		/// Builds filter conditions on the dynamic Query of one entity. Each column can be reached
		/// two ways. The cached property on this class adds at most one WhereParameter for that
		/// column until WhereClauseReset is called. TearOff adds a brand-new WhereParameter on
		/// every read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				// Keeps the entity whose Query collects the conditions. The clause itself holds
				// only the cached parameter objects and the tear-off helper.
				this._entity = entity;
			}
			
			public TearOffWhereParameter TearOff
			{
				get
				{
		  			// The tear-off helper is created on first use and then reused for the life of
		  			// this clause. It holds no per-column state, so sharing one instance is
		  			// enough.
		  			if(_tearOff == null)
		  			{
						_tearOff = new TearOffWhereParameter(this);
					}
					
					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Each getter creates a new WhereParameter for its column and registers it on the
			/// entity's Query before returning it. Reading Where.TearOff.FromHour twice therefore
			/// adds two separate conditions on FromHour, which a single cached Where.FromHour
			/// cannot do.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter ID
				{
					get
					{
					    // The column name and a fresh @ID parameter template go into the new
					    // condition. The operator and the value are not set here.
					    WhereParameter where = new WhereParameter(_ClinicBranchDoctorSchedule.ColumnNames.ID, _ClinicBranchDoctorSchedule.Parameters.ID);
						// The same object that is stored in the Query is returned. WhereParameter
						// is compared with null in this class, so it is a reference type, and the
						// caller's later changes to it show up in the Query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				 
				public WhereParameter ClinicID
				{
					get
					{
					    WhereParameter where = new WhereParameter(_ClinicBranchDoctorSchedule.ColumnNames.ClinicID, _ClinicBranchDoctorSchedule.Parameters.ClinicID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				 
				public WhereParameter ClinicBranchID
				{
					get
					{
					    WhereParameter where = new WhereParameter(_ClinicBranchDoctorSchedule.ColumnNames.ClinicBranchID, _ClinicBranchDoctorSchedule.Parameters.ClinicBranchID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				 
				public WhereParameter Day
				{
					get
					{
					    WhereParameter where = new WhereParameter(_ClinicBranchDoctorSchedule.ColumnNames.Day, _ClinicBranchDoctorSchedule.Parameters.Day);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				 
				public WhereParameter FromHour
				{
					get
					{
					    WhereParameter where = new WhereParameter(_ClinicBranchDoctorSchedule.ColumnNames.FromHour, _ClinicBranchDoctorSchedule.Parameters.FromHour);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				 
				public WhereParameter ToHour
				{
					get
					{
					    WhereParameter where = new WhereParameter(_ClinicBranchDoctorSchedule.ColumnNames.ToHour, _ClinicBranchDoctorSchedule.Parameters.ToHour);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				 
				public WhereParameter CreationDate
				{
					get
					{
					    WhereParameter where = new WhereParameter(_ClinicBranchDoctorSchedule.ColumnNames.CreationDate, _ClinicBranchDoctorSchedule.Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				 
				public WhereParameter Modified
				{
					get
					{
					    WhereParameter where = new WhereParameter(_ClinicBranchDoctorSchedule.ColumnNames.Modified, _ClinicBranchDoctorSchedule.Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				 
				public WhereParameter ModifiedBy
				{
					get
					{
					    WhereParameter where = new WhereParameter(_ClinicBranchDoctorSchedule.ColumnNames.ModifiedBy, _ClinicBranchDoctorSchedule.Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				 
				public WhereParameter FirstIntervalFromMin
				{
					get
					{
					    WhereParameter where = new WhereParameter(_ClinicBranchDoctorSchedule.ColumnNames.FirstIntervalFromMin, _ClinicBranchDoctorSchedule.Parameters.FirstIntervalFromMin);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				 
				public WhereParameter FirstIntervalToMin
				{
					get
					{
					    WhereParameter where = new WhereParameter(_ClinicBranchDoctorSchedule.ColumnNames.FirstIntervalToMin, _ClinicBranchDoctorSchedule.Parameters.FirstIntervalToMin);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				 
				public WhereParameter DoctorID
				{
					get
					{
					    WhereParameter where = new WhereParameter(_ClinicBranchDoctorSchedule.ColumnNames.DoctorID, _ClinicBranchDoctorSchedule.Parameters.DoctorID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				 
				public WhereParameter UserID
				{
					get
					{
					    WhereParameter where = new WhereParameter(_ClinicBranchDoctorSchedule.ColumnNames.UserID, _ClinicBranchDoctorSchedule.Parameters.UserID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				 
				public WhereParameter Amount
				{
					get
					{
					    WhereParameter where = new WhereParameter(_ClinicBranchDoctorSchedule.ColumnNames.Amount, _ClinicBranchDoctorSchedule.Parameters.Amount);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				 
				public WhereParameter Shift
				{
					get
					{
					    WhereParameter where = new WhereParameter(_ClinicBranchDoctorSchedule.ColumnNames.Shift, _ClinicBranchDoctorSchedule.Parameters.Shift);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				 
				public WhereParameter RoomName
				{
					get
					{
					    WhereParameter where = new WhereParameter(_ClinicBranchDoctorSchedule.ColumnNames.RoomName, _ClinicBranchDoctorSchedule.Parameters.RoomName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				 
				public WhereParameter Active
				{
					get
					{
					    WhereParameter where = new WhereParameter(_ClinicBranchDoctorSchedule.ColumnNames.Active, _ClinicBranchDoctorSchedule.Parameters.Active);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Back-reference used to reach the owning clause's private _entity field, which
				/// nested classes are allowed to read.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion	

			/// <summary>
			/// The first read calls TearOff.ID, which registers one condition, and caches the
			/// result. Later reads return that same object and add nothing. Reading Where.ID three
			/// times therefore yields one condition on ID.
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
			
			public WhereParameter ClinicBranchID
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
			
			public WhereParameter Day
			{
				get
				{
					if(_Day_W == null)
					{
						// As with the other cached columns, reassigning the value or operator on
						// Where.Day changes the one condition already in the Query instead of
						// adding a new one.
						_Day_W = TearOff.Day;
					}
					
					return _Day_W;
				}
			}
			
			public WhereParameter FromHour
			{
				get
				{
					if(_FromHour_W == null)
					{
						_FromHour_W = TearOff.FromHour;
					}
					
					return _FromHour_W;
				}
			}
			
			public WhereParameter ToHour
			{
				get
				{
					if(_ToHour_W == null)
					{
						_ToHour_W = TearOff.ToHour;
					}
					
					return _ToHour_W;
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
			
			public WhereParameter FirstIntervalFromMin
			{
				get
				{
					if(_FirstIntervalFromMin_W == null)
					{
						_FirstIntervalFromMin_W = TearOff.FirstIntervalFromMin;
					}
					
					return _FirstIntervalFromMin_W;
				}
			}
			
			public WhereParameter FirstIntervalToMin
			{
				get
				{
					if(_FirstIntervalToMin_W == null)
					{
						_FirstIntervalToMin_W = TearOff.FirstIntervalToMin;
					}
					
					return _FirstIntervalToMin_W;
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
			
			public WhereParameter Shift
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
			
			public WhereParameter RoomName
			{
				get
				{
					if(_RoomName_W == null)
					{
						_RoomName_W = TearOff.RoomName;
					}
					
					return _RoomName_W;
				}
			}
			
			public WhereParameter Active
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
			/// Both steps are needed. Clearing only the cache would leave the old conditions in the
			/// Query. Flushing only the Query would leave cached objects that later reads hand back
			/// without adding them again, so those conditions would quietly drop out of the next
			/// query.
			/// </summary>
			public void WhereClauseReset()
			{
				this._ID_W = null;
				this._ClinicID_W = null;
				this._ClinicBranchID_W = null;
				this._Day_W = null;
				this._FromHour_W = null;
				this._ToHour_W = null;
				this._CreationDate_W = null;
				this._Modified_W = null;
				this._ModifiedBy_W = null;
				this._FirstIntervalFromMin_W = null;
				this._FirstIntervalToMin_W = null;
				this._DoctorID_W = null;
				this._UserID_W = null;
				this._Amount_W = null;
				this._Shift_W = null;
				this._RoomName_W = null;
				this._Active_W = null;
				
				// Removes every where condition on the Query, including any added through TearOff
				// that were never cached here.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column. Each is null until its property is first read and goes
			/// back to null on reset.
			/// </summary>
			private WhereParameter _ID_W = null;
			private WhereParameter _ClinicID_W = null;
			private WhereParameter _ClinicBranchID_W = null;
			private WhereParameter _Day_W = null;
			private WhereParameter _FromHour_W = null;
			private WhereParameter _ToHour_W = null;
			private WhereParameter _CreationDate_W = null;
			private WhereParameter _Modified_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _FirstIntervalFromMin_W = null;
			private WhereParameter _FirstIntervalToMin_W = null;
			private WhereParameter _DoctorID_W = null;
			private WhereParameter _UserID_W = null;
			private WhereParameter _Amount_W = null;
			private WhereParameter _Shift_W = null;
			private WhereParameter _RoomName_W = null;
			private WhereParameter _Active_W = null;

			
			/// <summary>
			/// Typed as the general BusinessEntity, so only its Query is used here, not the
			/// schedule-specific properties.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		#endregion
	
		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause for aggregate expressions. The cached properties register at most
		/// one AggregateParameter per column until AggregateClauseReset, while TearOff registers a
		/// new one on every read.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public TearOffAggregateParameter TearOff
			{
				get
				{
		  			// Created on first use and reused for the life of this clause, just like the
		  			// where tear-off.
		  			if(_tearOff == null)
		  			{
						_tearOff = new TearOffAggregateParameter(this);
					}
					
					return _tearOff;
				}
			}

			#region AggregateParameter TearOff's
			/// <summary>
			/// Each getter builds a new AggregateParameter and adds it to the entity's Query
			/// through AddAggregateParameter. Reading Aggregate.TearOff.Amount twice therefore adds
			/// two aggregates over Amount.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter ID
				{
					get
					{
					    // The column name and the @ID template are passed in. Which aggregate
					    // function is applied is not chosen here.
					    AggregateParameter aggregate = new AggregateParameter(_ClinicBranchDoctorSchedule.ColumnNames.ID, _ClinicBranchDoctorSchedule.Parameters.ID);
						// The returned object is the one stored in the Query, so the caller's
						// later changes to it take effect in the query.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				 
				public AggregateParameter ClinicID
				{
					get
					{
					    AggregateParameter aggregate = new AggregateParameter(_ClinicBranchDoctorSchedule.ColumnNames.ClinicID, _ClinicBranchDoctorSchedule.Parameters.ClinicID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				 
				public AggregateParameter ClinicBranchID
				{
					get
					{
					    AggregateParameter aggregate = new AggregateParameter(_ClinicBranchDoctorSchedule.ColumnNames.ClinicBranchID, _ClinicBranchDoctorSchedule.Parameters.ClinicBranchID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				 
				public AggregateParameter Day
				{
					get
					{
					    AggregateParameter aggregate = new AggregateParameter(_ClinicBranchDoctorSchedule.ColumnNames.Day, _ClinicBranchDoctorSchedule.Parameters.Day);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				 
				public AggregateParameter FromHour
				{
					get
					{
					    AggregateParameter aggregate = new AggregateParameter(_ClinicBranchDoctorSchedule.ColumnNames.FromHour, _ClinicBranchDoctorSchedule.Parameters.FromHour);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				 
				public AggregateParameter ToHour
				{
					get
					{
					    AggregateParameter aggregate = new AggregateParameter(_ClinicBranchDoctorSchedule.ColumnNames.ToHour, _ClinicBranchDoctorSchedule.Parameters.ToHour);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				 
				public AggregateParameter CreationDate
				{
					get
					{
					    AggregateParameter aggregate = new AggregateParameter(_ClinicBranchDoctorSchedule.ColumnNames.CreationDate, _ClinicBranchDoctorSchedule.Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				 
				public AggregateParameter Modified
				{
					get
					{
					    AggregateParameter aggregate = new AggregateParameter(_ClinicBranchDoctorSchedule.ColumnNames.Modified, _ClinicBranchDoctorSchedule.Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				 
				public AggregateParameter ModifiedBy
				{
					get
					{
					    AggregateParameter aggregate = new AggregateParameter(_ClinicBranchDoctorSchedule.ColumnNames.ModifiedBy, _ClinicBranchDoctorSchedule.Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				 
				public AggregateParameter FirstIntervalFromMin
				{
					get
					{
					    AggregateParameter aggregate = new AggregateParameter(_ClinicBranchDoctorSchedule.ColumnNames.FirstIntervalFromMin, _ClinicBranchDoctorSchedule.Parameters.FirstIntervalFromMin);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				 
				public AggregateParameter FirstIntervalToMin
				{
					get
					{
					    AggregateParameter aggregate = new AggregateParameter(_ClinicBranchDoctorSchedule.ColumnNames.FirstIntervalToMin, _ClinicBranchDoctorSchedule.Parameters.FirstIntervalToMin);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				 
				public AggregateParameter DoctorID
				{
					get
					{
					    AggregateParameter aggregate = new AggregateParameter(_ClinicBranchDoctorSchedule.ColumnNames.DoctorID, _ClinicBranchDoctorSchedule.Parameters.DoctorID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				 
				public AggregateParameter UserID
				{
					get
					{
					    AggregateParameter aggregate = new AggregateParameter(_ClinicBranchDoctorSchedule.ColumnNames.UserID, _ClinicBranchDoctorSchedule.Parameters.UserID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				 
				public AggregateParameter Amount
				{
					get
					{
					    AggregateParameter aggregate = new AggregateParameter(_ClinicBranchDoctorSchedule.ColumnNames.Amount, _ClinicBranchDoctorSchedule.Parameters.Amount);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				 
				public AggregateParameter Shift
				{
					get
					{
					    AggregateParameter aggregate = new AggregateParameter(_ClinicBranchDoctorSchedule.ColumnNames.Shift, _ClinicBranchDoctorSchedule.Parameters.Shift);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				 
				public AggregateParameter RoomName
				{
					get
					{
					    AggregateParameter aggregate = new AggregateParameter(_ClinicBranchDoctorSchedule.ColumnNames.RoomName, _ClinicBranchDoctorSchedule.Parameters.RoomName);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				 
				public AggregateParameter Active
				{
					get
					{
					    AggregateParameter aggregate = new AggregateParameter(_ClinicBranchDoctorSchedule.ColumnNames.Active, _ClinicBranchDoctorSchedule.Parameters.Active);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				/// <summary>
				/// Back-reference to the owning AggregateClause, used only to reach its _entity.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion	

			public AggregateParameter ID
			{
				get
				{
					// The cache slots keep the _W suffix in this class too, but they hold
					// AggregateParameter objects. The first read registers one aggregate and later
					// reads return it unchanged.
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
			
			public AggregateParameter ClinicBranchID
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
			
			public AggregateParameter Day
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
			
			public AggregateParameter FromHour
			{
				get
				{
					if(_FromHour_W == null)
					{
						_FromHour_W = TearOff.FromHour;
					}
					
					return _FromHour_W;
				}
			}
			
			public AggregateParameter ToHour
			{
				get
				{
					if(_ToHour_W == null)
					{
						_ToHour_W = TearOff.ToHour;
					}
					
					return _ToHour_W;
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
			
			public AggregateParameter FirstIntervalFromMin
			{
				get
				{
					if(_FirstIntervalFromMin_W == null)
					{
						_FirstIntervalFromMin_W = TearOff.FirstIntervalFromMin;
					}
					
					return _FirstIntervalFromMin_W;
				}
			}
			
			public AggregateParameter FirstIntervalToMin
			{
				get
				{
					if(_FirstIntervalToMin_W == null)
					{
						_FirstIntervalToMin_W = TearOff.FirstIntervalToMin;
					}
					
					return _FirstIntervalToMin_W;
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
			
			public AggregateParameter Shift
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
			
			public AggregateParameter RoomName
			{
				get
				{
					if(_RoomName_W == null)
					{
						_RoomName_W = TearOff.RoomName;
					}
					
					return _RoomName_W;
				}
			}
			
			public AggregateParameter Active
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
			/// Clears the cache and flushes the Query's aggregate parameters together, for the same
			/// reason as WhereClauseReset. Where conditions are left untouched.
			/// </summary>
			public void AggregateClauseReset()
			{
				this._ID_W = null;
				this._ClinicID_W = null;
				this._ClinicBranchID_W = null;
				this._Day_W = null;
				this._FromHour_W = null;
				this._ToHour_W = null;
				this._CreationDate_W = null;
				this._Modified_W = null;
				this._ModifiedBy_W = null;
				this._FirstIntervalFromMin_W = null;
				this._FirstIntervalToMin_W = null;
				this._DoctorID_W = null;
				this._UserID_W = null;
				this._Amount_W = null;
				this._Shift_W = null;
				this._RoomName_W = null;
				this._Active_W = null;
				
				// Also removes aggregates added through TearOff that were never cached.
				this._entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// One aggregate slot per column. Each is null until first read and set back to null by
			/// AggregateClauseReset.
			/// </summary>
			private AggregateParameter _ID_W = null;
			private AggregateParameter _ClinicID_W = null;
			private AggregateParameter _ClinicBranchID_W = null;
			private AggregateParameter _Day_W = null;
			private AggregateParameter _FromHour_W = null;
			private AggregateParameter _ToHour_W = null;
			private AggregateParameter _CreationDate_W = null;
			private AggregateParameter _Modified_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _FirstIntervalFromMin_W = null;
			private AggregateParameter _FirstIntervalToMin_W = null;
			private AggregateParameter _DoctorID_W = null;
			private AggregateParameter _UserID_W = null;
			private AggregateParameter _Amount_W = null;
			private AggregateParameter _Shift_W = null;
			private AggregateParameter _RoomName_W = null;
			private AggregateParameter _Active_W = null;

			
			/// <summary>
			/// Same ownership as in WhereClause: this is the entity whose Query collects the
			/// aggregates.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}
		#endregion
		
		#region Dynamic Query Mechanism

		/// <summary>
		/// Created on the first read of Where and set back to null by FlushData, so each flush
		/// starts a new clause with empty caches.
		/// </summary>
		private WhereClause _whereClause = null;
		public WhereClause Where 
		{
			get
			{
				// Lazy creation: entities that never filter never allocate a WhereClause.
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Created on the first read of Aggregate and discarded by FlushData, just like
		/// _whereClause.
		/// </summary>
		private AggregateClause _aggregateClause = null;	
		public AggregateClause Aggregate
		{
			get
			{
				if ( _aggregateClause == null )
				{
					_aggregateClause = new AggregateClause( this );
				}
		
				return _aggregateClause;
			}
		}
		#endregion
	
		#region Parameters
		
		/// <summary>
		/// Every getter builds a new SqlParameter instead of returning a shared one. An ADO.NET
		/// SqlParameter may belong to only one parameter collection, so reusing a single instance
		/// across commands would throw when it is added to a second one. Size 0 is used for
		/// fixed-width types.
		/// </summary>
		protected class Parameters
		{
			public static SqlParameter ID
			{
				get
				{
					// The name must match the stored procedure argument. GetInsertCommand also
					// uses this name to find @ID after the parameters are added.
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
			
			public static SqlParameter ClinicBranchID
			{
				get
				{
					return new SqlParameter("@ClinicBranchID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter Day
			{
				get
				{
					// Day is declared as NVarChar with size 20, much shorter than the 250 used for
					// ModifiedBy and RoomName.
					return new SqlParameter("@Day", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter FromHour
			{
				get
				{
					return new SqlParameter("@FromHour", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter ToHour
			{
				get
				{
					return new SqlParameter("@ToHour", SqlDbType.Int, 0);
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
					// ModifiedBy is declared as NVarChar with size 250.
					return new SqlParameter("@ModifiedBy", SqlDbType.NVarChar, 250);
				}
			}
			
			public static SqlParameter FirstIntervalFromMin
			{
				get
				{
					return new SqlParameter("@FirstIntervalFromMin", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter FirstIntervalToMin
			{
				get
				{
					return new SqlParameter("@FirstIntervalToMin", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter DoctorID
			{
				get
				{
					return new SqlParameter("@DoctorID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter UserID
			{
				get
				{
					return new SqlParameter("@UserID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter Amount
			{
				get
				{
					// Amount is declared as Decimal with size 0. No precision or scale is set on
					// this parameter.
					return new SqlParameter("@Amount", SqlDbType.Decimal, 0);
				}
			}
			
			public static SqlParameter Shift
			{
				get
				{
					return new SqlParameter("@Shift", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter RoomName
			{
				get
				{
					return new SqlParameter("@RoomName", SqlDbType.NVarChar, 250);
				}
			}
			
			public static SqlParameter Active
			{
				get
				{
					// The bool Active column is sent as a Bit.
					return new SqlParameter("@Active", SqlDbType.Bit, 0);
				}
			}
			
		}
		#endregion

        #region Let the subclasses set these values if they want
        override protected IDbCommand GetInsertCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchDoctorScheduleInsert]";
            // Parameters must be added before the @ID lookup below, because that lookup searches
            // this command's own collection.
            CreateParameters(cmd);

            SqlParameter p;
            // Parameters.ID is read only to get the name @ID, and the lookup returns the instance
            // that CreateParameters added. A lookup by a name that is not in the collection
            // throws, so this line depends on CreateParameters keeping @ID.
            p = cmd.Parameters[Parameters.ID.ParameterName];
            p.Direction = ParameterDirection.Output;

            return cmd;
        }

		override protected IDbCommand GetUpdateCommand()
		{
			 SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchDoctorScheduleUpdate]";
            CreateParameters(cmd);
			return cmd;
		}
		
		override protected IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchDoctorScheduleDelete]";
			SqlParameter p; 
			p = cmd.Parameters.Add(Parameters.ID);
			// Binding to the ID column lets the adapter fill @ID from each row it processes rather
			// than from a fixed value.
			p.SourceColumn = ColumnNames.ID;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column, each bound by SourceColumn to the DataTable column of the
		/// same name and reading the Current row version. With CommandType.StoredProcedure,
		/// SqlClient passes these as named arguments, so the names matter more than their order.
		/// Adding a table column means adding a parameter here and to the procedures.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{			
			SqlParameter p; 
            // The ID parameter is added here as an input. GetInsertCommand switches it to output
            // afterwards, and GetUpdateCommand leaves it as is.
            p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = ColumnNames.ID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ClinicID);
			p.SourceColumn = ColumnNames.ClinicID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ClinicBranchID);
			p.SourceColumn = ColumnNames.ClinicBranchID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Day);
			p.SourceColumn = ColumnNames.Day;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.FromHour);
			p.SourceColumn = ColumnNames.FromHour;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ToHour);
			p.SourceColumn = ColumnNames.ToHour;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.CreationDate);
			p.SourceColumn = ColumnNames.CreationDate;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Modified);
			p.SourceColumn = ColumnNames.Modified;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ModifiedBy);
			p.SourceColumn = ColumnNames.ModifiedBy;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.FirstIntervalFromMin);
			p.SourceColumn = ColumnNames.FirstIntervalFromMin;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.FirstIntervalToMin);
			p.SourceColumn = ColumnNames.FirstIntervalToMin;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.DoctorID);
			p.SourceColumn = ColumnNames.DoctorID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.UserID);
			p.SourceColumn = ColumnNames.UserID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Amount);
			p.SourceColumn = ColumnNames.Amount;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Shift);
			p.SourceColumn = ColumnNames.Shift;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.RoomName);
			p.SourceColumn = ColumnNames.RoomName;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Active);
			p.SourceColumn = ColumnNames.Active;
			p.SourceVersion = DataRowVersion.Current;

			
			// Returns the same command it was given. The callers in this class ignore the return
			// value.
			return cmd;
		}
		#endregion

		#region ColumnNames
        /// <summary>
        /// Database column names used as keys by the base Get/Set helpers and as SourceColumn
        /// bindings. In this class each column name is spelled the same as its property name.
        /// </summary>
        public class ColumnNames
        {

            // model
			public const string ID = "ID";
			public const string ClinicID = "ClinicID";
			public const string ClinicBranchID = "ClinicBranchID";
			public const string Day = "Day";
			public const string FromHour = "FromHour";
			public const string ToHour = "ToHour";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string FirstIntervalFromMin = "FirstIntervalFromMin";
			public const string FirstIntervalToMin = "FirstIntervalToMin";
			public const string DoctorID = "DoctorID";
			public const string UserID = "UserID";
			public const string Amount = "Amount";
			public const string Shift = "Shift";
			public const string RoomName = "RoomName";
			public const string Active = "Active";

			/// <summary>
			/// Builds the lookup table on the first call and answers later calls from it. The
			/// default Hashtable compares keys case-sensitively, so "ClinicID" maps to "ClinicID",
			/// while "clinicid" or any unknown name gives null rather than an exception.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchDoctorSchedule.PropertyNames.ID;
					ht[ClinicID] = _ClinicBranchDoctorSchedule.PropertyNames.ClinicID;
					ht[ClinicBranchID] = _ClinicBranchDoctorSchedule.PropertyNames.ClinicBranchID;
					ht[Day] = _ClinicBranchDoctorSchedule.PropertyNames.Day;
					ht[FromHour] = _ClinicBranchDoctorSchedule.PropertyNames.FromHour;
					ht[ToHour] = _ClinicBranchDoctorSchedule.PropertyNames.ToHour;
					ht[CreationDate] = _ClinicBranchDoctorSchedule.PropertyNames.CreationDate;
					ht[Modified] = _ClinicBranchDoctorSchedule.PropertyNames.Modified;
					ht[ModifiedBy] = _ClinicBranchDoctorSchedule.PropertyNames.ModifiedBy;
					ht[FirstIntervalFromMin] = _ClinicBranchDoctorSchedule.PropertyNames.FirstIntervalFromMin;
					ht[FirstIntervalToMin] = _ClinicBranchDoctorSchedule.PropertyNames.FirstIntervalToMin;
					ht[DoctorID] = _ClinicBranchDoctorSchedule.PropertyNames.DoctorID;
					ht[UserID] = _ClinicBranchDoctorSchedule.PropertyNames.UserID;
					ht[Amount] = _ClinicBranchDoctorSchedule.PropertyNames.Amount;
					ht[Shift] = _ClinicBranchDoctorSchedule.PropertyNames.Shift;
					ht[RoomName] = _ClinicBranchDoctorSchedule.PropertyNames.RoomName;
					ht[Active] = _ClinicBranchDoctorSchedule.PropertyNames.Active;

				}
				// The Hashtable indexer returns null for a missing key, and casting null to string
				// yields null.
				return (string)ht[columnName];
			}

			public ColumnNames() {}
			/// <summary>
			/// Static, so one table is shared by all instances and filled only once.
			/// </summary>
			static private Hashtable ht = null;
        }
		#endregion
		
		#region PropertyNames
        /// <summary>
        /// Property names of the typed accessors. Each maps one to one with a ColumnNames constant,
        /// and the two sets are spelled identically in this class.
        /// </summary>
        public class PropertyNames
        {
            // model
			public const string ID = "ID";
			public const string ClinicID = "ClinicID";
			public const string ClinicBranchID = "ClinicBranchID";
			public const string Day = "Day";
			public const string FromHour = "FromHour";
			public const string ToHour = "ToHour";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string FirstIntervalFromMin = "FirstIntervalFromMin";
			public const string FirstIntervalToMin = "FirstIntervalToMin";
			public const string DoctorID = "DoctorID";
			public const string UserID = "UserID";
			public const string Amount = "Amount";
			public const string Shift = "Shift";
			public const string RoomName = "RoomName";
			public const string Active = "Active";

			/// <summary>
			/// Same lazy build and same case-sensitive lookup as ToPropertyName, in the opposite
			/// direction. An unknown property name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchDoctorSchedule.ColumnNames.ID;
					ht[ClinicID] = _ClinicBranchDoctorSchedule.ColumnNames.ClinicID;
					ht[ClinicBranchID] = _ClinicBranchDoctorSchedule.ColumnNames.ClinicBranchID;
					ht[Day] = _ClinicBranchDoctorSchedule.ColumnNames.Day;
					ht[FromHour] = _ClinicBranchDoctorSchedule.ColumnNames.FromHour;
					ht[ToHour] = _ClinicBranchDoctorSchedule.ColumnNames.ToHour;
					ht[CreationDate] = _ClinicBranchDoctorSchedule.ColumnNames.CreationDate;
					ht[Modified] = _ClinicBranchDoctorSchedule.ColumnNames.Modified;
					ht[ModifiedBy] = _ClinicBranchDoctorSchedule.ColumnNames.ModifiedBy;
					ht[FirstIntervalFromMin] = _ClinicBranchDoctorSchedule.ColumnNames.FirstIntervalFromMin;
					ht[FirstIntervalToMin] = _ClinicBranchDoctorSchedule.ColumnNames.FirstIntervalToMin;
					ht[DoctorID] = _ClinicBranchDoctorSchedule.ColumnNames.DoctorID;
					ht[UserID] = _ClinicBranchDoctorSchedule.ColumnNames.UserID;
					ht[Amount] = _ClinicBranchDoctorSchedule.ColumnNames.Amount;
					ht[Shift] = _ClinicBranchDoctorSchedule.ColumnNames.Shift;
					ht[RoomName] = _ClinicBranchDoctorSchedule.ColumnNames.RoomName;
					ht[Active] = _ClinicBranchDoctorSchedule.ColumnNames.Active;

				}
				return (string)ht[propertyName];
			}

			public PropertyNames() {}
			/// <summary>
			/// A separate static table from ColumnNames.ht, filled independently on the first call
			/// to ToColumnName.
			/// </summary>
			static private Hashtable ht = null;
        }
		#endregion

		#region StringPropertyNames
        /// <summary>
        /// Names of the s_ string properties, each being the typed property name with an s_ prefix.
        /// For example, StringPropertyNames.Amount is "s_Amount".
        /// </summary>
        public class StringPropertyNames
        {
            // model
			public const string ID = "s_ID";
			public const string ClinicID = "s_ClinicID";
			public const string ClinicBranchID = "s_ClinicBranchID";
			public const string Day = "s_Day";
			public const string FromHour = "s_FromHour";
			public const string ToHour = "s_ToHour";
			public const string CreationDate = "s_CreationDate";
			public const string Modified = "s_Modified";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string FirstIntervalFromMin = "s_FirstIntervalFromMin";
			public const string FirstIntervalToMin = "s_FirstIntervalToMin";
			public const string DoctorID = "s_DoctorID";
			public const string UserID = "s_UserID";
			public const string Amount = "s_Amount";
			public const string Shift = "s_Shift";
			public const string RoomName = "s_RoomName";
			public const string Active = "s_Active";
		}
		#endregion
	}
}
