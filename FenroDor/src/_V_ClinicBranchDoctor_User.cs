/*
 * Maps each row of the V_ClinicBranchDoctor_User source onto an entity with two properties per
 * column: a typed one and a string one. Both read and write through the base class by column name.
 * Where and Aggregate give out clause objects that are created on first use. Each per-column
 * property on those clauses builds a parameter, adds it to the entity's shared Query, and caches
 * it, so conditions build up on that Query before LoadAll calls its Load. FlushData and the two
 * reset methods drop those cached objects so new conditions can be built. The class builds no
 * insert, update or delete command.
 */
namespace FenroDor
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using MyGeneration.dOOdads;
	
	/// <summary>
	/// Encapsulates the 'V_ClinicBranchDoctor_User' table
	/// </summary>

	public class _V_ClinicBranchDoctor_User : BaseEntityClass
	{
	
	
		/// <summary>
		/// Sets the query source and the mapping name to the same string before any other member
		/// can run. LoadAll, and every condition added through Where or Aggregate, go through
		/// base.Query, which the base class builds.
		/// </summary>
		public _V_ClinicBranchDoctor_User() 
		{
			this.QuerySource = "V_ClinicBranchDoctor_User";
			this.MappingName = "V_ClinicBranchDoctor_User";
		}

		/// <summary>
		/// Returns whatever base.Query.Load() reports, unchanged. Conditions added earlier through
		/// Where or Aggregate are registered on this same Query object, because each clause reaches
		/// it through the entity it was built with. A caller that wants an unfiltered load after
		/// filtering must reset the clause first, or the older conditions stay on the Query.
		/// </summary>
		public bool LoadAll()
		{
				return base.Query.Load();
		}
		
		/// <summary>
		/// Drops this entity's cached clause objects and then lets the base class flush its own
		/// data. The next read of Where or Aggregate builds a new clause whose per-column caches
		/// all start as null.
		/// </summary>
		public override void FlushData()
		{
			// Only the references are cleared here; FlushWhereParameters and
			// FlushAggregateParameters are not called in this method. Parameters that the old
			// clauses put on the Query stay there unless base.FlushData removes them.
			// WhereClauseReset and AggregateClauseReset are the members that call those flush
			// methods.
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		#region Parameters

		/// <summary>
		/// Each getter builds a new SqlParameter on every read, so two conditions on the same
		/// column never share one parameter object. Setting one condition's value leaves the others
		/// unchanged. NVarChar sizes are the column lengths: 50, 250 or 20 characters. The
		/// fixed-size types (Bit, Int, BigInt, DateTime, Decimal) are given 0. The class is
		/// protected, so it is visible to the nested clause classes and to subclasses.
		/// </summary>
		protected class Parameters 
		{
			
			public static SqlParameter FirstName
			{
				get
				{
					return new SqlParameter("@FirstName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Email
			{
				get
				{
					return new SqlParameter("@Email", SqlDbType.NVarChar, 250);
				}
			}
			
			public static SqlParameter Mobile
			{
				get
				{
					return new SqlParameter("@Mobile", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter Photo
			{
				get
				{
					// The size passed here is int.MaxValue (2147483647), so the parameter declares
					// no practical length limit for the image bytes.
					return new SqlParameter("@Photo", SqlDbType.Image, 2147483647);
				}
			}
			
			public static SqlParameter UserActive
			{
				get
				{
					return new SqlParameter("@UserActive", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter LastName
			{
				get
				{
					return new SqlParameter("@LastName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter MiddleName
			{
				get
				{
					return new SqlParameter("@MiddleName", SqlDbType.NVarChar, 50);
				}
			}
			
			public static SqlParameter Age
			{
				get
				{
					return new SqlParameter("@Age", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter Gender
			{
				get
				{
					return new SqlParameter("@Gender", SqlDbType.NVarChar, 50);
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
			
			public static SqlParameter Active
			{
				get
				{
					return new SqlParameter("@Active", SqlDbType.Bit, 0);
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
			
			public static SqlParameter Rate
			{
				get
				{
					// Only the type and a size of 0 are set here. No precision or scale is given,
					// so the parameter carries whatever defaults SqlParameter has for those.
					return new SqlParameter("@Rate", SqlDbType.Decimal, 0);
				}
			}
			
		}
		#endregion

		#region ColumnNames

		/// <summary>
		/// Column-name constants, one per column. Every typed and string property passes one of
		/// these to the base getters and setters. Each constant's value matches the matching
		/// PropertyNames constant, so converting a name either way returns the same text.
		/// </summary>
		public class ColumnNames
		{ 		
			public const string FirstName = "FirstName";
			public const string Email = "Email";
			public const string Mobile = "Mobile";
			public const string Photo = "Photo";
			public const string UserActive = "UserActive";
			public const string LastName = "LastName";
			public const string MiddleName = "MiddleName";
			public const string Age = "Age";
			public const string Gender = "Gender";
			public const string ClinicID = "ClinicID";
			public const string ClinicBranchID = "ClinicBranchID";
			public const string DoctorID = "DoctorID";
			public const string UserID = "UserID";
			public const string Active = "Active";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string Rate = "Rate";

			/// <summary>
			/// Builds the lookup table on the first call and reuses it on later calls. It returns
			/// the property name for a column, or null when the column is unknown. Example:
			/// ToPropertyName("Rate") returns "Rate", while ToPropertyName("rate") returns null,
			/// because the Hashtable here uses its default case-sensitive key comparison.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built only when the static field is still null, so the eighteen
				// assignments below run once per application domain, not once per call.
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[FirstName] = _V_ClinicBranchDoctor_User.PropertyNames.FirstName;
					ht[Email] = _V_ClinicBranchDoctor_User.PropertyNames.Email;
					ht[Mobile] = _V_ClinicBranchDoctor_User.PropertyNames.Mobile;
					ht[Photo] = _V_ClinicBranchDoctor_User.PropertyNames.Photo;
					ht[UserActive] = _V_ClinicBranchDoctor_User.PropertyNames.UserActive;
					ht[LastName] = _V_ClinicBranchDoctor_User.PropertyNames.LastName;
					ht[MiddleName] = _V_ClinicBranchDoctor_User.PropertyNames.MiddleName;
					ht[Age] = _V_ClinicBranchDoctor_User.PropertyNames.Age;
					ht[Gender] = _V_ClinicBranchDoctor_User.PropertyNames.Gender;
					ht[ClinicID] = _V_ClinicBranchDoctor_User.PropertyNames.ClinicID;
					ht[ClinicBranchID] = _V_ClinicBranchDoctor_User.PropertyNames.ClinicBranchID;
					ht[DoctorID] = _V_ClinicBranchDoctor_User.PropertyNames.DoctorID;
					ht[UserID] = _V_ClinicBranchDoctor_User.PropertyNames.UserID;
					ht[Active] = _V_ClinicBranchDoctor_User.PropertyNames.Active;
					ht[CreationDate] = _V_ClinicBranchDoctor_User.PropertyNames.CreationDate;
					ht[Modified] = _V_ClinicBranchDoctor_User.PropertyNames.Modified;
					ht[ModifiedBy] = _V_ClinicBranchDoctor_User.PropertyNames.ModifiedBy;
					ht[Rate] = _V_ClinicBranchDoctor_User.PropertyNames.Rate;

				}
				// The Hashtable indexer returns null for a missing key, and casting that null to
				// string gives null, so an unknown name comes back as null rather than throwing. A
				// null columnName makes the Hashtable indexer throw ArgumentNullException.
				return (string)ht[columnName];
			}

			/// <summary>
			/// One static table shared by every instance. It is separate from PropertyNames.ht, so
			/// each direction of lookup fills its own table on its own first call.
			/// </summary>
			static private System.Collections.Hashtable ht = null; 		
		}
		#endregion
		
		#region PropertyNames

		/// <summary>
		/// Property-name constants with the same values as ColumnNames. Code that builds names by
		/// reflection or binding can pass either set without changing the text.
		/// </summary>
		public class PropertyNames
		{ 		
			public const string FirstName = "FirstName";
			public const string Email = "Email";
			public const string Mobile = "Mobile";
			public const string Photo = "Photo";
			public const string UserActive = "UserActive";
			public const string LastName = "LastName";
			public const string MiddleName = "MiddleName";
			public const string Age = "Age";
			public const string Gender = "Gender";
			public const string ClinicID = "ClinicID";
			public const string ClinicBranchID = "ClinicBranchID";
			public const string DoctorID = "DoctorID";
			public const string UserID = "UserID";
			public const string Active = "Active";
			public const string CreationDate = "CreationDate";
			public const string Modified = "Modified";
			public const string ModifiedBy = "ModifiedBy";
			public const string Rate = "Rate";

			/// <summary>
			/// Works the same way as ToPropertyName, in the other direction, with its own lazily
			/// built static table. An unknown or differently cased name returns null; a null
			/// argument throws.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[FirstName] = _V_ClinicBranchDoctor_User.ColumnNames.FirstName;
					ht[Email] = _V_ClinicBranchDoctor_User.ColumnNames.Email;
					ht[Mobile] = _V_ClinicBranchDoctor_User.ColumnNames.Mobile;
					ht[Photo] = _V_ClinicBranchDoctor_User.ColumnNames.Photo;
					ht[UserActive] = _V_ClinicBranchDoctor_User.ColumnNames.UserActive;
					ht[LastName] = _V_ClinicBranchDoctor_User.ColumnNames.LastName;
					ht[MiddleName] = _V_ClinicBranchDoctor_User.ColumnNames.MiddleName;
					ht[Age] = _V_ClinicBranchDoctor_User.ColumnNames.Age;
					ht[Gender] = _V_ClinicBranchDoctor_User.ColumnNames.Gender;
					ht[ClinicID] = _V_ClinicBranchDoctor_User.ColumnNames.ClinicID;
					ht[ClinicBranchID] = _V_ClinicBranchDoctor_User.ColumnNames.ClinicBranchID;
					ht[DoctorID] = _V_ClinicBranchDoctor_User.ColumnNames.DoctorID;
					ht[UserID] = _V_ClinicBranchDoctor_User.ColumnNames.UserID;
					ht[Active] = _V_ClinicBranchDoctor_User.ColumnNames.Active;
					ht[CreationDate] = _V_ClinicBranchDoctor_User.ColumnNames.CreationDate;
					ht[Modified] = _V_ClinicBranchDoctor_User.ColumnNames.Modified;
					ht[ModifiedBy] = _V_ClinicBranchDoctor_User.ColumnNames.ModifiedBy;
					ht[Rate] = _V_ClinicBranchDoctor_User.ColumnNames.Rate;

				}
				return (string)ht[propertyName];
			}

			static private System.Collections.Hashtable ht = null; 		
		}
		#endregion
		
		#region StringPropertyNames

		/// <summary>
		/// Names of the string-form properties, each the column name with an "s_" prefix, for
		/// example "s_Age" for the Age column. These are plain constants: nothing in this class
		/// looks them up or checks them against the properties defined below.
		/// </summary>
		public class StringPropertyNames
		{ 		
			public const string FirstName = "s_FirstName";
			public const string Email = "s_Email";
			public const string Mobile = "s_Mobile";
			public const string Photo = "s_Photo";
			public const string UserActive = "s_UserActive";
			public const string LastName = "s_LastName";
			public const string MiddleName = "s_MiddleName";
			public const string Age = "s_Age";
			public const string Gender = "s_Gender";
			public const string ClinicID = "s_ClinicID";
			public const string ClinicBranchID = "s_ClinicBranchID";
			public const string DoctorID = "s_DoctorID";
			public const string UserID = "s_UserID";
			public const string Active = "s_Active";
			public const string CreationDate = "s_CreationDate";
			public const string Modified = "s_Modified";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string Rate = "s_Rate";
		}
		#endregion
		
		#region Properties
			/// <summary>
			/// Each typed property forwards to a base Get or Set method named after its type, keyed
			/// by the ColumnNames constant. The value stored for a column is therefore whatever the
			/// base class holds under that key. The properties are virtual, so a subclass can wrap
			/// them. The string setters below assign through these properties, so such an override
			/// also runs when values are set in string form.
			/// </summary>
			public virtual string FirstName
		{
			get
			{
				return base.Getstring(ColumnNames.FirstName); 
			}
		
			set
			{
				base.Setstring(ColumnNames.FirstName, value); 
			}
		}
		
		public virtual string Email
		{
			get
			{
				return base.Getstring(ColumnNames.Email); 
			}
		
			set
			{
				base.Setstring(ColumnNames.Email, value); 
			}
		}
		
		public virtual string Mobile
		{
			get
			{
				return base.Getstring(ColumnNames.Mobile); 
			}
		
			set
			{
				base.Setstring(ColumnNames.Mobile, value); 
			}
		}
		
		/// <summary>
		/// The photo is read and written as a raw byte array through GetByteArray and SetByteArray.
		/// No string-form property is defined for this column, so it can only be set through this
		/// property.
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
		
		public virtual bool UserActive
		{
			get
			{
				return base.Getbool(ColumnNames.UserActive); 
			}
		
			set
			{
				base.Setbool(ColumnNames.UserActive, value); 
			}
		}
		
		public virtual string LastName
		{
			get
			{
				return base.Getstring(ColumnNames.LastName); 
			}
		
			set
			{
				base.Setstring(ColumnNames.LastName, value); 
			}
		}
		
		public virtual string MiddleName
		{
			get
			{
				return base.Getstring(ColumnNames.MiddleName); 
			}
		
			set
			{
				base.Setstring(ColumnNames.MiddleName, value); 
			}
		}
		
		/// <summary>
		/// Age is stored through Getint and Setint. Its string form, s_Age, parses text into this
		/// same int property.
		/// </summary>
		public virtual int Age
		{
			get
			{
				return base.Getint(ColumnNames.Age); 
			}
		
			set
			{
				base.Setint(ColumnNames.Age, value); 
			}
		}
		
		public virtual string Gender
		{
			get
			{
				return base.Getstring(ColumnNames.Gender); 
			}
		
			set
			{
				base.Setstring(ColumnNames.Gender, value); 
			}
		}
		
		/// <summary>
		/// ClinicID, ClinicBranchID, DoctorID and UserID are all long properties. They match the
		/// BigInt parameters declared for the same columns in Parameters.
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
		
		/// <summary>
		/// CreationDate and Modified use GetDateTime and SetDateTime. Their string forms go through
		/// GetDateTimeAsString and SetDateTimeAsString.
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
		/// Rate uses Getdecimal and Setdecimal. It pairs with the Decimal parameter, which has no
		/// precision or scale set.
		/// </summary>
		public virtual decimal Rate
		{
			get
			{
				return base.Getdecimal(ColumnNames.Rate); 
			}
		
			set
			{
				base.Setdecimal(ColumnNames.Rate, value); 
			}
		}		
		#endregion

		#region String Properties

		#region ToString Methods

		/// <summary>
		/// String form of FirstName. The getter returns string.Empty when the column is null, so
		/// callers never receive a null from it. Otherwise the getter returns the base class's
		/// string rendering of the stored value. Every other s_ property below follows the same get
		/// and set pattern, differing only in the typed conversion method it calls.
		/// </summary>
		public virtual string s_FirstName
		{
			get
			{
				return base.IsColumnNull(ColumnNames.FirstName) ? string.Empty : base.GetstringAsString(ColumnNames.FirstName);
			}

			set
			{
					// Only the exact empty string sets the column to null. A null value is not
					// equal to string.Empty, so it goes on to the conversion call in the else
					// branch. Writing "" and then reading it back gives "" again, because the
					// getter maps a null column to string.Empty.
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.FirstName);
					else
						this.FirstName = base.SetstringAsString(ColumnNames.FirstName, value);
			}
		}
		
		public virtual string s_Email
		{
			get
			{
				return base.IsColumnNull(ColumnNames.Email) ? string.Empty : base.GetstringAsString(ColumnNames.Email);
			}

			set
			{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Email);
					else
						this.Email = base.SetstringAsString(ColumnNames.Email, value);
			}
		}
		
		public virtual string s_Mobile
		{
			get
			{
				return base.IsColumnNull(ColumnNames.Mobile) ? string.Empty : base.GetstringAsString(ColumnNames.Mobile);
			}

			set
			{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Mobile);
					else
						this.Mobile = base.SetstringAsString(ColumnNames.Mobile, value);
			}
		}
		
		/// <summary>
		/// For a bool column, a non-empty string is converted by SetboolAsString, and its bool
		/// result is stored through the typed UserActive setter. The getter renders a stored value
		/// with GetboolAsString, and a null column reads as string.Empty.
		/// </summary>
		public virtual string s_UserActive
		{
			get
			{
				return base.IsColumnNull(ColumnNames.UserActive) ? string.Empty : base.GetboolAsString(ColumnNames.UserActive);
			}

			set
			{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.UserActive);
					else
						this.UserActive = base.SetboolAsString(ColumnNames.UserActive, value);
			}
		}
		
		public virtual string s_LastName
		{
			get
			{
				return base.IsColumnNull(ColumnNames.LastName) ? string.Empty : base.GetstringAsString(ColumnNames.LastName);
			}

			set
			{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.LastName);
					else
						this.LastName = base.SetstringAsString(ColumnNames.LastName, value);
			}
		}
		
		public virtual string s_MiddleName
		{
			get
			{
				return base.IsColumnNull(ColumnNames.MiddleName) ? string.Empty : base.GetstringAsString(ColumnNames.MiddleName);
			}

			set
			{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.MiddleName);
					else
						this.MiddleName = base.SetstringAsString(ColumnNames.MiddleName, value);
			}
		}
		
		/// <summary>
		/// Example: setting s_Age to "42" calls SetintAsString(ColumnNames.Age, "42"), then assigns
		/// its int result to Age, which calls Setint. Setting s_Age to "" sets the Age column to
		/// null instead. After that, s_Age reads back as "".
		/// </summary>
		public virtual string s_Age
		{
			get
			{
				return base.IsColumnNull(ColumnNames.Age) ? string.Empty : base.GetintAsString(ColumnNames.Age);
			}

			set
			{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Age);
					else
						this.Age = base.SetintAsString(ColumnNames.Age, value);
			}
		}
		
		public virtual string s_Gender
		{
			get
			{
				return base.IsColumnNull(ColumnNames.Gender) ? string.Empty : base.GetstringAsString(ColumnNames.Gender);
			}

			set
			{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Gender);
					else
						this.Gender = base.SetstringAsString(ColumnNames.Gender, value);
			}
		}
		
		/// <summary>
		/// Each ID column's string form is converted with SetlongAsString, and its long result is
		/// stored through the long property. The same pattern is repeated for ClinicBranchID,
		/// DoctorID and UserID.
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
		
		public virtual string s_ClinicBranchID
		{
			get
			{
				return base.IsColumnNull(ColumnNames.ClinicBranchID) ? string.Empty : base.GetlongAsString(ColumnNames.ClinicBranchID);
			}

			set
			{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.ClinicBranchID);
					else
						this.ClinicBranchID = base.SetlongAsString(ColumnNames.ClinicBranchID, value);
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
		
		public virtual string s_UserID
		{
			get
			{
				return base.IsColumnNull(ColumnNames.UserID) ? string.Empty : base.GetlongAsString(ColumnNames.UserID);
			}

			set
			{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.UserID);
					else
						this.UserID = base.SetlongAsString(ColumnNames.UserID, value);
			}
		}
		
		public virtual string s_Active
		{
			get
			{
				return base.IsColumnNull(ColumnNames.Active) ? string.Empty : base.GetboolAsString(ColumnNames.Active);
			}

			set
			{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Active);
					else
						this.Active = base.SetboolAsString(ColumnNames.Active, value);
			}
		}
		
		/// <summary>
		/// Date text is converted by SetDateTimeAsString, and the resulting DateTime is assigned to
		/// CreationDate. An empty string clears the column rather than going through the
		/// conversion.
		/// </summary>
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
		/// Rate text is converted by SetdecimalAsString before it reaches the decimal Rate setter.
		/// As with every s_ property, an empty string makes the column null.
		/// </summary>
		public virtual string s_Rate
		{
			get
			{
				return base.IsColumnNull(ColumnNames.Rate) ? string.Empty : base.GetdecimalAsString(ColumnNames.Rate);
			}

			set
			{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Rate);
					else
						this.Rate = base.SetdecimalAsString(ColumnNames.Rate, value);
			}
		}
		#endregion
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Filter builder tied to one entity. Its per-column properties add each condition to that
		/// entity's Query once and then hand the same parameter back. TearOff adds a new condition
		/// on every read. The two kinds of access share the same Query, so conditions added either
		/// way all end up there together.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Stores the entity whose Query will receive every condition built by this clause. The
			/// Where property passes the owning entity here.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Creates the tear-off helper on first use and keeps it. The tear-off itself holds no
			/// per-column cache; its properties register a new parameter on every read.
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
			/// Each property here builds a new WhereParameter from the column name and a new
			/// SqlParameter, and adds it to the Query, on every read. Example: reading TearOff.Age
			/// twice adds two Age conditions, for instance the two ends of a range. The cached
			/// Where.Age always returns its one parameter.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				/// <summary>
				/// Builds a FirstName condition and registers it immediately. It is already on the
				/// Query when the caller receives it, so a value or operator the caller sets later
				/// applies to the registered parameter. Every tear-off property below repeats this
				/// pattern for its own column.
				/// </summary>
				public WhereParameter FirstName
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.FirstName, Parameters.FirstName);
						// The nested class can read the private _entity field of its enclosing
						// WhereClause. That is how the condition reaches the Query without going
						// through any public member.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Email
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Email, Parameters.Email);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Mobile
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Mobile, Parameters.Mobile);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Photo
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Photo, Parameters.Photo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter UserActive
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.UserActive, Parameters.UserActive);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter LastName
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.LastName, Parameters.LastName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MiddleName
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MiddleName, Parameters.MiddleName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Age
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Age, Parameters.Age);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Gender
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Gender, Parameters.Gender);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ClinicID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ClinicID, Parameters.ClinicID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ClinicBranchID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ClinicBranchID, Parameters.ClinicBranchID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter DoctorID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DoctorID, Parameters.DoctorID);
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
			
				public WhereParameter Active
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Active, Parameters.Active);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.CreationDate, Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Modified
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Modified, Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ModifiedBy, Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter Rate
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Rate, Parameters.Rate);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Back-reference to the owning clause, set once in the constructor. It is used
				/// only to reach that clause's entity and its Query.
				/// </summary>
				private _V_ClinicBranchDoctor_User.WhereClause _clause;
		}
			#endregion

			/// <summary>
			/// On the first read, gets a parameter from TearOff, which registers it, and caches it.
			/// Later reads return the same object without registering it again, so the Query holds
			/// at most one FirstName condition from this property. Every cached property below
			/// follows this pattern.
			/// </summary>
			public WhereParameter FirstName
			{
				get 
				{
					if(_FirstName_W == null)
					{
						// This line registers the parameter with the Query as well as caching it.
						// So just reading Where.FirstName, even without setting a value, adds a
						// condition.
						_FirstName_W = TearOff.FirstName;
					}
					
					return _FirstName_W;
				}
			}
		
			public WhereParameter Email
			{
				get 
				{
					if(_Email_W == null)
					{
						_Email_W = TearOff.Email;
					}
					
					return _Email_W;
				}
			}
		
			public WhereParameter Mobile
			{
				get 
				{
					if(_Mobile_W == null)
					{
						_Mobile_W = TearOff.Mobile;
					}
					
					return _Mobile_W;
				}
			}
		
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
		
			public WhereParameter UserActive
			{
				get 
				{
					if(_UserActive_W == null)
					{
						_UserActive_W = TearOff.UserActive;
					}
					
					return _UserActive_W;
				}
			}
		
			public WhereParameter LastName
			{
				get 
				{
					if(_LastName_W == null)
					{
						_LastName_W = TearOff.LastName;
					}
					
					return _LastName_W;
				}
			}
		
			public WhereParameter MiddleName
			{
				get 
				{
					if(_MiddleName_W == null)
					{
						_MiddleName_W = TearOff.MiddleName;
					}
					
					return _MiddleName_W;
				}
			}
		
			public WhereParameter Age
			{
				get 
				{
					if(_Age_W == null)
					{
						_Age_W = TearOff.Age;
					}
					
					return _Age_W;
				}
			}
		
			public WhereParameter Gender
			{
				get 
				{
					if(_Gender_W == null)
					{
						_Gender_W = TearOff.Gender;
					}
					
					return _Gender_W;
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
		
			public WhereParameter Rate
			{
				get 
				{
					if(_Rate_W == null)
					{
						_Rate_W = TearOff.Rate;
					}
					
					return _Rate_W;
				}
			}
			/// <summary>
			/// Per-column caches. Each one stays null until its property is first read, and goes
			/// back to null in WhereClauseReset. A non-null field means its parameter was
			/// registered on the Query when it was created.
			/// </summary>
			private WhereParameter _FirstName_W = null;
			private WhereParameter _Email_W = null;
			private WhereParameter _Mobile_W = null;
			private WhereParameter _Photo_W = null;
			private WhereParameter _UserActive_W = null;
			private WhereParameter _LastName_W = null;
			private WhereParameter _MiddleName_W = null;
			private WhereParameter _Age_W = null;
			private WhereParameter _Gender_W = null;
			private WhereParameter _ClinicID_W = null;
			private WhereParameter _ClinicBranchID_W = null;
			private WhereParameter _DoctorID_W = null;
			private WhereParameter _UserID_W = null;
			private WhereParameter _Active_W = null;
			private WhereParameter _CreationDate_W = null;
			private WhereParameter _Modified_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _Rate_W = null;

			/// <summary>
			/// Clears every cached parameter and then empties the Query's where-parameter list.
			/// Both steps are needed: without the clearing, the cached properties would keep
			/// returning parameters the Query no longer holds. After a reset, reading a property
			/// builds and registers a new condition. Conditions added through TearOff are removed
			/// only by the flush call.
			/// </summary>
			public void WhereClauseReset()
			{
				_FirstName_W = null;
				_Email_W = null;
				_Mobile_W = null;
				_Photo_W = null;
				_UserActive_W = null;
				_LastName_W = null;
				_MiddleName_W = null;
				_Age_W = null;
				_Gender_W = null;
				_ClinicID_W = null;
				_ClinicBranchID_W = null;
				_DoctorID_W = null;
				_UserID_W = null;
				_Active_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_Rate_W = null;
				// The flush goes through the entity passed to the constructor. So it empties the
				// where-parameters of the same Query that every property of this clause added to.
				this._entity.Query.FlushWhereParameters();
			}
				
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
		}

		/// <summary>
		/// Creates the clause on the first read, passing this entity, and then returns that same
		/// instance. FlushData sets the field back to null, so the next read after a flush builds a
		/// new clause whose caches are all empty.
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
		/// Holds the current where clause. It is null until Where is first read, and again after
		/// FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Aggregate builder with the same structure as WhereClause. Its per-column properties
		/// build AggregateParameter objects, register them through AddAggregateParameter on the
		/// entity's Query, and cache them. TearOff adds a new aggregate on every read.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and reused after that. Each of its properties adds a new
			/// aggregate parameter to the Query every time it is read.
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
			/// Each property pairs the column name with a newly built SqlParameter from Parameters,
			/// registers the aggregate, and returns it. Reading the same property twice adds two
			/// aggregates on that column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter FirstName
				{
					get
					{
						// Parameters is reached through the full outer type name here. Inside a
						// nested class this names the same protected Parameters class that the
						// where tear-offs use.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.FirstName, _V_ClinicBranchDoctor_User.Parameters.FirstName);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Email
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Email, _V_ClinicBranchDoctor_User.Parameters.Email);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Mobile
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Mobile, _V_ClinicBranchDoctor_User.Parameters.Mobile);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Photo
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Photo, _V_ClinicBranchDoctor_User.Parameters.Photo);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter UserActive
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.UserActive, _V_ClinicBranchDoctor_User.Parameters.UserActive);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter LastName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.LastName, _V_ClinicBranchDoctor_User.Parameters.LastName);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MiddleName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.MiddleName, _V_ClinicBranchDoctor_User.Parameters.MiddleName);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Age
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Age, _V_ClinicBranchDoctor_User.Parameters.Age);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Gender
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Gender, _V_ClinicBranchDoctor_User.Parameters.Gender);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ClinicID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ClinicID, _V_ClinicBranchDoctor_User.Parameters.ClinicID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ClinicBranchID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ClinicBranchID, _V_ClinicBranchDoctor_User.Parameters.ClinicBranchID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter DoctorID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DoctorID, _V_ClinicBranchDoctor_User.Parameters.DoctorID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter UserID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.UserID, _V_ClinicBranchDoctor_User.Parameters.UserID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Active
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Active, _V_ClinicBranchDoctor_User.Parameters.Active);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter CreationDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.CreationDate, _V_ClinicBranchDoctor_User.Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Modified, _V_ClinicBranchDoctor_User.Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ModifiedBy, _V_ClinicBranchDoctor_User.Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Rate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Rate, _V_ClinicBranchDoctor_User.Parameters.Rate);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private _V_ClinicBranchDoctor_User.AggregateClause _clause;
		}
			#endregion

			/// <summary>
			/// On the first read, gets the aggregate from TearOff, which registers it, and caches
			/// it. Later reads return the cached object, so the Query gets one FirstName aggregate
			/// from this property. The remaining cached properties repeat this pattern. The fields
			/// keep the _W suffix even though they hold aggregate parameters.
			/// </summary>
			public AggregateParameter FirstName
			{
				get 
				{
					if(_FirstName_W == null)
					{
						_FirstName_W = TearOff.FirstName;
					}
					
					return _FirstName_W;
				}
			}
		
			public AggregateParameter Email
			{
				get 
				{
					if(_Email_W == null)
					{
						_Email_W = TearOff.Email;
					}
					
					return _Email_W;
				}
			}
		
			public AggregateParameter Mobile
			{
				get 
				{
					if(_Mobile_W == null)
					{
						_Mobile_W = TearOff.Mobile;
					}
					
					return _Mobile_W;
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
		
			public AggregateParameter UserActive
			{
				get 
				{
					if(_UserActive_W == null)
					{
						_UserActive_W = TearOff.UserActive;
					}
					
					return _UserActive_W;
				}
			}
		
			public AggregateParameter LastName
			{
				get 
				{
					if(_LastName_W == null)
					{
						_LastName_W = TearOff.LastName;
					}
					
					return _LastName_W;
				}
			}
		
			public AggregateParameter MiddleName
			{
				get 
				{
					if(_MiddleName_W == null)
					{
						_MiddleName_W = TearOff.MiddleName;
					}
					
					return _MiddleName_W;
				}
			}
		
			public AggregateParameter Age
			{
				get 
				{
					if(_Age_W == null)
					{
						_Age_W = TearOff.Age;
					}
					
					return _Age_W;
				}
			}
		
			public AggregateParameter Gender
			{
				get 
				{
					if(_Gender_W == null)
					{
						_Gender_W = TearOff.Gender;
					}
					
					return _Gender_W;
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
		
			public AggregateParameter Rate
			{
				get 
				{
					if(_Rate_W == null)
					{
						_Rate_W = TearOff.Rate;
					}
					
					return _Rate_W;
				}
			}
			/// <summary>
			/// Per-column aggregate caches. Each one is null until first read, and set back to null
			/// by AggregateClauseReset.
			/// </summary>
			private AggregateParameter _FirstName_W = null;
			private AggregateParameter _Email_W = null;
			private AggregateParameter _Mobile_W = null;
			private AggregateParameter _Photo_W = null;
			private AggregateParameter _UserActive_W = null;
			private AggregateParameter _LastName_W = null;
			private AggregateParameter _MiddleName_W = null;
			private AggregateParameter _Age_W = null;
			private AggregateParameter _Gender_W = null;
			private AggregateParameter _ClinicID_W = null;
			private AggregateParameter _ClinicBranchID_W = null;
			private AggregateParameter _DoctorID_W = null;
			private AggregateParameter _UserID_W = null;
			private AggregateParameter _Active_W = null;
			private AggregateParameter _CreationDate_W = null;
			private AggregateParameter _Modified_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _Rate_W = null;

			/// <summary>
			/// Clears every cached aggregate and then empties the Query's aggregate-parameter list
			/// through FlushAggregateParameters. Both steps are needed: cleared caches with a full
			/// list would leave old aggregates on the Query, and a cleared list with full caches
			/// would leave properties returning parameters that are no longer registered. Where
			/// conditions are not touched here.
			/// </summary>
			public void AggregateClauseReset()
			{
				_FirstName_W = null;
				_Email_W = null;
				_Mobile_W = null;
				_Photo_W = null;
				_UserActive_W = null;
				_LastName_W = null;
				_MiddleName_W = null;
				_Age_W = null;
				_Gender_W = null;
				_ClinicID_W = null;
				_ClinicBranchID_W = null;
				_DoctorID_W = null;
				_UserID_W = null;
				_Active_W = null;
				_CreationDate_W = null;
				_Modified_W = null;
				_ModifiedBy_W = null;
				_Rate_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
				
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
		}

		/// <summary>
		/// Creates the aggregate clause on first read with this entity and returns the same
		/// instance until FlushData sets the field back to null.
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
		/// Holds the current aggregate clause. It is null until Aggregate is first read, and again
		/// after FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		#endregion	
	
		/// <summary>
		/// Returns null instead of a command object. The update and delete overrides below do the
		/// same, so this class builds no insert, update or delete command of its own.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Also returns null, so no update command is built here.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Also returns null, so no delete command is built here.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
		
	}
}
