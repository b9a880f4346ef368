/*
 * Maps rows of the V_UserSession view onto a dOOdads entity and builds parameterised filters and
 * aggregates over its sixteen columns. The constructor points both QuerySource and MappingName at
 * the view. Typed properties read and write columns by name through the base getters and setters,
 * and the s_ properties turn empty strings into column nulls and back. Filters and aggregates
 * start from the lazily created Where and Aggregate objects: the first read of a column property
 * creates a parameter with a fresh SqlParameter from Parameters and adds it to the entity's Query,
 * where LoadAll's Query.Load call runs. FlushData drops both clause objects, the two reset methods
 * clear their caches and flush Query, and the insert, update and delete command builders all
 * return null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using MyGeneration.dOOdads;

namespace FenroDor
{
	/// <summary>
	/// Entity for the V_UserSession view. The constructors of WhereClause and AggregateClause take
	/// a BusinessEntity and are handed this, so the base chain through BaseEntityClass must reach
	/// BusinessEntity.
	/// </summary>
	public class _V_UserSession : BaseEntityClass		
	{
			/// <summary>
			/// Created on the first read of Where and kept until FlushData sets it back to null;
			/// null means no clause object exists yet, not that no filter was ever added.
			/// </summary>
			private WhereClause _whereClause = null;
			
			/// <summary>
			/// Created on the first read of Aggregate and reset to null by FlushData, in the same
			/// way as _whereClause.
			/// </summary>
			private AggregateClause _aggregateClause = null;
			


			/// <summary>
			/// Both names are set to the same view name, so queries read from V_UserSession and
			/// column mapping uses that same name.
			/// </summary>
			public _V_UserSession()
			{
			    this.QuerySource = "V_UserSession";
			    this.MappingName = "V_UserSession";
			}

			#region Generated Load Methods
			/// <summary>
			/// Returns the bool from base.Query.Load(). Nothing here clears parameters already
			/// added through Where or Aggregate; call WhereClauseReset and AggregateClauseReset
			/// first to start from an empty parameter list.
			/// </summary>
			public bool LoadAll()
			{
				return base.Query.Load();
			}
            #endregion
	
		
		/// <summary>
		/// The clause fields are nulled before the base flush, so the next Where or Aggregate read
		/// builds a new clause with empty caches. This method does not call WhereClauseReset or
		/// AggregateClauseReset, so it does not itself flush parameters from Query.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}


		#region Properties

		        
		
		
		/// <summary>
		/// Reads and writes the "UserID" column through Getlong and Setlong. The literal matches
		/// ColumnNames.UserID; if one is renamed, rename the other too. To tell a null column apart
		/// from a number, use s_UserID, which returns an empty string for null.
		/// </summary>
		public virtual long UserID
		{
			get { return base.Getlong("UserID"); }
			
			set	{ base.Setlong("UserID", value); }
		}
		
		
		

		        
		
		
		/// <summary>
		/// Reads and writes the "AppID" column as a long, by the same string-keyed pattern as
		/// UserID.
		/// </summary>
		public virtual long AppID
		{
			get { return base.Getlong("AppID"); }
			
			set	{ base.Setlong("AppID", value); }
		}
		
		
		

		        
		
		
		/// <summary>
		/// Reads and writes the "Active" bit column through Getbool and Setbool. Parameters.Active
		/// uses SqlDbType.Bit to match.
		/// </summary>
		public virtual bool Active
		{
			get { return base.Getbool("Active"); }
			
			set	{ base.Setbool("Active", value); }
		}
		
		
		

		        
		
		
		/// <summary>
		/// Reads and writes the "CreationDate" column as a DateTime. Use s_CreationDate to detect a
		/// null value, because this getter always returns a DateTime.
		/// </summary>
		public virtual System.DateTime CreationDate
		{
			get { return base.GetDateTime("CreationDate"); }
			
			set	{ base.SetDateTime("CreationDate", value); }
		}
		
		
		

		        
		
		
		/// <summary>
		/// Reads and writes the "EndDate" column as a DateTime, through the same GetDateTime and
		/// SetDateTime pair.
		/// </summary>
		public virtual System.DateTime EndDate
		{
			get { return base.GetDateTime("EndDate"); }
			
			set	{ base.SetDateTime("EndDate", value); }
		}
		
		
		

		        
		
		
		/// <summary>
		/// Reads and writes the "ModifiedBy" text column. Its filter parameter is NVarChar with
		/// size 250.
		/// </summary>
		public virtual string ModifiedBy
		{
			get { return base.Getstring("ModifiedBy"); }
			
			set	{ base.Setstring("ModifiedBy", value); }
		}
		
		
		

		        
		
		
		/// <summary>
		/// Reads and writes the "ID" column as a long. Setting it changes the entity's loaded value
		/// only; this class builds no update command of its own.
		/// </summary>
		public virtual long ID
		{
			get { return base.Getlong("ID"); }
			
			set	{ base.Setlong("ID", value); }
		}
		
		
		

		        
		
		
		/// <summary>
		/// ApplicationID is held as a string here (NVarChar 250 in Parameters), while AppID is a
		/// long; the two are separate columns.
		/// </summary>
		public virtual string ApplicationID
		{
			get { return base.Getstring("ApplicationID"); }
			
			set	{ base.Setstring("ApplicationID", value); }
		}
		
		
		

		        
		
		
		/// <summary>
		/// Reads and writes the "Name" column; its filter parameter has size 500.
		/// </summary>
		public virtual string Name
		{
			get { return base.Getstring("Name"); }
			
			set	{ base.Setstring("Name", value); }
		}
		
		
		

		        
		
		
		/// <summary>
		/// Reads and writes the "AppActive" bit column, which is separate from Active.
		/// </summary>
		public virtual bool AppActive
		{
			get { return base.Getbool("AppActive"); }
			
			set	{ base.Setbool("AppActive", value); }
		}
		
		
		

		        
		
		
		/// <summary>
		/// Reads and writes the "ClinicID" column as a long (BigInt in Parameters).
		/// </summary>
		public virtual long ClinicID
		{
			get { return base.Getlong("ClinicID"); }
			
			set	{ base.Setlong("ClinicID", value); }
		}
		
		
		

		        
		
		
		/// <summary>
		/// Reads and writes the "Description" column; its filter parameter is NText rather than
		/// NVarChar.
		/// </summary>
		public virtual string Description
		{
			get { return base.Getstring("Description"); }
			
			set	{ base.Setstring("Description", value); }
		}
		
		
		

		        
		
		
		/// <summary>
		/// Reads and writes the "ExpirationDate" column as a DateTime.
		/// </summary>
		public virtual System.DateTime ExpirationDate
		{
			get { return base.GetDateTime("ExpirationDate"); }
			
			set	{ base.SetDateTime("ExpirationDate", value); }
		}
		
		
		

		        
		
		
		/// <summary>
		/// Reads and writes the "PrimaryApplication" bit column.
		/// </summary>
		public virtual bool PrimaryApplication
		{
			get { return base.Getbool("PrimaryApplication"); }
			
			set	{ base.Setbool("PrimaryApplication", value); }
		}
		
		
		

		        
		
		
		/// <summary>
		/// Reads and writes the "ClinicBranchID" column as a long.
		/// </summary>
		public virtual long ClinicBranchID
		{
			get { return base.Getlong("ClinicBranchID"); }
			
			set	{ base.Setlong("ClinicBranchID", value); }
		}
		
		
		

		        
		
		
		/// <summary>
		/// Reads and writes the "DeviceName" column; its filter parameter has size 1000.
		/// </summary>
		public virtual string DeviceName
		{
			get { return base.Getstring("DeviceName"); }
			
			set	{ base.Setstring("DeviceName", value); }
		}
		
		
		


		#region String Properties


		/// <summary>
		/// The getter returns string.Empty when the column is null, otherwise GetlongAsString's
		/// text. The setter compares with string.Empty by value: "" makes the column null, and any
		/// other text goes to SetlongAsString, whose result is stored through UserID. Round trip:
		/// set "" gives a null column, and reading it back gives "" again. A null value is not
		/// equal to string.Empty, so it takes the SetlongAsString branch and not the null branch.
		/// </summary>
		public virtual string s_UserID
		{
			get { return this.IsColumnNull(ColumnNames.UserID) ? string.Empty : base.GetlongAsString(ColumnNames.UserID); }
			set	{ if(string.Empty == value) this.SetColumnNull(ColumnNames.UserID); else this.UserID = base.SetlongAsString(ColumnNames.UserID, value); }
		}
		
		/// <summary>
		/// Same empty-string-to-null rule as s_UserID, applied to AppID.
		/// </summary>
		public virtual string s_AppID
		{
			get { return this.IsColumnNull(ColumnNames.AppID) ? string.Empty : base.GetlongAsString(ColumnNames.AppID); }
			set	{ if(string.Empty == value) this.SetColumnNull(ColumnNames.AppID); else this.AppID = base.SetlongAsString(ColumnNames.AppID, value); }
		}
		
		/// <summary>
		/// Bool form of the rule: "" makes Active null, and other text is converted by
		/// SetboolAsString and stored through Active.
		/// </summary>
		public virtual string s_Active
		{
			get { return this.IsColumnNull(ColumnNames.Active) ? string.Empty : base.GetboolAsString(ColumnNames.Active); }
			set	{ if(string.Empty == value) this.SetColumnNull(ColumnNames.Active); else this.Active = base.SetboolAsString(ColumnNames.Active, value); }
		}
		
		/// <summary>
		/// DateTime form: "" makes CreationDate null, and other text is converted by
		/// SetDateTimeAsString. The getter uses GetDateTimeAsString, so the text format comes from
		/// the base class.
		/// </summary>
		public virtual string s_CreationDate
		{
			get { return this.IsColumnNull(ColumnNames.CreationDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.CreationDate); }
			set	{ if(string.Empty == value) this.SetColumnNull(ColumnNames.CreationDate); else this.CreationDate = base.SetDateTimeAsString(ColumnNames.CreationDate, value); }
		}
		
		/// <summary>
		/// Same DateTime rule as s_CreationDate, for EndDate.
		/// </summary>
		public virtual string s_EndDate
		{
			get { return this.IsColumnNull(ColumnNames.EndDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.EndDate); }
			set	{ if(string.Empty == value) this.SetColumnNull(ColumnNames.EndDate); else this.EndDate = base.SetDateTimeAsString(ColumnNames.EndDate, value); }
		}
		
		/// <summary>
		/// For a string column, an empty string can't be stored through this setter as a value: ""
		/// always makes ModifiedBy null, and a null column reads back as "".
		/// </summary>
		public virtual string s_ModifiedBy
		{
			get { return this.IsColumnNull(ColumnNames.ModifiedBy) ? string.Empty : base.GetstringAsString(ColumnNames.ModifiedBy); }
			set	{ if(string.Empty == value) this.SetColumnNull(ColumnNames.ModifiedBy); else this.ModifiedBy = base.SetstringAsString(ColumnNames.ModifiedBy, value); }
		}
		
		/// <summary>
		/// Same long rule as s_UserID, for the ID column.
		/// </summary>
		public virtual string s_ID
		{
			get { return this.IsColumnNull(ColumnNames.ID) ? string.Empty : base.GetlongAsString(ColumnNames.ID); }
			set	{ if(string.Empty == value) this.SetColumnNull(ColumnNames.ID); else this.ID = base.SetlongAsString(ColumnNames.ID, value); }
		}
		
		/// <summary>
		/// String rule as for s_ModifiedBy: "" stores a null ApplicationID.
		/// </summary>
		public virtual string s_ApplicationID
		{
			get { return this.IsColumnNull(ColumnNames.ApplicationID) ? string.Empty : base.GetstringAsString(ColumnNames.ApplicationID); }
			set	{ if(string.Empty == value) this.SetColumnNull(ColumnNames.ApplicationID); else this.ApplicationID = base.SetstringAsString(ColumnNames.ApplicationID, value); }
		}
		
		/// <summary>
		/// String rule: "" stores a null Name, and a null Name reads back as "".
		/// </summary>
		public virtual string s_Name
		{
			get { return this.IsColumnNull(ColumnNames.Name) ? string.Empty : base.GetstringAsString(ColumnNames.Name); }
			set	{ if(string.Empty == value) this.SetColumnNull(ColumnNames.Name); else this.Name = base.SetstringAsString(ColumnNames.Name, value); }
		}
		
		/// <summary>
		/// Bool rule as for s_Active, for AppActive.
		/// </summary>
		public virtual string s_AppActive
		{
			get { return this.IsColumnNull(ColumnNames.AppActive) ? string.Empty : base.GetboolAsString(ColumnNames.AppActive); }
			set	{ if(string.Empty == value) this.SetColumnNull(ColumnNames.AppActive); else this.AppActive = base.SetboolAsString(ColumnNames.AppActive, value); }
		}
		
		/// <summary>
		/// Long rule as for s_UserID, for ClinicID.
		/// </summary>
		public virtual string s_ClinicID
		{
			get { return this.IsColumnNull(ColumnNames.ClinicID) ? string.Empty : base.GetlongAsString(ColumnNames.ClinicID); }
			set	{ if(string.Empty == value) this.SetColumnNull(ColumnNames.ClinicID); else this.ClinicID = base.SetlongAsString(ColumnNames.ClinicID, value); }
		}
		
		/// <summary>
		/// String rule: "" stores a null Description.
		/// </summary>
		public virtual string s_Description
		{
			get { return this.IsColumnNull(ColumnNames.Description) ? string.Empty : base.GetstringAsString(ColumnNames.Description); }
			set	{ if(string.Empty == value) this.SetColumnNull(ColumnNames.Description); else this.Description = base.SetstringAsString(ColumnNames.Description, value); }
		}
		
		/// <summary>
		/// DateTime rule as for s_CreationDate, for ExpirationDate.
		/// </summary>
		public virtual string s_ExpirationDate
		{
			get { return this.IsColumnNull(ColumnNames.ExpirationDate) ? string.Empty : base.GetDateTimeAsString(ColumnNames.ExpirationDate); }
			set	{ if(string.Empty == value) this.SetColumnNull(ColumnNames.ExpirationDate); else this.ExpirationDate = base.SetDateTimeAsString(ColumnNames.ExpirationDate, value); }
		}
		
		/// <summary>
		/// Bool rule as for s_Active, for PrimaryApplication.
		/// </summary>
		public virtual string s_PrimaryApplication
		{
			get { return this.IsColumnNull(ColumnNames.PrimaryApplication) ? string.Empty : base.GetboolAsString(ColumnNames.PrimaryApplication); }
			set	{ if(string.Empty == value) this.SetColumnNull(ColumnNames.PrimaryApplication); else this.PrimaryApplication = base.SetboolAsString(ColumnNames.PrimaryApplication, value); }
		}
		
		/// <summary>
		/// Long rule as for s_UserID, for ClinicBranchID.
		/// </summary>
		public virtual string s_ClinicBranchID
		{
			get { return this.IsColumnNull(ColumnNames.ClinicBranchID) ? string.Empty : base.GetlongAsString(ColumnNames.ClinicBranchID); }
			set	{ if(string.Empty == value) this.SetColumnNull(ColumnNames.ClinicBranchID); else this.ClinicBranchID = base.SetlongAsString(ColumnNames.ClinicBranchID, value); }
		}
		
		/// <summary>
		/// String rule: "" stores a null DeviceName.
		/// </summary>
		public virtual string s_DeviceName
		{
			get { return this.IsColumnNull(ColumnNames.DeviceName) ? string.Empty : base.GetstringAsString(ColumnNames.DeviceName); }
			set	{ if(string.Empty == value) this.SetColumnNull(ColumnNames.DeviceName); else this.DeviceName = base.SetstringAsString(ColumnNames.DeviceName, value); }
		}
		
		

		#endregion
		#endregion

		/// <summary>
		/// Creates the WhereClause on first read and returns the same instance until FlushData.
		/// Reading one of its column properties is what adds a filter to Query, so a read alone
		/// changes the next load.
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
		/// Creates the AggregateClause on first read and keeps it until FlushData. Reading a column
		/// property on it adds an aggregate parameter to Query.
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

		// This is shared between the Where and Aggregate clause
		protected class Parameters
		{
			public static SqlParameter UserID
			{
				get
				{
					return new SqlParameter("@UserID", SqlDbType.BigInt, 0);
				}
			}
			
			/// <summary>
			/// New BigInt parameter on each read, matching the long AppID property.
			/// </summary>
			public static SqlParameter AppID
			{
				get
				{
					return new SqlParameter("@AppID", SqlDbType.BigInt, 0);
				}
			}
			
			/// <summary>
			/// New Bit parameter on each read, matching the bool Active property.
			/// </summary>
			public static SqlParameter Active
			{
				get
				{
					return new SqlParameter("@Active", SqlDbType.Bit, 0);
				}
			}
			
			/// <summary>
			/// New DateTime parameter on each read; size 0 as for the other fixed-size types.
			/// </summary>
			public static SqlParameter CreationDate
			{
				get
				{
					return new SqlParameter("@CreationDate", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// New DateTime parameter for EndDate on each read.
			/// </summary>
			public static SqlParameter EndDate
			{
				get
				{
					return new SqlParameter("@EndDate", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// NVarChar with size 250; the size goes on the SqlParameter built for each filter on
			/// ModifiedBy.
			/// </summary>
			public static SqlParameter ModifiedBy
			{
				get
				{
					return new SqlParameter("@ModifiedBy", SqlDbType.NVarChar, 250);
				}
			}
			
			/// <summary>
			/// New BigInt parameter for ID on each read.
			/// </summary>
			public static SqlParameter ID
			{
				get
				{
					return new SqlParameter("@ID", SqlDbType.BigInt, 0);
				}
			}
			
			/// <summary>
			/// NVarChar size 250, although the similar AppID uses BigInt; they map different
			/// columns.
			/// </summary>
			public static SqlParameter ApplicationID
			{
				get
				{
					return new SqlParameter("@ApplicationID", SqlDbType.NVarChar, 250);
				}
			}
			
			/// <summary>
			/// NVarChar size 500 for Name.
			/// </summary>
			public static SqlParameter Name
			{
				get
				{
					return new SqlParameter("@Name", SqlDbType.NVarChar, 500);
				}
			}
			
			/// <summary>
			/// Bit parameter for AppActive.
			/// </summary>
			public static SqlParameter AppActive
			{
				get
				{
					return new SqlParameter("@AppActive", SqlDbType.Bit, 0);
				}
			}
			
			/// <summary>
			/// BigInt parameter for ClinicID.
			/// </summary>
			public static SqlParameter ClinicID
			{
				get
				{
					return new SqlParameter("@ClinicID", SqlDbType.BigInt, 0);
				}
			}
			
			/// <summary>
			/// Description uses SqlDbType.NText with a much larger size than the NVarChar columns.
			/// </summary>
			public static SqlParameter Description
			{
				get
				{
					return new SqlParameter("@Description", SqlDbType.NText, 1073741823);
				}
			}
			
			/// <summary>
			/// DateTime parameter for ExpirationDate.
			/// </summary>
			public static SqlParameter ExpirationDate
			{
				get
				{
					return new SqlParameter("@ExpirationDate", SqlDbType.DateTime, 0);
				}
			}
			
			/// <summary>
			/// Bit parameter for PrimaryApplication.
			/// </summary>
			public static SqlParameter PrimaryApplication
			{
				get
				{
					return new SqlParameter("@PrimaryApplication", SqlDbType.Bit, 0);
				}
			}
			
			/// <summary>
			/// BigInt parameter for ClinicBranchID.
			/// </summary>
			public static SqlParameter ClinicBranchID
			{
				get
				{
					return new SqlParameter("@ClinicBranchID", SqlDbType.BigInt, 0);
				}
			}
			
			/// <summary>
			/// NVarChar size 1000 for DeviceName, the largest of the NVarChar sizes here.
			/// </summary>
			public static SqlParameter DeviceName
			{
				get
				{
					return new SqlParameter("@DeviceName", SqlDbType.NVarChar, 1000);
				}
			}
		}
		#region ColumnNames
		/// <summary>
		/// Database column names used by the typed properties, the s_ properties and both clause
		/// classes. Each constant has the same text as its PropertyNames twin, so the two lookups
		/// map every name to itself.
		/// </summary>
		public class ColumnNames
		{ 
			public const string UserID = "UserID";
			 
			public const string AppID = "AppID";
			 
			public const string Active = "Active";
			 
			public const string CreationDate = "CreationDate";
			 
			public const string EndDate = "EndDate";
			 
			public const string ModifiedBy = "ModifiedBy";
			 
			public const string ID = "ID";
			 
			public const string ApplicationID = "ApplicationID";
			 
			public const string Name = "Name";
			 
			public const string AppActive = "AppActive";
			 
			public const string ClinicID = "ClinicID";
			 
			public const string Description = "Description";
			 
			public const string ExpirationDate = "ExpirationDate";
			 
			public const string PrimaryApplication = "PrimaryApplication";
			 
			public const string ClinicBranchID = "ClinicBranchID";
			 
			public const string DeviceName = "DeviceName";
			 

            /// <summary>
            /// Builds the 16-entry table on the first call and reuses it after that. A name that
            /// isn't a key returns null, because the Hashtable indexer gives null for a missing key
            /// and casting null to string is allowed. Keys compare case-sensitively: "ClinicID"
            /// gives "ClinicID", but "clinicid" gives null.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                if (ht == null)
                {
                    ht = new Hashtable();
				    
                    ht[UserID] = _V_UserSession.PropertyNames.UserID;
				    
                    ht[AppID] = _V_UserSession.PropertyNames.AppID;
				    
                    ht[Active] = _V_UserSession.PropertyNames.Active;
				    
                    ht[CreationDate] = _V_UserSession.PropertyNames.CreationDate;
				    
                    ht[EndDate] = _V_UserSession.PropertyNames.EndDate;
				    
                    ht[ModifiedBy] = _V_UserSession.PropertyNames.ModifiedBy;
				    
                    ht[ID] = _V_UserSession.PropertyNames.ID;
				    
                    ht[ApplicationID] = _V_UserSession.PropertyNames.ApplicationID;
				    
                    ht[Name] = _V_UserSession.PropertyNames.Name;
				    
                    ht[AppActive] = _V_UserSession.PropertyNames.AppActive;
				    
                    ht[ClinicID] = _V_UserSession.PropertyNames.ClinicID;
				    
                    ht[Description] = _V_UserSession.PropertyNames.Description;
				    
                    ht[ExpirationDate] = _V_UserSession.PropertyNames.ExpirationDate;
				    
                    ht[PrimaryApplication] = _V_UserSession.PropertyNames.PrimaryApplication;
				    
                    ht[ClinicBranchID] = _V_UserSession.PropertyNames.ClinicBranchID;
				    
                    ht[DeviceName] = _V_UserSession.PropertyNames.DeviceName;
				    			
                }
                // The cast can only fail if a non-string value were stored, and every value added
                // above is a string constant.
                return (string)ht[columnName];
            }
			
			/// <summary>
			/// Static table shared by all instances; it is separate from the ht field in
			/// PropertyNames.
			/// </summary>
			static private Hashtable ht = null;
         }
		#endregion
		  		
		#region PropertyNames
		/// <summary>
		/// Property names of the typed accessors; a property's name differs from its s_ string
		/// form, which is listed in StringPropertyNames.
		/// </summary>
		public class PropertyNames
		{ 
			public const string UserID = "UserID";
			 
			public const string AppID = "AppID";
			 
			public const string Active = "Active";
			 
			public const string CreationDate = "CreationDate";
			 
			public const string EndDate = "EndDate";
			 
			public const string ModifiedBy = "ModifiedBy";
			 
			public const string ID = "ID";
			 
			public const string ApplicationID = "ApplicationID";
			 
			public const string Name = "Name";
			 
			public const string AppActive = "AppActive";
			 
			public const string ClinicID = "ClinicID";
			 
			public const string Description = "Description";
			 
			public const string ExpirationDate = "ExpirationDate";
			 
			public const string PrimaryApplication = "PrimaryApplication";
			 
			public const string ClinicBranchID = "ClinicBranchID";
			 
			public const string DeviceName = "DeviceName";
			 

            /// <summary>
            /// Mirror of ColumnNames.ToPropertyName: it builds its own table once, returns null for
            /// an unknown or differently cased name, and here maps each property name to the
            /// identical column name.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
                if (ht == null)
                {
                    ht = new Hashtable();
				    
                    ht[UserID] = _V_UserSession.ColumnNames.UserID;
				    
                    ht[AppID] = _V_UserSession.ColumnNames.AppID;
				    
                    ht[Active] = _V_UserSession.ColumnNames.Active;
				    
                    ht[CreationDate] = _V_UserSession.ColumnNames.CreationDate;
				    
                    ht[EndDate] = _V_UserSession.ColumnNames.EndDate;
				    
                    ht[ModifiedBy] = _V_UserSession.ColumnNames.ModifiedBy;
				    
                    ht[ID] = _V_UserSession.ColumnNames.ID;
				    
                    ht[ApplicationID] = _V_UserSession.ColumnNames.ApplicationID;
				    
                    ht[Name] = _V_UserSession.ColumnNames.Name;
				    
                    ht[AppActive] = _V_UserSession.ColumnNames.AppActive;
				    
                    ht[ClinicID] = _V_UserSession.ColumnNames.ClinicID;
				    
                    ht[Description] = _V_UserSession.ColumnNames.Description;
				    
                    ht[ExpirationDate] = _V_UserSession.ColumnNames.ExpirationDate;
				    
                    ht[PrimaryApplication] = _V_UserSession.ColumnNames.PrimaryApplication;
				    
                    ht[ClinicBranchID] = _V_UserSession.ColumnNames.ClinicBranchID;
				    
                    ht[DeviceName] = _V_UserSession.ColumnNames.DeviceName;
				    			
                }
                return (string)ht[propertyName];
            }
			
			/// <summary>
			/// Static table for ToColumnName only, filled on its first call.
			/// </summary>
			static private Hashtable ht = null;
		}		
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, each the property name with an "s_" prefix; there is
		/// no lookup method in this class.
		/// </summary>
		public class StringPropertyNames
		{ 
		
			public const string UserID = "s_UserID";
			 
			public const string AppID = "s_AppID";
			 
			public const string Active = "s_Active";
			 
			public const string CreationDate = "s_CreationDate";
			 
			public const string EndDate = "s_EndDate";
			 
			public const string ModifiedBy = "s_ModifiedBy";
			 
			public const string ID = "s_ID";
			 
			public const string ApplicationID = "s_ApplicationID";
			 
			public const string Name = "s_Name";
			 
			public const string AppActive = "s_AppActive";
			 
			public const string ClinicID = "s_ClinicID";
			 
			public const string Description = "s_Description";
			 
			public const string ExpirationDate = "s_ExpirationDate";
			 
			public const string PrimaryApplication = "s_PrimaryApplication";
			 
			public const string ClinicBranchID = "s_ClinicBranchID";
			 
			public const string DeviceName = "s_DeviceName";
			 
		}		
		#endregion		

		#region WhereClause
		/// <summary>
		/// Filter builder tied to one entity. Its column properties cache one WhereParameter each,
		/// and TearOff builds a new one on every read, for when one column needs more than one
		/// condition.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity so that the parameters built later can be added to its Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
	    	/// <summary>
	    	/// Created once per clause. It holds only a back reference to this clause, so
	    	/// WhereClauseReset has no need to clear it.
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
			/// Each getter builds a new WhereParameter and adds it to Query on every read. Reading
			/// TearOff.UserID twice therefore adds two UserID conditions, for example the two ends
			/// of a range.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		    	public WhereParameter UserID
		    	{
		    		get
		    		{
		    			WhereParameter where = new WhereParameter(_V_UserSession.ColumnNames.UserID, Parameters.UserID);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Same build, add and return sequence as UserID, for AppID.
		    	/// </summary>
		    	public WhereParameter AppID
		    	{
		    		get
		    		{
		    			WhereParameter where = new WhereParameter(_V_UserSession.ColumnNames.AppID, Parameters.AppID);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new Active condition on each read.
		    	/// </summary>
		    	public WhereParameter Active
		    	{
		    		get
		    		{
		    			WhereParameter where = new WhereParameter(_V_UserSession.ColumnNames.Active, Parameters.Active);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new CreationDate condition on each read; two reads give two
		    	/// conditions, as for a date range.
		    	/// </summary>
		    	public WhereParameter CreationDate
		    	{
		    		get
		    		{
		    			WhereParameter where = new WhereParameter(_V_UserSession.ColumnNames.CreationDate, Parameters.CreationDate);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new EndDate condition on each read.
		    	/// </summary>
		    	public WhereParameter EndDate
		    	{
		    		get
		    		{
		    			WhereParameter where = new WhereParameter(_V_UserSession.ColumnNames.EndDate, Parameters.EndDate);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new ModifiedBy condition on each read.
		    	/// </summary>
		    	public WhereParameter ModifiedBy
		    	{
		    		get
		    		{
		    			WhereParameter where = new WhereParameter(_V_UserSession.ColumnNames.ModifiedBy, Parameters.ModifiedBy);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new ID condition on each read.
		    	/// </summary>
		    	public WhereParameter ID
		    	{
		    		get
		    		{
		    			WhereParameter where = new WhereParameter(_V_UserSession.ColumnNames.ID, Parameters.ID);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new ApplicationID condition on each read.
		    	/// </summary>
		    	public WhereParameter ApplicationID
		    	{
		    		get
		    		{
		    			WhereParameter where = new WhereParameter(_V_UserSession.ColumnNames.ApplicationID, Parameters.ApplicationID);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new Name condition on each read.
		    	/// </summary>
		    	public WhereParameter Name
		    	{
		    		get
		    		{
		    			WhereParameter where = new WhereParameter(_V_UserSession.ColumnNames.Name, Parameters.Name);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new AppActive condition on each read.
		    	/// </summary>
		    	public WhereParameter AppActive
		    	{
		    		get
		    		{
		    			WhereParameter where = new WhereParameter(_V_UserSession.ColumnNames.AppActive, Parameters.AppActive);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new ClinicID condition on each read.
		    	/// </summary>
		    	public WhereParameter ClinicID
		    	{
		    		get
		    		{
		    			WhereParameter where = new WhereParameter(_V_UserSession.ColumnNames.ClinicID, Parameters.ClinicID);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new Description condition, with the NText parameter, on each
		    	/// read.
		    	/// </summary>
		    	public WhereParameter Description
		    	{
		    		get
		    		{
		    			WhereParameter where = new WhereParameter(_V_UserSession.ColumnNames.Description, Parameters.Description);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new ExpirationDate condition on each read.
		    	/// </summary>
		    	public WhereParameter ExpirationDate
		    	{
		    		get
		    		{
		    			WhereParameter where = new WhereParameter(_V_UserSession.ColumnNames.ExpirationDate, Parameters.ExpirationDate);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new PrimaryApplication condition on each read.
		    	/// </summary>
		    	public WhereParameter PrimaryApplication
		    	{
		    		get
		    		{
		    			WhereParameter where = new WhereParameter(_V_UserSession.ColumnNames.PrimaryApplication, Parameters.PrimaryApplication);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new ClinicBranchID condition on each read.
		    	/// </summary>
		    	public WhereParameter ClinicBranchID
		    	{
		    		get
		    		{
		    			WhereParameter where = new WhereParameter(_V_UserSession.ColumnNames.ClinicBranchID, Parameters.ClinicBranchID);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new DeviceName condition on each read.
		    	/// </summary>
		    	public WhereParameter DeviceName
		    	{
		    		get
		    		{
		    			WhereParameter where = new WhereParameter(_V_UserSession.ColumnNames.DeviceName, Parameters.DeviceName);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
		    	}
		    	
			
				/// <summary>
				/// Back reference to the owning clause. The getters reach _clause._entity, a
				/// private field of WhereClause, which a nested class is allowed to read.
				/// </summary>
				private _V_UserSession.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Calls TearOff.UserID only when the cache is null, so reading Where.UserID twice adds
			/// one parameter to Query and returns the same object both times. Use TearOff directly
			/// to get a second condition.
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
			 
			/// <summary>
			/// Cached like UserID: the first read adds one AppID parameter to Query, and later
			/// reads return it.
			/// </summary>
			public WhereParameter AppID
			{
				get
				{
					if(_AppID_W == null)
					{
						_AppID_W = TearOff.AppID;
					}
					
					return _AppID_W;
				}
			}
			 
			/// <summary>
			/// Cached Active parameter, added to Query once until WhereClauseReset.
			/// </summary>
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
			/// Cached CreationDate parameter, added once.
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
			 
			/// <summary>
			/// Cached EndDate parameter, added once.
			/// </summary>
			public WhereParameter EndDate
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
			/// Cached ModifiedBy parameter, added once.
			/// </summary>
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
			/// Cached ID parameter, added once.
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
			/// Cached ApplicationID parameter, added once.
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
			 
			/// <summary>
			/// Cached Name parameter, added once.
			/// </summary>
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
			 
			/// <summary>
			/// Cached AppActive parameter, added once.
			/// </summary>
			public WhereParameter AppActive
			{
				get
				{
					if(_AppActive_W == null)
					{
						_AppActive_W = TearOff.AppActive;
					}
					
					return _AppActive_W;
				}
			}
			 
			/// <summary>
			/// Cached ClinicID parameter, added once.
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
			 
			/// <summary>
			/// Cached Description parameter, added once.
			/// </summary>
			public WhereParameter Description
			{
				get
				{
					if(_Description_W == null)
					{
						_Description_W = TearOff.Description;
					}
					
					return _Description_W;
				}
			}
			 
			/// <summary>
			/// Cached ExpirationDate parameter, added once.
			/// </summary>
			public WhereParameter ExpirationDate
			{
				get
				{
					if(_ExpirationDate_W == null)
					{
						_ExpirationDate_W = TearOff.ExpirationDate;
					}
					
					return _ExpirationDate_W;
				}
			}
			 
			/// <summary>
			/// Cached PrimaryApplication parameter, added once.
			/// </summary>
			public WhereParameter PrimaryApplication
			{
				get
				{
					if(_PrimaryApplication_W == null)
					{
						_PrimaryApplication_W = TearOff.PrimaryApplication;
					}
					
					return _PrimaryApplication_W;
				}
			}
			 
			/// <summary>
			/// Cached ClinicBranchID parameter, added once.
			/// </summary>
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
			 
			/// <summary>
			/// Cached DeviceName parameter, added once.
			/// </summary>
			public WhereParameter DeviceName
			{
				get
				{
					if(_DeviceName_W == null)
					{
						_DeviceName_W = TearOff.DeviceName;
					}
					
					return _DeviceName_W;
				}
			}
			

			/// <summary>
			/// Clears all 16 caches and then flushes the where parameters from Query. The caches
			/// must be cleared too; otherwise a later read would return a parameter built before
			/// the flush instead of building and adding a new one.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_UserID_W = null;
		
				_AppID_W = null;
		
				_Active_W = null;
		
				_CreationDate_W = null;
		
				_EndDate_W = null;
		
				_ModifiedBy_W = null;
		
				_ID_W = null;
		
				_ApplicationID_W = null;
		
				_Name_W = null;
		
				_AppActive_W = null;
		
				_ClinicID_W = null;
		
				_Description_W = null;
		
				_ExpirationDate_W = null;
		
				_PrimaryApplication_W = null;
		
				_ClinicBranchID_W = null;
		
				_DeviceName_W = null;
		
				// Flushes Query's where parameters, including any added through TearOff, which
				// this clause never cached.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// The entity whose Query receives every parameter built by this clause and its
			/// tear-off.
			/// </summary>
			private BusinessEntity _entity;
		
			/// <summary>
			/// Null until the first Where.UserID read since the clause was created or last reset.
			/// </summary>
			private WhereParameter _UserID_W = null;
		
			private WhereParameter _AppID_W = null;
		
			private WhereParameter _Active_W = null;
		
			private WhereParameter _CreationDate_W = null;
		
			private WhereParameter _EndDate_W = null;
		
			private WhereParameter _ModifiedBy_W = null;
		
			private WhereParameter _ID_W = null;
		
			private WhereParameter _ApplicationID_W = null;
		
			private WhereParameter _Name_W = null;
		
			private WhereParameter _AppActive_W = null;
		
			private WhereParameter _ClinicID_W = null;
		
			private WhereParameter _Description_W = null;
		
			private WhereParameter _ExpirationDate_W = null;
		
			private WhereParameter _PrimaryApplication_W = null;
		
			private WhereParameter _ClinicBranchID_W = null;
		
			private WhereParameter _DeviceName_W = null;
		
			/// <summary>
			/// Set by the TearOff getter and not cleared by WhereClauseReset.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
		}

		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Aggregate counterpart of WhereClause, with the same structure: cached column properties,
		/// a TearOff that builds a new parameter on each read, and a reset that clears both the
		/// caches and Query.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Keeps the entity whose Query receives the aggregate parameters.
			/// </summary>
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
	    	/// <summary>
	    	/// Created once per clause and not cleared by AggregateClauseReset; it holds only a
	    	/// back reference.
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
			/// Each getter builds a new AggregateParameter and calls AddAggregateParameter on every
			/// read, so repeated reads add repeated aggregates on the same column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		    	public AggregateParameter UserID
		    	{
		    		get
		    		{
		    			AggregateParameter aggregate = new AggregateParameter(_V_UserSession.ColumnNames.UserID, Parameters.UserID);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new AppID aggregate on each read.
		    	/// </summary>
		    	public AggregateParameter AppID
		    	{
		    		get
		    		{
		    			AggregateParameter aggregate = new AggregateParameter(_V_UserSession.ColumnNames.AppID, Parameters.AppID);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new Active aggregate on each read.
		    	/// </summary>
		    	public AggregateParameter Active
		    	{
		    		get
		    		{
		    			AggregateParameter aggregate = new AggregateParameter(_V_UserSession.ColumnNames.Active, Parameters.Active);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new CreationDate aggregate on each read.
		    	/// </summary>
		    	public AggregateParameter CreationDate
		    	{
		    		get
		    		{
		    			AggregateParameter aggregate = new AggregateParameter(_V_UserSession.ColumnNames.CreationDate, Parameters.CreationDate);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new EndDate aggregate on each read.
		    	/// </summary>
		    	public AggregateParameter EndDate
		    	{
		    		get
		    		{
		    			AggregateParameter aggregate = new AggregateParameter(_V_UserSession.ColumnNames.EndDate, Parameters.EndDate);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new ModifiedBy aggregate on each read.
		    	/// </summary>
		    	public AggregateParameter ModifiedBy
		    	{
		    		get
		    		{
		    			AggregateParameter aggregate = new AggregateParameter(_V_UserSession.ColumnNames.ModifiedBy, Parameters.ModifiedBy);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new ID aggregate on each read.
		    	/// </summary>
		    	public AggregateParameter ID
		    	{
		    		get
		    		{
		    			AggregateParameter aggregate = new AggregateParameter(_V_UserSession.ColumnNames.ID, Parameters.ID);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new ApplicationID aggregate on each read.
		    	/// </summary>
		    	public AggregateParameter ApplicationID
		    	{
		    		get
		    		{
		    			AggregateParameter aggregate = new AggregateParameter(_V_UserSession.ColumnNames.ApplicationID, Parameters.ApplicationID);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new Name aggregate on each read.
		    	/// </summary>
		    	public AggregateParameter Name
		    	{
		    		get
		    		{
		    			AggregateParameter aggregate = new AggregateParameter(_V_UserSession.ColumnNames.Name, Parameters.Name);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new AppActive aggregate on each read.
		    	/// </summary>
		    	public AggregateParameter AppActive
		    	{
		    		get
		    		{
		    			AggregateParameter aggregate = new AggregateParameter(_V_UserSession.ColumnNames.AppActive, Parameters.AppActive);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new ClinicID aggregate on each read.
		    	/// </summary>
		    	public AggregateParameter ClinicID
		    	{
		    		get
		    		{
		    			AggregateParameter aggregate = new AggregateParameter(_V_UserSession.ColumnNames.ClinicID, Parameters.ClinicID);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new Description aggregate on each read.
		    	/// </summary>
		    	public AggregateParameter Description
		    	{
		    		get
		    		{
		    			AggregateParameter aggregate = new AggregateParameter(_V_UserSession.ColumnNames.Description, Parameters.Description);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new ExpirationDate aggregate on each read.
		    	/// </summary>
		    	public AggregateParameter ExpirationDate
		    	{
		    		get
		    		{
		    			AggregateParameter aggregate = new AggregateParameter(_V_UserSession.ColumnNames.ExpirationDate, Parameters.ExpirationDate);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new PrimaryApplication aggregate on each read.
		    	/// </summary>
		    	public AggregateParameter PrimaryApplication
		    	{
		    		get
		    		{
		    			AggregateParameter aggregate = new AggregateParameter(_V_UserSession.ColumnNames.PrimaryApplication, Parameters.PrimaryApplication);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new ClinicBranchID aggregate on each read.
		    	/// </summary>
		    	public AggregateParameter ClinicBranchID
		    	{
		    		get
		    		{
		    			AggregateParameter aggregate = new AggregateParameter(_V_UserSession.ColumnNames.ClinicBranchID, Parameters.ClinicBranchID);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
		    	}
		    	 
		    	/// <summary>
		    	/// Builds and adds a new DeviceName aggregate on each read.
		    	/// </summary>
		    	public AggregateParameter DeviceName
		    	{
		    		get
		    		{
		    			AggregateParameter aggregate = new AggregateParameter(_V_UserSession.ColumnNames.DeviceName, Parameters.DeviceName);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
		    	}
		    	
			
				/// <summary>
				/// Back reference used to reach the clause's private _entity field.
				/// </summary>
				private _V_UserSession.AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Caches the first tear-off in _UserID_W, so Aggregate.UserID adds a single aggregate
			/// on UserID until AggregateClauseReset.
			/// </summary>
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
			 
			/// <summary>
			/// Cached AppID aggregate, added to Query once.
			/// </summary>
			public AggregateParameter AppID
			{
				get
				{
					if(_AppID_W == null)
					{
						_AppID_W = TearOff.AppID;
					}
					
					return _AppID_W;
				}
			}
			 
			/// <summary>
			/// Cached Active aggregate, added once.
			/// </summary>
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
			/// Cached CreationDate aggregate, added once.
			/// </summary>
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
			 
			/// <summary>
			/// Cached EndDate aggregate, added once.
			/// </summary>
			public AggregateParameter EndDate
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
			/// Cached ModifiedBy aggregate, added once.
			/// </summary>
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
			 
			/// <summary>
			/// Cached ID aggregate, added once.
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
			 
			/// <summary>
			/// Cached ApplicationID aggregate, added once.
			/// </summary>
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
			 
			/// <summary>
			/// Cached Name aggregate, added once.
			/// </summary>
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
			 
			/// <summary>
			/// Cached AppActive aggregate, added once.
			/// </summary>
			public AggregateParameter AppActive
			{
				get
				{
					if(_AppActive_W == null)
					{
						_AppActive_W = TearOff.AppActive;
					}
					
					return _AppActive_W;
				}
			}
			 
			/// <summary>
			/// Cached ClinicID aggregate, added once.
			/// </summary>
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
			 
			/// <summary>
			/// Cached Description aggregate, added once.
			/// </summary>
			public AggregateParameter Description
			{
				get
				{
					if(_Description_W == null)
					{
						_Description_W = TearOff.Description;
					}
					
					return _Description_W;
				}
			}
			 
			/// <summary>
			/// Cached ExpirationDate aggregate, added once.
			/// </summary>
			public AggregateParameter ExpirationDate
			{
				get
				{
					if(_ExpirationDate_W == null)
					{
						_ExpirationDate_W = TearOff.ExpirationDate;
					}
					
					return _ExpirationDate_W;
				}
			}
			 
			/// <summary>
			/// Cached PrimaryApplication aggregate, added once.
			/// </summary>
			public AggregateParameter PrimaryApplication
			{
				get
				{
					if(_PrimaryApplication_W == null)
					{
						_PrimaryApplication_W = TearOff.PrimaryApplication;
					}
					
					return _PrimaryApplication_W;
				}
			}
			 
			/// <summary>
			/// Cached ClinicBranchID aggregate, added once.
			/// </summary>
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
			 
			/// <summary>
			/// Cached DeviceName aggregate, added once.
			/// </summary>
			public AggregateParameter DeviceName
			{
				get
				{
					if(_DeviceName_W == null)
					{
						_DeviceName_W = TearOff.DeviceName;
					}
					
					return _DeviceName_W;
				}
			}
			

			/// <summary>
			/// Nulls all 16 aggregate caches and then flushes Query's aggregate parameters, so the
			/// next column read builds and adds a new parameter. Where parameters are left in
			/// place.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				_UserID_W = null;
		
				_AppID_W = null;
		
				_Active_W = null;
		
				_CreationDate_W = null;
		
				_EndDate_W = null;
		
				_ModifiedBy_W = null;
		
				_ID_W = null;
		
				_ApplicationID_W = null;
		
				_Name_W = null;
		
				_AppActive_W = null;
		
				_ClinicID_W = null;
		
				_Description_W = null;
		
				_ExpirationDate_W = null;
		
				_PrimaryApplication_W = null;
		
				_ClinicBranchID_W = null;
		
				_DeviceName_W = null;
		
				this._entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// Entity whose Query receives this clause's aggregate parameters.
			/// </summary>
			private BusinessEntity _entity;
		
			/// <summary>
			/// Holds an AggregateParameter despite the _W suffix; null until the first
			/// Aggregate.UserID read since creation or reset.
			/// </summary>
			private AggregateParameter _UserID_W = null;
		
			private AggregateParameter _AppID_W = null;
		
			private AggregateParameter _Active_W = null;
		
			private AggregateParameter _CreationDate_W = null;
		
			private AggregateParameter _EndDate_W = null;
		
			private AggregateParameter _ModifiedBy_W = null;
		
			private AggregateParameter _ID_W = null;
		
			private AggregateParameter _ApplicationID_W = null;
		
			private AggregateParameter _Name_W = null;
		
			private AggregateParameter _AppActive_W = null;
		
			private AggregateParameter _ClinicID_W = null;
		
			private AggregateParameter _Description_W = null;
		
			private AggregateParameter _ExpirationDate_W = null;
		
			private AggregateParameter _PrimaryApplication_W = null;
		
			private AggregateParameter _ClinicBranchID_W = null;
		
			private AggregateParameter _DeviceName_W = null;
		
			/// <summary>
			/// Lazily set by TearOff and kept across AggregateClauseReset.
			/// </summary>
			private TearOffAggregateParameter _tearOff;
			
		}

		#endregion	
		
		#region Query Logic

        #region IDbCommand Insert/Update/Delete Strings
        /// <summary>
        /// Returns null, so this entity supplies no insert command.
        /// </summary>
        protected override IDbCommand GetInsertCommand() 
        { 
			return null;
        }

        /// <summary>
        /// Returns null, so this entity supplies no update command.
        /// </summary>
        protected override IDbCommand GetUpdateCommand() {
			return null;
        }

        /// <summary>
        /// Returns null, so this entity supplies no delete command.
        /// </summary>
        protected override IDbCommand GetDeleteCommand() {
			return null;
        }

		#endregion
		#endregion
	}

}
