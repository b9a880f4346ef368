/*
 * Maps rows of the ClinicBranchReservationTreatment table onto a dOOdads BusinessEntity, with one
 * typed property per column plus an s_ string view where an empty string stands for a database
 * null. Rows are loaded through stored procedures whose names are built from
 * SchemaStoredProcedure. Where and Aggregate lazily create clause objects. Each column accessor on
 * a clause registers a parameter on the entity's Query, and FlushData drops those cached clauses.
 * The insert, update and delete command overrides build stored-procedure commands whose parameters
 * take their values from the row's current column values. On insert, ID is marked as output so the
 * procedure can hand back the key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;

///<summary>
/// The base business object class that implements the ClinicBranchReservationTreatment Entity. 
///</summary>
namespace FenroDor
{
	/// <summary>
	/// Declared abstract, so it is only ever instantiated through a subclass, which inherits the
	/// loading, property and query plumbing below.
	/// </summary>
	public abstract class _ClinicBranchReservationTreatment : BaseEntityClass
	{
		/// <summary>
		/// Created on the first read of Where and reused after that. FlushData sets it back to null
		/// so a fresh clause is built on the next access.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Same lifecycle as _whereClause: it is built by the Aggregate property and discarded by
		/// FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		
		/// <summary>
		/// QuerySource and MappingName are both set to the table name. They are kept as two
		/// separate settings on the base entity.
		/// </summary>
		public _ClinicBranchReservationTreatment()
		{
			this.QuerySource = "ClinicBranchReservationTreatment";
			this.MappingName = "ClinicBranchReservationTreatment";
		}
		
		/// <summary>
		/// Only forwards to the base. It stays as a virtual hook where a subclass can set defaults
		/// on a newly added row.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// The cached clauses are cleared before the base flush. Otherwise a later Where or
		/// Aggregate read would return clause objects still tied to parameters from the flushed
		/// query.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// The parameter dictionary is null because the load-all procedure takes no arguments. The
		/// schema prefix is placed inside the square brackets together with the procedure name. The
		/// result is whatever LoadFromSql reports.
		/// </summary>
		public bool LoadAll() 
		{
			System.Collections.Specialized.ListDictionary parameters = null;
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationTreatmentLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(long ID)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			
			parameters.Add(_ClinicBranchReservationTreatment.Parameters.ID, ID);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationTreatmentLoadByPrimaryKey]", parameters);
		}
		
		#region Parameters	
		/// <summary>
		/// Each getter builds a new SqlParameter on every call, so commands and where clauses never
		/// share one instance. ADO.NET does not allow a single SqlParameter to belong to two
		/// parameter collections. A size of 0 is passed for the fixed-size types; only the NVarChar
		/// parameter gives a real length.
		/// </summary>
		protected class Parameters 
		{
			public static SqlParameter ID 
			{
				get
				{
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
					// Length 250 matches the string column. Longer ModifiedBy values are limited
					// by that size when sent.
					return new SqlParameter("@ModifiedBy", SqlDbType.NVarChar, 250);
				}
			}
			
			public static SqlParameter ToothNum 
			{
				get
				{
					// ToothNum and ToothSide are both plain Int parameters. The code puts no range
					// on the values they carry.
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
					// Bit carries the Closed flag as a SQL boolean.
					return new SqlParameter("@Closed", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter Amount 
			{
				get
				{
					// A Decimal parameter with no precision or scale set here.
					return new SqlParameter("@Amount", SqlDbType.Decimal, 0);
				}
			}
		}		
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// These constants are the keys that the base Get/Set helpers, the SourceColumn bindings
		/// and the where/aggregate parameters all use. Renaming one changes which data column every
		/// one of those paths touches.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ID = "ID";
			public const string TreatmentID = "TreatmentID";
			public const string ClinicBranchReservationID = "ClinicBranchReservationID";
			public const string UserID = "UserID";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string ToothNum = "ToothNum";
			public const string ToothSide = "ToothSide";
			public const string Closed = "Closed";
			public const string Amount = "Amount";
			
			/// <summary>
			/// The map is built on the first call and reused by every later call. A name that is
			/// not in the map gives null, because the Hashtable indexer returns null for a missing
			/// key. Column and property names are identical here, so "Amount" maps to "Amount".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if (ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchReservationTreatment.PropertyNames.ID;
					ht[TreatmentID] = _ClinicBranchReservationTreatment.PropertyNames.TreatmentID;
					ht[ClinicBranchReservationID] = _ClinicBranchReservationTreatment.PropertyNames.ClinicBranchReservationID;
					ht[UserID] = _ClinicBranchReservationTreatment.PropertyNames.UserID;
					ht[CreationDate] = _ClinicBranchReservationTreatment.PropertyNames.CreationDate;
					ht[Modified] = _ClinicBranchReservationTreatment.PropertyNames.Modified;
					ht[ModifiedBy] = _ClinicBranchReservationTreatment.PropertyNames.ModifiedBy;
					ht[ToothNum] = _ClinicBranchReservationTreatment.PropertyNames.ToothNum;
					ht[ToothSide] = _ClinicBranchReservationTreatment.PropertyNames.ToothSide;
					ht[Closed] = _ClinicBranchReservationTreatment.PropertyNames.Closed;
					ht[Amount] = _ClinicBranchReservationTreatment.PropertyNames.Amount;

				}
				return (string)ht[columnName];
			}

			/// <summary>
			/// This map is separate from the one in PropertyNames. Each map is filled only by its
			/// own lookup method.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion		

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string ID = "ID";
			public const string TreatmentID = "TreatmentID";
			public const string ClinicBranchReservationID = "ClinicBranchReservationID";
			public const string UserID = "UserID";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string ToothNum = "ToothNum";
			public const string ToothSide = "ToothSide";
			public const string Closed = "Closed";
			public const string Amount = "Amount";
			
			/// <summary>
			/// The inverse of ColumnNames.ToPropertyName, built lazily in the same way. For
			/// example, "ToothNum" gives "ToothNum", and an unknown property name gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if (ht == null)
				{
					ht = new Hashtable();
					
					ht[ID] = _ClinicBranchReservationTreatment.ColumnNames.ID;
					ht[TreatmentID] = _ClinicBranchReservationTreatment.ColumnNames.TreatmentID;
					ht[ClinicBranchReservationID] = _ClinicBranchReservationTreatment.ColumnNames.ClinicBranchReservationID;
					ht[UserID] = _ClinicBranchReservationTreatment.ColumnNames.UserID;
					ht[CreationDate] = _ClinicBranchReservationTreatment.ColumnNames.CreationDate;
					ht[Modified] = _ClinicBranchReservationTreatment.ColumnNames.Modified;
					ht[ModifiedBy] = _ClinicBranchReservationTreatment.ColumnNames.ModifiedBy;
					ht[ToothNum] = _ClinicBranchReservationTreatment.ColumnNames.ToothNum;
					ht[ToothSide] = _ClinicBranchReservationTreatment.ColumnNames.ToothSide;
					ht[Closed] = _ClinicBranchReservationTreatment.ColumnNames.Closed;
					ht[Amount] = _ClinicBranchReservationTreatment.ColumnNames.Amount;

				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;			 
		}		
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// These are the names of the s_ properties, the string views of each column, with "s_" put
		/// before the property name.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string ID = "s_ID";
			public const string TreatmentID = "s_TreatmentID";
			public const string ClinicBranchReservationID = "s_ClinicBranchReservationID";
			public const string UserID = "s_UserID";
			public const string CreationDate = "s_CreationDate";
			public const string Modified = "s_Modified";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string ToothNum = "s_ToothNum";
			public const string ToothSide = "s_ToothSide";
			public const string Closed = "s_Closed";
			public const string Amount = "s_Amount";
		}		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// The typed properties read and write the row through the base Get/Set helper for the
		/// column's type, keyed by the ColumnNames constant. Null handling on these paths is left
		/// to those helpers; the s_ properties below are the way to test for or store a null.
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
		
		public virtual long TreatmentID
		{
			get
			{
				return base.Getlong(ColumnNames.TreatmentID);
			}
			
			set
			{
				base.Setlong(ColumnNames.TreatmentID, value);
			}
		}
		
		public virtual long ClinicBranchReservationID
		{
			get
			{
				return base.Getlong(ColumnNames.ClinicBranchReservationID);
			}
			
			set
			{
				base.Setlong(ColumnNames.ClinicBranchReservationID, value);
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
		
		public virtual int ToothNum
		{
			get
			{
				return base.Getint(ColumnNames.ToothNum);
			}
			
			set
			{
				base.Setint(ColumnNames.ToothNum, value);
			}
		}
		
		public virtual int ToothSide
		{
			get
			{
				return base.Getint(ColumnNames.ToothSide);
			}
			
			set
			{
				base.Setint(ColumnNames.ToothSide, value);
			}
		}
		
		public virtual bool Closed
		{
			get
			{
				return base.Getbool(ColumnNames.Closed);
			}
			
			set
			{
				base.Setbool(ColumnNames.Closed, value);
			}
		}
		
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
		
		/// <summary>
		/// Get returns an empty string when the column is null, otherwise the base's text form of
		/// the value. Set maps an empty string to a database null. Any other text is parsed by
		/// SetlongAsString and assigned through the ID property, so a subclass override of ID also
		/// runs. For example, "42" sets ID to 42. A null argument is not equal to string.Empty, so
		/// it goes to the parsing branch, not the null branch.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ID) ? string.Empty : base.GetlongAsString(ColumnNames.ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ID);
				else
					this.ID = base.SetlongAsString(ColumnNames.ID, value);
			}
		}
		
		/// <summary>
		/// Follows the s_ID pattern: empty string means null, and other text is parsed as a long
		/// and assigned through TreatmentID.
		/// </summary>
		public virtual string s_TreatmentID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TreatmentID) ? string.Empty : base.GetlongAsString(ColumnNames.TreatmentID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TreatmentID);
				else
					this.TreatmentID = base.SetlongAsString(ColumnNames.TreatmentID, value);
			}
		}
		
		public virtual string s_ClinicBranchReservationID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ClinicBranchReservationID) ? string.Empty : base.GetlongAsString(ColumnNames.ClinicBranchReservationID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ClinicBranchReservationID);
				else
					this.ClinicBranchReservationID = base.SetlongAsString(ColumnNames.ClinicBranchReservationID, value);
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
		
		/// <summary>
		/// Empty text nulls the column. Any other text is converted by SetDateTimeAsString, so the
		/// accepted date formats are whatever that base helper parses.
		/// </summary>
		public virtual string s_CreationDate
		{
			get
			{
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
		
		/// <summary>
		/// Because an empty string is turned into a null, this view cannot store an empty
		/// ModifiedBy. Use the ModifiedBy property directly for that.
		/// </summary>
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
		
		/// <summary>
		/// The same empty-means-null rule applies. Non-empty text must parse as an int for
		/// ToothNum.
		/// </summary>
		public virtual string s_ToothNum
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ToothNum) ? string.Empty : base.GetintAsString(ColumnNames.ToothNum);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ToothNum);
				else
					this.ToothNum = base.SetintAsString(ColumnNames.ToothNum, value);
			}
		}
		
		public virtual string s_ToothSide
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ToothSide) ? string.Empty : base.GetintAsString(ColumnNames.ToothSide);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ToothSide);
				else
					this.ToothSide = base.SetintAsString(ColumnNames.ToothSide, value);
			}
		}
		
		/// <summary>
		/// Empty text nulls Closed, and any other text is converted by SetboolAsString. Get returns
		/// an empty string for null, so null and false can be told apart.
		/// </summary>
		public virtual string s_Closed
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Closed) ? string.Empty : base.GetboolAsString(ColumnNames.Closed);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Closed);
				else
					this.Closed = base.SetboolAsString(ColumnNames.Closed, value);
			}
		}
		
		/// <summary>
		/// Empty text nulls Amount. Other text is converted to a decimal by SetdecimalAsString
		/// before it is assigned through Amount.
		/// </summary>
		public virtual string s_Amount
		{
			get
			{
				return this.IsColumnNull(ColumnNames.Amount) ? string.Empty : base.GetdecimalAsString(ColumnNames.Amount);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Amount);
				else
					this.Amount = base.SetdecimalAsString(ColumnNames.Amount, value);
			}
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Gives one cached WhereParameter per column for the owning entity. All conditions end up
		/// on that entity's Query object.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One tear-off object is created lazily for each clause and kept for the clause's
			/// lifetime.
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
			/// Unlike the cached properties on WhereClause, every getter here creates and registers
			/// a new WhereParameter. Reading CreationDate twice therefore adds two independent
			/// conditions on that column, for example a lower and an upper bound.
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
						// The new parameter pairs the column name with a fresh typed SqlParameter.
						// It is added to the query before being returned, so the caller only needs
						// to set its value and operator.
						WhereParameter parm = new WhereParameter(ColumnNames.ID, _ClinicBranchReservationTreatment.Parameters.ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter TreatmentID
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.TreatmentID, _ClinicBranchReservationTreatment.Parameters.TreatmentID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ClinicBranchReservationID
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.ClinicBranchReservationID, _ClinicBranchReservationTreatment.Parameters.ClinicBranchReservationID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter UserID
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.UserID, _ClinicBranchReservationTreatment.Parameters.UserID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.CreationDate, _ClinicBranchReservationTreatment.Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Modified
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.Modified, _ClinicBranchReservationTreatment.Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.ModifiedBy, _ClinicBranchReservationTreatment.Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ToothNum
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.ToothNum, _ClinicBranchReservationTreatment.Parameters.ToothNum);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ToothSide
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.ToothSide, _ClinicBranchReservationTreatment.Parameters.ToothSide);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Closed
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.Closed, _ClinicBranchReservationTreatment.Parameters.Closed);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Amount
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.Amount, _ClinicBranchReservationTreatment.Parameters.Amount);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

	
				/// <summary>
				/// Back-reference used to reach the clause's private _entity. The nested class is
				/// allowed to read that field.
				/// </summary>
				private _ClinicBranchReservationTreatment.WhereClause _clause;
			}
			#endregion
	
			/// <summary>
			/// The first read registers a parameter through TearOff and caches it. Later reads
			/// return the same object without adding another, so at most one condition on ID comes
			/// from this property until WhereClauseReset.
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
	
			/// <summary>
			/// The same single-instance caching as ID. Use TearOff.UserID when a second condition
			/// on the column is needed.
			/// </summary>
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

			/// <summary>
			/// Both steps are needed. Clearing only the caches would leave the old conditions on
			/// the query. Flushing only the query would leave cached parameters that later reads
			/// return without registering them again.
			/// </summary>
			public void WhereClauseReset()
			{
				_ID_W = null;
				_TreatmentID_W = null;
				_ClinicBranchReservationID_W = null;
				_UserID_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_ToothNum_W = null;
				_ToothSide_W = null;
				_Closed_W = null;
				_Amount_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// The entity whose Query receives every parameter this clause and its tear-off create.
			/// </summary>
			private BusinessEntity _entity;
			private WhereClause.TearOffWhereParameter _tearOff;
	
			private WhereParameter _ID_W = null;
			private WhereParameter _TreatmentID_W = null;
			private WhereParameter _ClinicBranchReservationID_W = null;
			private WhereParameter _UserID_W = null;
			private WhereParameter _CreationDate_W = null;
			private WhereParameter _Modified_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _ToothNum_W = null;
			private WhereParameter _ToothSide_W = null;
			private WhereParameter _Closed_W = null;
			private WhereParameter _Amount_W = null;
		}
		#endregion
		
		/// <summary>
		/// Created lazily with this entity as its owner. The instance is reused until FlushData
		/// clears _whereClause.
		/// </summary>
		public _ClinicBranchReservationTreatment.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _ClinicBranchReservationTreatment.WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		
		#region Aggregate Clause
		/// <summary>
		/// Has the same structure as WhereClause, but for aggregate parameters, which are
		/// registered through AddAggregateParameter on the same Query.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Lazily creates one aggregate tear-off per clause, in the same way as
			/// WhereClause.TearOff.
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
			/// Each getter creates and registers a new AggregateParameter on every read. Reading a
			/// column twice here therefore adds two aggregates for it.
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
						// Pairs the column name with a fresh typed SqlParameter and adds it to the
						// entity's aggregate list before returning it.
						AggregateParameter parm = new AggregateParameter(ColumnNames.ID, _ClinicBranchReservationTreatment.Parameters.ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter TreatmentID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.TreatmentID, _ClinicBranchReservationTreatment.Parameters.TreatmentID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter ClinicBranchReservationID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.ClinicBranchReservationID, _ClinicBranchReservationTreatment.Parameters.ClinicBranchReservationID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter UserID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.UserID, _ClinicBranchReservationTreatment.Parameters.UserID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter CreationDate
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.CreationDate, _ClinicBranchReservationTreatment.Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Modified, _ClinicBranchReservationTreatment.Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.ModifiedBy, _ClinicBranchReservationTreatment.Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter ToothNum
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.ToothNum, _ClinicBranchReservationTreatment.Parameters.ToothNum);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter ToothSide
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.ToothSide, _ClinicBranchReservationTreatment.Parameters.ToothSide);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter Closed
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Closed, _ClinicBranchReservationTreatment.Parameters.Closed);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter Amount
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.Amount, _ClinicBranchReservationTreatment.Parameters.Amount);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

	
				private _ClinicBranchReservationTreatment.AggregateClause _clause;
			}
			#endregion
	
			/// <summary>
			/// The first read registers through TearOff and caches the result. Repeated reads
			/// return that same aggregate and add nothing further.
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

			/// <summary>
			/// Clears every cached aggregate and the query's aggregate list together, for the same
			/// reason given for WhereClauseReset. The where conditions are left in place.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ID_W = null;
				_TreatmentID_W = null;
				_ClinicBranchReservationID_W = null;
				_UserID_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_ToothNum_W = null;
				_ToothSide_W = null;
				_Closed_W = null;
				_Amount_W = null;

				this._entity.Query.FlushAggregateParameters();
			}
			
			private BusinessEntity _entity;
			private AggregateClause.TearOffAggregateParameter _tearOff;
	
			private AggregateParameter _ID_W = null;
			private AggregateParameter _TreatmentID_W = null;
			private AggregateParameter _ClinicBranchReservationID_W = null;
			private AggregateParameter _UserID_W = null;
			private AggregateParameter _CreationDate_W = null;
			private AggregateParameter _Modified_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _ToothNum_W = null;
			private AggregateParameter _ToothSide_W = null;
			private AggregateParameter _Closed_W = null;
			private AggregateParameter _Amount_W = null;
		}
		#endregion
		
		/// <summary>
		/// Built on first access and reused. FlushData discards it along with the where clause.
		/// </summary>
		public _ClinicBranchReservationTreatment.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _ClinicBranchReservationTreatment.AggregateClause(this);
				}
				
				return _aggregateClause;
			}
		}
		
		protected override IDbCommand GetInsertCommand()
		{									
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationTreatmentInsert]";
			
			CreateParameters(cmd);
			
			SqlParameter p;
			p = cmd.Parameters[_ClinicBranchReservationTreatment.Parameters.ID.ParameterName];
			p.Direction = ParameterDirection.Output;

			return cmd;
		}	
   			
		/// <summary>
		/// All columns are sent as input, including ID, which the procedure receives alongside the
		/// new values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationTreatmentUpdate]";
			
			CreateParameters(cmd);
			
			return cmd;
		}	
		
		protected override IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ClinicBranchReservationTreatmentDelete]";

			SqlParameter p;
			p = cmd.Parameters.Add(_ClinicBranchReservationTreatment.Parameters.ID);
			p.SourceColumn = ColumnNames.ID;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}	
		
		/// <summary>
		/// Adds one parameter per column, starting with ID. Each parameter's SourceColumn is its
		/// column name and its SourceVersion is Current, so when a data adapter runs the command
		/// for a row, each parameter takes that row's current value of the matching column.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			SqlParameter p;

			p = cmd.Parameters.Add(_ClinicBranchReservationTreatment.Parameters.ID);
			p.SourceColumn = ColumnNames.ID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservationTreatment.Parameters.TreatmentID);
			p.SourceColumn = ColumnNames.TreatmentID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservationTreatment.Parameters.ClinicBranchReservationID);
			p.SourceColumn = ColumnNames.ClinicBranchReservationID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservationTreatment.Parameters.UserID);
			p.SourceColumn = ColumnNames.UserID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservationTreatment.Parameters.CreationDate);
			p.SourceColumn = ColumnNames.CreationDate;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservationTreatment.Parameters.Modified);
			p.SourceColumn = ColumnNames.Modified;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservationTreatment.Parameters.ModifiedBy);
			p.SourceColumn = ColumnNames.ModifiedBy;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservationTreatment.Parameters.ToothNum);
			p.SourceColumn = ColumnNames.ToothNum;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservationTreatment.Parameters.ToothSide);
			p.SourceColumn = ColumnNames.ToothSide;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_ClinicBranchReservationTreatment.Parameters.Closed);
			p.SourceColumn = ColumnNames.Closed;
			p.SourceVersion = DataRowVersion.Current;

			// Amount is the last binding. Adding a column means adding a matching parameter here,
			// in Parameters and in ColumnNames.
			p = cmd.Parameters.Add(_ClinicBranchReservationTreatment.Parameters.Amount);
			p.SourceColumn = ColumnNames.Amount;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	}
}
