/*
 * Wraps the database view V_ReservationWithTooth as a MyGeneration dOOdads entity with five
 * columns: reservation id, user id, tooth number, reservation date and note. Each column has a
 * typed property and a string property in which an empty string stands for database null. Filters
 * and aggregates are built through the lazily created Where and Aggregate clause objects, whose
 * per-column parameters register themselves on the entity's shared Query before a load runs. The
 * insert, update and delete command builders all return null, so no write command is supplied for
 * this view-backed entity. Nested name classes map column names to property names and back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using MyGeneration.dOOdads;
namespace FenroDor
{
    public class _V_ReservationWithTooth : BaseEntityClass
    {
        public _V_ReservationWithTooth()
        {
            // QuerySource and MappingName both get the view name, so the base Query and the column
            // mapping work against the same view.
            this.QuerySource = "V_ReservationWithTooth";
            this.MappingName = "V_ReservationWithTooth";
        }

        /// <summary>
        /// Returns whatever Query.Load reports. Where or aggregate parameters added earlier through
        /// Where or Aggregate stay registered on Query until WhereClauseReset or
        /// AggregateClauseReset runs, so they still narrow this load unless they are reset first.
        /// </summary>
        public bool LoadAll()
        {
            return base.Query.Load();
        }

        /// <summary>
        /// Drops both cached clause objects before the base flush runs. The next read of Where or
        /// Aggregate then builds a new clause whose cached per-column parameters start empty.
        /// </summary>
        public override void FlushData()
        {
            _whereClause = null;
            _aggregateClause = null;
            base.FlushData();
        }

        /// <summary>
        /// Typed accessors read and write through the base helpers, keyed by the ColumnNames
        /// constant. To tell a null column from a real value, check IsColumnNull or use the
        /// matching s_ property.
        /// </summary>
        public virtual long ClinicBranchReservationID
        {
            get { return base.Getlong(ColumnNames.ClinicBranchReservationID);}
            set { base.Setlong(ColumnNames.ClinicBranchReservationID, value); }
        }

        public virtual long UserID
        {
            get { return base.Getlong(ColumnNames.UserID);}
            set { base.Setlong(ColumnNames.UserID, value); }
        }

        public virtual int ToothNum
        {
            get { return base.Getint(ColumnNames.ToothNum);}
            set { base.Setint(ColumnNames.ToothNum, value); }
        }

        public virtual DateTime ReservationDate
        {
            get { return base.GetDateTime(ColumnNames.ReservationDate);}
            set { base.SetDateTime(ColumnNames.ReservationDate, value); }
        }

        public virtual string Note
        {
            get { return base.Getstring(ColumnNames.Note);}
            set { base.Setstring(ColumnNames.Note, value); }
        }

        /// <summary>
        /// The getter returns an empty string when the column is null and the base text form
        /// otherwise. The setter treats only an exact empty string as null; null or whitespace is
        /// not equal to string.Empty and goes to SetlongAsString. For example, "42" is converted
        /// and stored through the typed ClinicBranchReservationID property, while "" calls
        /// SetColumnNull.
        /// </summary>
        public virtual string s_ClinicBranchReservationID
        {
            get
            {
                return IsColumnNull(ColumnNames.ClinicBranchReservationID) ? string.Empty : base.GetlongAsString(ColumnNames.ClinicBranchReservationID);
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
                return IsColumnNull(ColumnNames.UserID) ? string.Empty : base.GetlongAsString(ColumnNames.UserID);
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
        /// Same round trip as the long columns, but the text goes through the int helpers, so a
        /// value is converted with GetintAsString and SetintAsString.
        /// </summary>
        public virtual string s_ToothNum
        {
            get
            {
                return IsColumnNull(ColumnNames.ToothNum) ? string.Empty : base.GetintAsString(ColumnNames.ToothNum);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.ToothNum);
                else
                    this.ToothNum = base.SetintAsString(ColumnNames.ToothNum, value);
            }
        }
        
        /// <summary>
        /// The date goes to and from text through the base DateTime helpers; an empty string clears
        /// the column to null instead of being parsed.
        /// </summary>
        public virtual string s_ReservationDate
        {
            get
            {
                return IsColumnNull(ColumnNames.ReservationDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.ReservationDate);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.ReservationDate);
                else
                    this.ReservationDate = base.SetDateTimeAsString(ColumnNames.ReservationDate, value);
            }
        }
        
        /// <summary>
        /// Because an empty string sets the column to null, a Note of zero length cannot be stored
        /// through this property; it reads back as empty only because null also maps to empty.
        /// </summary>
        public virtual string s_Note
        {
            get
            {
                return IsColumnNull(ColumnNames.Note) ? string.Empty : base.GetstringAsString(ColumnNames.Note);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.Note);
                else
                    this.Note = base.SetstringAsString(ColumnNames.Note, value);
            }
        }
        

        #region WhereParameter TearOff's

        /// <summary>
        /// Holds one cached WhereParameter per column for the owning entity. The first read of a
        /// column property creates the parameter through TearOff and registers it on the entity's
        /// Query; later reads return that same object.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            
            /// <summary>
            /// Created on first use and then reused for the life of this clause.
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
            /// Unlike the cached properties of WhereClause, each getter here builds a new
            /// WhereParameter and adds it to Query on every read. Reading ReservationDate twice
            /// therefore gives two separate conditions on that column, for example a lower and an
            /// upper bound.
            /// </summary>
            public class TearOffWhereParameter
            {
                public TearOffWhereParameter(WhereClause clause)
                {
                    this._clause = clause;
                }
                
        
                public WhereParameter ClinicBranchReservationID
                {
                    get
                    {
                        // Parameters returns a new SqlParameter on each call, so each
                        // WhereParameter gets its own SQL parameter object.
                        WhereParameter where = new WhereParameter(ColumnNames.ClinicBranchReservationID, Parameters.ClinicBranchReservationID);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

        
                public WhereParameter UserID
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.UserID, Parameters.UserID);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

        
                public WhereParameter ToothNum
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.ToothNum, Parameters.ToothNum);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

        
                public WhereParameter ReservationDate
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.ReservationDate, Parameters.ReservationDate);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

        
                public WhereParameter Note
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(ColumnNames.Note, Parameters.Note);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                private WhereClause _clause;
            }
            #endregion
        
            /// <summary>
            /// Registers the parameter on Query only on the first read. Setting values on it again
            /// changes that single condition instead of adding a second one.
            /// </summary>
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

            /// <summary>
            /// Clears every cached parameter and then flushes Query's where list. Both steps are
            /// needed. If only the caches were cleared, the old conditions would stay in Query. If
            /// only Query were flushed, the cached objects would be returned again but would no
            /// longer be registered, so values set on them would not reach the query.
            /// </summary>
            public void WhereClauseReset()
            {
            
                _ClinicBranchReservationID_W = null;
        
                _UserID_W = null;
        
                _ToothNum_W = null;
        
                _ReservationDate_W = null;
        
                _Note_W = null;
        
                this._entity.Query.FlushWhereParameters();
            }

            /// <summary>
            /// The entity whose Query collects every parameter that this clause and its TearOff
            /// create.
            /// </summary>
            private BusinessEntity _entity;
            private TearOffWhereParameter _tearOff;

            
                /// <summary>
                /// Cache fields, one per column; null means that column has not been used since
                /// creation or the last WhereClauseReset.
                /// </summary>
                private WhereParameter _ClinicBranchReservationID_W = null;
        
                private WhereParameter _UserID_W = null;
        
                private WhereParameter _ToothNum_W = null;
        
                private WhereParameter _ReservationDate_W = null;
        
                private WhereParameter _Note_W = null;
        

        }

        /// <summary>
        /// Built lazily, one per entity, and replaced with a new instance after FlushData nulls it.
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
        /// Mirrors WhereClause for aggregates: the cached per-column AggregateParameter objects are
        /// created through TearOff and added with AddAggregateParameter on the owning entity's
        /// Query.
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
                    if(_tearOff == null)
                    {
                        _tearOff = new TearOffAggregateParameter(this);
                    }

                    return _tearOff;
                }
            }

            #region AggregateParameter TearOff's
            /// <summary>
            /// Each getter creates and registers a new AggregateParameter on every read. Reading
            /// ToothNum twice adds two aggregates over that column, for example a count and a
            /// maximum.
            /// </summary>
            public class TearOffAggregateParameter
            {
                public TearOffAggregateParameter(AggregateClause clause)
                {
                    this._clause = clause;
                }
                
        
                public AggregateParameter ClinicBranchReservationID
                {
                    get
                    {
                        // A new SqlParameter comes from Parameters for each aggregate, so no
                        // parameter object is shared between aggregates.
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.ClinicBranchReservationID, Parameters.ClinicBranchReservationID);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

        
                public AggregateParameter UserID
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.UserID, Parameters.UserID);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

        
                public AggregateParameter ToothNum
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.ToothNum, Parameters.ToothNum);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

        
                public AggregateParameter ReservationDate
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.ReservationDate, Parameters.ReservationDate);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

        
                public AggregateParameter Note
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.Note, Parameters.Note);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                private AggregateClause _clause;
            }
            #endregion
        
            /// <summary>
            /// Cached like the where properties: only the first read adds an aggregate to Query.
            /// The fields reuse the _W suffix although they hold aggregate parameters.
            /// </summary>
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
            
            /// <summary>
            /// Clears the aggregate caches and flushes Query's aggregate list together, for the
            /// same reason as WhereClauseReset: old aggregates must leave Query, and later reads
            /// must register new ones.
            /// </summary>
            public void AggregateClauseReset()
            {
            
                    _ClinicBranchReservationID_W = null;
            
                    _UserID_W = null;
            
                    _ToothNum_W = null;
            
                    _ReservationDate_W = null;
            
                    _Note_W = null;
            
                this._entity.Query.FlushAggregateParameters();
            }
            
            /// <summary>
            /// The owning entity; its Query receives every aggregate parameter that this clause
            /// creates.
            /// </summary>
            private BusinessEntity _entity;
            private TearOffAggregateParameter _tearOff;
            
                private AggregateParameter _ClinicBranchReservationID_W = null;
        
                private AggregateParameter _UserID_W = null;
        
                private AggregateParameter _ToothNum_W = null;
        
                private AggregateParameter _ReservationDate_W = null;
        
                private AggregateParameter _Note_W = null;
        
        }
        
        /// <summary>
        /// Lazily created per entity; FlushData nulls it so that the next read starts with empty
        /// caches.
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
        /// No insert command is supplied, since the entity reads a view.
        /// </summary>
        protected override IDbCommand GetInsertCommand()
        {
            return null;
        }

        /// <summary>
        /// No update command is supplied for the view either.
        /// </summary>
        protected override IDbCommand GetUpdateCommand()
        {
            return null;
        }

        /// <summary>
        /// No delete command is supplied for the view either.
        /// </summary>
        protected override IDbCommand GetDeleteCommand()
        {
            return null;
        }
    
        #region Parameters
        /// <summary>
        /// Factory properties that build a new typed SqlParameter on every access, so callers never
        /// share or mutate a common instance. The fixed-size types pass a size of 0.
        /// </summary>
        protected class Parameters
        {
            public static SqlParameter ClinicBranchReservationID
            {
                get
                {
                    // The parameter name is the column name prefixed with @, and its type BigInt
                    // matches the long property.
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

            public static SqlParameter ToothNum
            {
                get
                {
                    // Int matches the int-typed ToothNum property.
                    return new SqlParameter("@ToothNum", SqlDbType.Int, 0);
                }
            }

            public static SqlParameter ReservationDate
            {
                get
                {
                    // DateTime matches the ReservationDate property.
                    return new SqlParameter("@ReservationDate", SqlDbType.DateTime, 0);
                }
            }

            public static SqlParameter Note
            {
                get
                {
                    // 1073741823 is 2^30 − 1, the largest character length an NText value can
                    // hold.
                    return new SqlParameter("@Note", SqlDbType.NText, 1073741823);
                }
            }

        }
        #endregion

        #region ColumnNames
        /// <summary>
        /// Database column names used as keys by every accessor and parameter in this class.
        /// ToPropertyName maps a column name to its property name through a Hashtable filled on
        /// first call.
        /// </summary>
        public class ColumnNames
        {
            public const string ClinicBranchReservationID = "ClinicBranchReservationID";
            public const string UserID = "UserID";
            public const string ToothNum = "ToothNum";
            public const string ReservationDate = "ReservationDate";
            public const string Note = "Note";

            /// <summary>
            /// Any name that is not one of the five columns is not a key, so the Hashtable indexer
            /// returns null and the method returns null. Here every column name equals its property
            /// name, so a known name maps to itself; for example, "ToothNum" returns "ToothNum".
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
                    
                    ht[ClinicBranchReservationID] = _V_ReservationWithTooth.PropertyNames.ClinicBranchReservationID;
                    ht[UserID] = _V_ReservationWithTooth.PropertyNames.UserID;
                    ht[ToothNum] = _V_ReservationWithTooth.PropertyNames.ToothNum;
                    ht[ReservationDate] = _V_ReservationWithTooth.PropertyNames.ReservationDate;
                    ht[Note] = _V_ReservationWithTooth.PropertyNames.Note;
                }

                return (string)ht[columnName];
            }

            /// <summary>
            /// Stays null until the first ToPropertyName call fills it; after that it is reused for
            /// all later lookups.
            /// </summary>
            static private Hashtable ht = null;			 
         }
        #endregion

        #region PropertyNames
        /// <summary>
        /// Property names for the typed accessors. ToColumnName is the reverse of
        /// ColumnNames.ToPropertyName and is also built lazily on first call.
        /// </summary>
        public class PropertyNames
        {
            public const string ClinicBranchReservationID = "ClinicBranchReservationID";
            public const string UserID = "UserID";
            public const string ToothNum = "ToothNum";
            public const string ReservationDate = "ReservationDate";
            public const string Note = "Note";

            /// <summary>
            /// An unknown property name returns null. A string property name such as "s_Note" is
            /// not a key here, so passing one also returns null.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
                    
                    ht[ClinicBranchReservationID] = _V_ReservationWithTooth.ColumnNames.ClinicBranchReservationID;
                    ht[UserID] = _V_ReservationWithTooth.ColumnNames.UserID;
                    ht[ToothNum] = _V_ReservationWithTooth.ColumnNames.ToothNum;
                    ht[ReservationDate] = _V_ReservationWithTooth.ColumnNames.ReservationDate;
                    ht[Note] = _V_ReservationWithTooth.ColumnNames.Note;
                }

                return (string)ht[propertyName];
            }

            /// <summary>
            /// Filled on the first ToColumnName call and then reused; it is separate from the
            /// Hashtable in ColumnNames.
            /// </summary>
            static private Hashtable ht = null;			 
         }
        #endregion
        
        #region StringPropertyNames
        /// <summary>
        /// Names of the s_ string properties; neither name map includes these names.
        /// </summary>
        public class StringPropertyNames
        {
            public const string ClinicBranchReservationID = "s_ClinicBranchReservationID";
            public const string UserID = "s_UserID";
            public const string ToothNum = "s_ToothNum";
            public const string ReservationDate = "s_ReservationDate";
            public const string Note = "s_Note";
        }
        #endregion
        
    }
}
