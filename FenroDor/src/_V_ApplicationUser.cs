/*
 * Wraps rows of the V_ApplicationUser source in a dOOdads business entity. Typed properties read
 * and write the current row's columns by name, and the s_ properties show the same columns as
 * text, with an empty string standing for a database null. Filters and aggregates are built
 * through the Where and Aggregate objects. Their per-column accessors take a fresh SqlParameter
 * from the nested Parameters class, wrap it and register it on the entity's Query before LoadAll
 * calls Query.Load. FlushData drops both clause objects so later queries start from new ones. The
 * nested name classes supply column and property name constants.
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
	/// Most sections below repeat the same 24-column list, one member per column, so adding or
	/// renaming a column means updating each section in step.
	/// </summary>
	public class _V_ApplicationUser : BaseEntityClass
	{
		/// <summary>
		/// The class has no other setup, so the where and aggregate clause objects are only created
		/// when first read.
		/// </summary>
		public _V_ApplicationUser()
		{
			// QuerySource names what the base query reads from.
			this.QuerySource = "V_ApplicationUser";
			// The mapping name is set to the same V_ApplicationUser name as the query source.
			this.MappingName = "V_ApplicationUser";
		}
		
		#region Public Methods

		/// <summary>
		/// Loads through the base Query object and returns its bool result unchanged. This method
		/// does not reset anything, so any where or aggregate parameters already registered on that
		/// Query are still present when Load runs.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}

		/// <summary>
		/// Clears this entity's cached clause objects before the base class flushes its data. The
		/// next Where or Aggregate read then builds a new clause bound to this entity, instead of
		/// handing back one whose cached parameters came from the earlier query.
		/// </summary>
		public override void FlushData()
		{
			// Setting the field to null is enough, because the Where getter rebuilds the clause on
			// demand.
			_whereClause = null;
			_aggregateClause = null;
			// The base flush comes last, after the two fields only this class knows about have
			// been cleared.
			base.FlushData();
		}
		#endregion



#region Columns Struct
		/// <summary>
		/// Typed column properties like this one pass the column name straight to the base getters
		/// and setters. The name string must match the column exactly, because it is looked up at
		/// run time and not checked by the compiler.
		/// </summary>
		public virtual long UserID
		{
			get 
			{ 
				return base.Getlong("UserID");
			}
			set 
			{  
				// The setter writes through the base class by column name, with no validation or
				// conversion at this level.
				base.Setlong("UserID", value); 
				
			}
		}


		public virtual long ApplicationID
		{
			get 
			{ 
				return base.Getlong("ApplicationID");
			}
			set 
			{  
				base.Setlong("ApplicationID", value); 
				
			}
		}


		/// <summary>
		/// Bool column read through Getbool; its text form is s_Active.
		/// </summary>
		public virtual bool Active
		{
			get 
			{ 
				return base.Getbool("Active");
			}
			set 
			{  
				base.Setbool("Active", value); 
				
			}
		}


		public virtual string UserName
		{
			get 
			{ 
				return base.Getstring("UserName");
			}
			set 
			{  
				base.Setstring("UserName", value); 
				
			}
		}


		public virtual string Password
		{
			get 
			{ 
				return base.Getstring("Password");
			}
			set 
			{  
				base.Setstring("Password", value); 
				
			}
		}


		public virtual string FirstName
		{
			get 
			{ 
				return base.Getstring("FirstName");
			}
			set 
			{  
				base.Setstring("FirstName", value); 
				
			}
		}


		public virtual string Email
		{
			get 
			{ 
				return base.Getstring("Email");
			}
			set 
			{  
				base.Setstring("Email", value); 
				
			}
		}


		public virtual string Mobile
		{
			get 
			{ 
				return base.Getstring("Mobile");
			}
			set 
			{  
				base.Setstring("Mobile", value); 
				
			}
		}


		/// <summary>
		/// Binary column, read and written as a byte array through the base array accessors.
		/// </summary>
		public virtual byte[] Photo
		{
			get 
			{ 
				return base.GetByteArray("Photo");
			}
			set 
			{  
				base.SetByteArray("Photo", value); 
				
			}
		}


		/// <summary>
		/// Expr1 is a second bool column of the source, handled the same way as Active.
		/// </summary>
		public virtual bool Expr1
		{
			get 
			{ 
				return base.Getbool("Expr1");
			}
			set 
			{  
				base.Setbool("Expr1", value); 
				
			}
		}


		/// <summary>
		/// Dates go through GetDateTime and SetDateTime. How a null column comes back here is left
		/// to the base class. Callers that must tell null apart can read s_CreationDate, which
		/// yields an empty string for null.
		/// </summary>
		public virtual DateTime CreationDate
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


		public virtual string ModifiedBy
		{
			get 
			{ 
				return base.Getstring("ModifiedBy");
			}
			set 
			{  
				base.Setstring("ModifiedBy", value); 
				
			}
		}


		/// <summary>
		/// Modified holds a date and ModifiedBy holds text. Both are plain columns, and no code in
		/// this class fills them in when the row changes.
		/// </summary>
		public virtual DateTime Modified
		{
			get 
			{ 
				return base.GetDateTime("Modified");
			}
			set 
			{  
				base.SetDateTime("Modified", value); 
				
			}
		}


		/// <summary>
		/// CountryID and GovernorateID are int columns, while UserID, AreaID and ClinicID are long.
		/// The matching Parameters entries use Int and BigInt to fit these types.
		/// </summary>
		public virtual int CountryID
		{
			get 
			{ 
				return base.Getint("CountryID");
			}
			set 
			{  
				base.Setint("CountryID", value); 
				
			}
		}


		public virtual int GovernorateID
		{
			get 
			{ 
				return base.Getint("GovernorateID");
			}
			set 
			{  
				base.Setint("GovernorateID", value); 
				
			}
		}


		/// <summary>
		/// AreaID is long like UserID and ClinicID, so it pairs with a BigInt parameter below.
		/// </summary>
		public virtual long AreaID
		{
			get 
			{ 
				return base.Getlong("AreaID");
			}
			set 
			{  
				base.Setlong("AreaID", value); 
				
			}
		}


		public virtual string LastName
		{
			get 
			{ 
				return base.Getstring("LastName");
			}
			set 
			{  
				base.Setstring("LastName", value); 
				
			}
		}


		public virtual string MiddleName
		{
			get 
			{ 
				return base.Getstring("MiddleName");
			}
			set 
			{  
				base.Setstring("MiddleName", value); 
				
			}
		}


		public virtual int Age
		{
			get 
			{ 
				return base.Getint("Age");
			}
			set 
			{  
				base.Setint("Age", value); 
				
			}
		}


		public virtual string Gender
		{
			get 
			{ 
				return base.Getstring("Gender");
			}
			set 
			{  
				base.Setstring("Gender", value); 
				
			}
		}


		public virtual string BloodGroup
		{
			get 
			{ 
				return base.Getstring("BloodGroup");
			}
			set 
			{  
				base.Setstring("BloodGroup", value); 
				
			}
		}


		public virtual DateTime DOB
		{
			get 
			{ 
				return base.GetDateTime("DOB");
			}
			set 
			{  
				base.SetDateTime("DOB", value); 
				
			}
		}


		public virtual string NationalID
		{
			get 
			{ 
				return base.Getstring("NationalID");
			}
			set 
			{  
				base.Setstring("NationalID", value); 
				
			}
		}


		public virtual long ClinicID
		{
			get 
			{ 
				return base.Getlong("ClinicID");
			}
			set 
			{  
				base.Setlong("ClinicID", value); 
				
			}
		}

	

		#region String Properties

		/// <summary>
		/// Text form of UserID. The getter checks IsColumnNull first and returns an empty string
		/// for null; otherwise the base class formats the long. The setter reverses this: an empty
		/// string stores a database null, and any other text is converted by SetlongAsString and
		/// written through the typed UserID property.
		/// </summary>
		public virtual string s_UserID
		{
			get 
			{ 
				return this.IsColumnNull("UserID") ? string.Empty : base.GetlongAsString("UserID");
			}
			set 
			{  
				// Only the exact empty string takes the null path. A null reference fails this
				// comparison and goes to the conversion branch, and so does whitespace. For
				// example, setting "42" assigns 42 through UserID, while setting "" leaves the
				// column null.
				if(string.Empty == value)
					this.SetColumnNull("UserID");
				else
					this.UserID = base.SetlongAsString("UserID", value); 
				
			}
		}

		/// <summary>
		/// Same null-as-empty rule as s_UserID, applied to ApplicationID.
		/// </summary>
		public virtual string s_ApplicationID
		{
			get 
			{ 
				return this.IsColumnNull("ApplicationID") ? string.Empty : base.GetlongAsString("ApplicationID");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("ApplicationID");
				else
					this.ApplicationID = base.SetlongAsString("ApplicationID", value); 
				
			}
		}

		/// <summary>
		/// The text accepted or produced for Active is decided by GetboolAsString and
		/// SetboolAsString in the base class. The only case handled here is the empty string, which
		/// maps to null.
		/// </summary>
		public virtual string s_Active
		{
			get 
			{ 
				return this.IsColumnNull("Active") ? string.Empty : base.GetboolAsString("Active");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("Active");
				else
					this.Active = base.SetboolAsString("Active", value); 
				
			}
		}

		/// <summary>
		/// For text columns, null and empty cannot both be kept. A null UserName reads as an empty
		/// string, and writing an empty string back stores null, so an empty but non-null value can
		/// never be written through this property.
		/// </summary>
		public virtual string s_UserName
		{
			get 
			{ 
				return this.IsColumnNull("UserName") ? string.Empty : base.GetstringAsString("UserName");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("UserName");
				else
					this.UserName = base.SetstringAsString("UserName", value); 
				
			}
		}

		public virtual string s_Password
		{
			get 
			{ 
				return this.IsColumnNull("Password") ? string.Empty : base.GetstringAsString("Password");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("Password");
				else
					this.Password = base.SetstringAsString("Password", value); 
				
			}
		}

		public virtual string s_FirstName
		{
			get 
			{ 
				return this.IsColumnNull("FirstName") ? string.Empty : base.GetstringAsString("FirstName");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("FirstName");
				else
					this.FirstName = base.SetstringAsString("FirstName", value); 
				
			}
		}

		/// <summary>
		/// Writing "" to s_Email nulls the column. Any other text, including whitespace, passes
		/// through SetstringAsString and then the Email setter.
		/// </summary>
		public virtual string s_Email
		{
			get 
			{ 
				return this.IsColumnNull("Email") ? string.Empty : base.GetstringAsString("Email");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("Email");
				else
					this.Email = base.SetstringAsString("Email", value); 
				
			}
		}

		public virtual string s_Mobile
		{
			get 
			{ 
				return this.IsColumnNull("Mobile") ? string.Empty : base.GetstringAsString("Mobile");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("Mobile");
				else
					this.Mobile = base.SetstringAsString("Mobile", value); 
				
			}
		}

		public virtual string s_Expr1
		{
			get 
			{ 
				return this.IsColumnNull("Expr1") ? string.Empty : base.GetboolAsString("Expr1");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("Expr1");
				else
					this.Expr1 = base.SetboolAsString("Expr1", value); 
				
			}
		}

		/// <summary>
		/// Date text is formatted and parsed by the base DateTime helpers. An empty string again
		/// maps to null, so clearing a date input nulls the column instead of storing a default
		/// date.
		/// </summary>
		public virtual string s_CreationDate
		{
			get 
			{ 
				return this.IsColumnNull("CreationDate") ? string.Empty : base.GetDateTimeAsString("CreationDate");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("CreationDate");
				else
					this.CreationDate = base.SetDateTimeAsString("CreationDate", value); 
				
			}
		}

		public virtual string s_ModifiedBy
		{
			get 
			{ 
				return this.IsColumnNull("ModifiedBy") ? string.Empty : base.GetstringAsString("ModifiedBy");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("ModifiedBy");
				else
					this.ModifiedBy = base.SetstringAsString("ModifiedBy", value); 
				
			}
		}

		public virtual string s_Modified
		{
			get 
			{ 
				return this.IsColumnNull("Modified") ? string.Empty : base.GetDateTimeAsString("Modified");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("Modified");
				else
					this.Modified = base.SetDateTimeAsString("Modified", value); 
				
			}
		}

		/// <summary>
		/// The converted value is assigned through the CountryID property. Because the typed
		/// properties are virtual, an override of CountryID in a derived class also sees values
		/// written through this text form.
		/// </summary>
		public virtual string s_CountryID
		{
			get 
			{ 
				return this.IsColumnNull("CountryID") ? string.Empty : base.GetintAsString("CountryID");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("CountryID");
				else
					this.CountryID = base.SetintAsString("CountryID", value); 
				
			}
		}

		public virtual string s_GovernorateID
		{
			get 
			{ 
				return this.IsColumnNull("GovernorateID") ? string.Empty : base.GetintAsString("GovernorateID");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("GovernorateID");
				else
					this.GovernorateID = base.SetintAsString("GovernorateID", value); 
				
			}
		}

		/// <summary>
		/// For long columns the stored value is whatever SetlongAsString returns for the text,
		/// passed on through the AreaID setter.
		/// </summary>
		public virtual string s_AreaID
		{
			get 
			{ 
				return this.IsColumnNull("AreaID") ? string.Empty : base.GetlongAsString("AreaID");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("AreaID");
				else
					this.AreaID = base.SetlongAsString("AreaID", value); 
				
			}
		}

		public virtual string s_LastName
		{
			get 
			{ 
				return this.IsColumnNull("LastName") ? string.Empty : base.GetstringAsString("LastName");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("LastName");
				else
					this.LastName = base.SetstringAsString("LastName", value); 
				
			}
		}

		public virtual string s_MiddleName
		{
			get 
			{ 
				return this.IsColumnNull("MiddleName") ? string.Empty : base.GetstringAsString("MiddleName");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("MiddleName");
				else
					this.MiddleName = base.SetstringAsString("MiddleName", value); 
				
			}
		}

		/// <summary>
		/// Age is its own int column. Nothing in this class derives it from DOB, so the two are set
		/// independently.
		/// </summary>
		public virtual string s_Age
		{
			get 
			{ 
				return this.IsColumnNull("Age") ? string.Empty : base.GetintAsString("Age");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("Age");
				else
					this.Age = base.SetintAsString("Age", value); 
				
			}
		}

		public virtual string s_Gender
		{
			get 
			{ 
				return this.IsColumnNull("Gender") ? string.Empty : base.GetstringAsString("Gender");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("Gender");
				else
					this.Gender = base.SetstringAsString("Gender", value); 
				
			}
		}

		public virtual string s_BloodGroup
		{
			get 
			{ 
				return this.IsColumnNull("BloodGroup") ? string.Empty : base.GetstringAsString("BloodGroup");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("BloodGroup");
				else
					this.BloodGroup = base.SetstringAsString("BloodGroup", value); 
				
			}
		}

		public virtual string s_DOB
		{
			get 
			{ 
				return this.IsColumnNull("DOB") ? string.Empty : base.GetDateTimeAsString("DOB");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("DOB");
				else
					this.DOB = base.SetDateTimeAsString("DOB", value); 
				
			}
		}

		public virtual string s_NationalID
		{
			get 
			{ 
				return this.IsColumnNull("NationalID") ? string.Empty : base.GetstringAsString("NationalID");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("NationalID");
				else
					this.NationalID = base.SetstringAsString("NationalID", value); 
				
			}
		}

		/// <summary>
		/// Like the other text wrappers, this returns an empty string for a null ClinicID rather
		/// than a formatted number.
		/// </summary>
		public virtual string s_ClinicID
		{
			get 
			{ 
				return this.IsColumnNull("ClinicID") ? string.Empty : base.GetlongAsString("ClinicID");
			}
			set 
			{  
				if(string.Empty == value)
					this.SetColumnNull("ClinicID");
				else
					this.ClinicID = base.SetlongAsString("ClinicID", value); 
				
			}
		}

		#endregion		
		

		#endregion
		
		#region Parameters
		
		/// <summary>
		/// Factory for the SqlParameter objects used by the clause helpers. Each getter builds a
		/// new parameter on every call. This matters because an ADO.NET parameter can belong to
		/// only one parameter collection at a time, so one instance shared between queries would be
		/// rejected when added to a second one.
		/// </summary>
		protected class Parameters 
		{
			public static SqlParameter UserID
			{
				get
				{
					// Fixed-size types such as BigInt, Bit, Int and DateTime are given size 0, so
					// the size comes from the type itself.
					return new SqlParameter("@UserID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter ApplicationID
			{
				get
				{
					return new SqlParameter("@ApplicationID", SqlDbType.BigInt, 0);
				}
			}
			
			public static SqlParameter Active
			{
				get
				{
					// Bit is the type used for the bool columns Active and Expr1.
					return new SqlParameter("@Active", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter UserName
			{
				get
				{
					// Text parameters carry the column's NVarChar length, 250 here. A longer value
					// bound to a parameter with an explicit size is truncated to that many
					// characters when sent.
					return new SqlParameter("@UserName", SqlDbType.NVarChar, 250);
				}
			}
			
			public static SqlParameter Password
			{
				get
				{
					return new SqlParameter("@Password", SqlDbType.NVarChar, 250);
				}
			}
			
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
					// The Image parameter is sized at 2147483647, the largest value an int can
					// hold, so large binary values are not cut short by the parameter size.
					return new SqlParameter("@Photo", SqlDbType.Image, 2147483647);
				}
			}
			
			public static SqlParameter Expr1
			{
				get
				{
					return new SqlParameter("@Expr1", SqlDbType.Bit, 0);
				}
			}
			
			public static SqlParameter CreationDate
			{
				get
				{
					// DateTime is the type used for CreationDate, Modified and DOB.
					return new SqlParameter("@CreationDate", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter ModifiedBy
			{
				get
				{
					// ModifiedBy allows 500 characters, twice the 250 used for UserName, Password
					// and Email.
					return new SqlParameter("@ModifiedBy", SqlDbType.NVarChar, 500);
				}
			}
			
			public static SqlParameter Modified
			{
				get
				{
					return new SqlParameter("@Modified", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter CountryID
			{
				get
				{
					// Int rather than BigInt, to match the int property CountryID.
					return new SqlParameter("@CountryID", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter GovernorateID
			{
				get
				{
					return new SqlParameter("@GovernorateID", SqlDbType.Int, 0);
				}
			}
			
			public static SqlParameter AreaID
			{
				get
				{
					return new SqlParameter("@AreaID", SqlDbType.BigInt, 0);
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
			
			public static SqlParameter BloodGroup
			{
				get
				{
					// BloodGroup is the narrowest text parameter, at 5 characters.
					return new SqlParameter("@BloodGroup", SqlDbType.NVarChar, 5);
				}
			}
			
			public static SqlParameter DOB
			{
				get
				{
					return new SqlParameter("@DOB", SqlDbType.DateTime, 0);
				}
			}
			
			public static SqlParameter NationalID
			{
				get
				{
					return new SqlParameter("@NationalID", SqlDbType.NVarChar, 20);
				}
			}
			
			public static SqlParameter ClinicID
			{
				get
				{
					return new SqlParameter("@ClinicID", SqlDbType.BigInt, 0);
				}
			}
			
		}
		#endregion	
	
		#region Where Clause
		/// <summary>
		/// Builds filter conditions for this entity, with two accessors per column. The TearOff
		/// form adds a new WhereParameter to the entity's Query on every read. The property on this
		/// class caches the first one, so repeated reads of Where.UserID change one condition
		/// instead of adding more.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the owning entity so the tear-off helpers can reach its Query; the Where
			/// property passes the entity itself.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			
			}
			/// <summary>
			/// Created on first read and then reused. The tear-off object holds no per-column
			/// state, only the link back to this clause.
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
			/// Accessors here never cache. Reading TearOff.Age twice registers two separate Age
			/// conditions, which lets a caller put more than one condition on the same column, such
			/// as a lower and an upper bound.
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
						// The column name string ties the condition to its column, and the
						// parameter from Parameters supplies the SQL type and size.
						WhereParameter temp = new WhereParameter("UserID", _V_ApplicationUser.Parameters.UserID);
						// _entity is private to WhereClause but still reachable here, because a
						// nested class may use its enclosing class's private members. The
						// condition is registered at once, before the caller sets any value on it.
						this._clause._entity.Query.AddWhereParameter(temp);
						// The method returns the same instance it registered, so a value the
						// caller sets afterwards lands on the condition the Query holds.
						return temp;
					}
				}

				public WhereParameter ApplicationID
				{
					get
					{
						WhereParameter temp = new WhereParameter("ApplicationID", _V_ApplicationUser.Parameters.ApplicationID);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Active
				{
					get
					{
						WhereParameter temp = new WhereParameter("Active", _V_ApplicationUser.Parameters.Active);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter UserName
				{
					get
					{
						WhereParameter temp = new WhereParameter("UserName", _V_ApplicationUser.Parameters.UserName);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Password
				{
					get
					{
						WhereParameter temp = new WhereParameter("Password", _V_ApplicationUser.Parameters.Password);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter FirstName
				{
					get
					{
						WhereParameter temp = new WhereParameter("FirstName", _V_ApplicationUser.Parameters.FirstName);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Email
				{
					get
					{
						WhereParameter temp = new WhereParameter("Email", _V_ApplicationUser.Parameters.Email);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Mobile
				{
					get
					{
						WhereParameter temp = new WhereParameter("Mobile", _V_ApplicationUser.Parameters.Mobile);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Photo
				{
					get
					{
						WhereParameter temp = new WhereParameter("Photo", _V_ApplicationUser.Parameters.Photo);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Expr1
				{
					get
					{
						WhereParameter temp = new WhereParameter("Expr1", _V_ApplicationUser.Parameters.Expr1);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter CreationDate
				{
					get
					{
						WhereParameter temp = new WhereParameter("CreationDate", _V_ApplicationUser.Parameters.CreationDate);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter ModifiedBy
				{
					get
					{
						WhereParameter temp = new WhereParameter("ModifiedBy", _V_ApplicationUser.Parameters.ModifiedBy);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Modified
				{
					get
					{
						WhereParameter temp = new WhereParameter("Modified", _V_ApplicationUser.Parameters.Modified);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter CountryID
				{
					get
					{
						WhereParameter temp = new WhereParameter("CountryID", _V_ApplicationUser.Parameters.CountryID);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter GovernorateID
				{
					get
					{
						WhereParameter temp = new WhereParameter("GovernorateID", _V_ApplicationUser.Parameters.GovernorateID);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter AreaID
				{
					get
					{
						WhereParameter temp = new WhereParameter("AreaID", _V_ApplicationUser.Parameters.AreaID);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter LastName
				{
					get
					{
						WhereParameter temp = new WhereParameter("LastName", _V_ApplicationUser.Parameters.LastName);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter MiddleName
				{
					get
					{
						WhereParameter temp = new WhereParameter("MiddleName", _V_ApplicationUser.Parameters.MiddleName);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Age
				{
					get
					{
						WhereParameter temp = new WhereParameter("Age", _V_ApplicationUser.Parameters.Age);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter Gender
				{
					get
					{
						WhereParameter temp = new WhereParameter("Gender", _V_ApplicationUser.Parameters.Gender);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter BloodGroup
				{
					get
					{
						WhereParameter temp = new WhereParameter("BloodGroup", _V_ApplicationUser.Parameters.BloodGroup);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter DOB
				{
					get
					{
						WhereParameter temp = new WhereParameter("DOB", _V_ApplicationUser.Parameters.DOB);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter NationalID
				{
					get
					{
						WhereParameter temp = new WhereParameter("NationalID", _V_ApplicationUser.Parameters.NationalID);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}

				public WhereParameter ClinicID
				{
					get
					{
						WhereParameter temp = new WhereParameter("ClinicID", _V_ApplicationUser.Parameters.ClinicID);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}
				
				/// <summary>
				/// Back-reference used only to reach the clause's entity.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached accessor. The first read asks the tear-off, which registers a new condition,
			/// and stores it in _UserID_W. Later reads return that same object without registering
			/// again, until WhereClauseReset clears the cache.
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

			public WhereParameter UserName
			{
				get
				{
					if(_UserName_W == null)
					{
						_UserName_W = TearOff.UserName;
					}
					
					return _UserName_W;
				}
			}

			public WhereParameter Password
			{
				get
				{
					if(_Password_W == null)
					{
						_Password_W = TearOff.Password;
					}
					
					return _Password_W;
				}
			}

			public WhereParameter FirstName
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

			public WhereParameter Expr1
			{
				get
				{
					if(_Expr1_W == null)
					{
						_Expr1_W = TearOff.Expr1;
					}
					
					return _Expr1_W;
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

			public WhereParameter CountryID
			{
				get
				{
					if(_CountryID_W == null)
					{
						_CountryID_W = TearOff.CountryID;
					}
					
					return _CountryID_W;
				}
			}

			public WhereParameter GovernorateID
			{
				get
				{
					if(_GovernorateID_W == null)
					{
						_GovernorateID_W = TearOff.GovernorateID;
					}
					
					return _GovernorateID_W;
				}
			}

			public WhereParameter AreaID
			{
				get
				{
					if(_AreaID_W == null)
					{
						_AreaID_W = TearOff.AreaID;
					}
					
					return _AreaID_W;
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

			public WhereParameter BloodGroup
			{
				get
				{
					if(_BloodGroup_W == null)
					{
						_BloodGroup_W = TearOff.BloodGroup;
					}
					
					return _BloodGroup_W;
				}
			}

			public WhereParameter DOB
			{
				get
				{
					if(_DOB_W == null)
					{
						_DOB_W = TearOff.DOB;
					}
					
					return _DOB_W;
				}
			}

			public WhereParameter NationalID
			{
				get
				{
					if(_NationalID_W == null)
					{
						_NationalID_W = TearOff.NationalID;
					}
					
					return _NationalID_W;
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


			/// <summary>
			/// Clears every cached condition, then empties the Query's where list, and both steps
			/// are needed. Clearing only the cache would leave the old conditions applied to the
			/// next load. Emptying only the Query's list would let the cached accessors return
			/// objects that are no longer registered, so values set on them would have no effect.
			/// </summary>
			public void WhereClauseReset()
			{
			
				// Each slot is set to null so that the next cached read calls the tear-off and
				// registers a new condition.
				_UserID_W = null;
			
				_ApplicationID_W = null;
			
				_Active_W = null;
			
				_UserName_W = null;
			
				_Password_W = null;
			
				_FirstName_W = null;
			
				_Email_W = null;
			
				_Mobile_W = null;
			
				_Photo_W = null;
			
				_Expr1_W = null;
			
				_CreationDate_W = null;
			
				_ModifiedBy_W = null;
			
				_Modified_W = null;
			
				_CountryID_W = null;
			
				_GovernorateID_W = null;
			
				_AreaID_W = null;
			
				_LastName_W = null;
			
				_MiddleName_W = null;
			
				_Age_W = null;
			
				_Gender_W = null;
			
				_BloodGroup_W = null;
			
				_DOB_W = null;
			
				_NationalID_W = null;
			
				_ClinicID_W = null;
			
				// Runs after all cache slots are cleared, so the cache and the Query's list end up
				// empty together.
				this._entity.Query.FlushWhereParameters();
			
			}
			
			/// <summary>
			/// One cache slot per column, null until that column's cached accessor is first read.
			/// </summary>
			private WhereParameter _UserID_W = null;
			private WhereParameter _ApplicationID_W = null;
			private WhereParameter _Active_W = null;
			private WhereParameter _UserName_W = null;
			private WhereParameter _Password_W = null;
			private WhereParameter _FirstName_W = null;
			private WhereParameter _Email_W = null;
			private WhereParameter _Mobile_W = null;
			private WhereParameter _Photo_W = null;
			private WhereParameter _Expr1_W = null;
			private WhereParameter _CreationDate_W = null;
			private WhereParameter _ModifiedBy_W = null;
			private WhereParameter _Modified_W = null;
			private WhereParameter _CountryID_W = null;
			private WhereParameter _GovernorateID_W = null;
			private WhereParameter _AreaID_W = null;
			private WhereParameter _LastName_W = null;
			private WhereParameter _MiddleName_W = null;
			private WhereParameter _Age_W = null;
			private WhereParameter _Gender_W = null;
			private WhereParameter _BloodGroup_W = null;
			private WhereParameter _DOB_W = null;
			private WhereParameter _NationalID_W = null;
			private WhereParameter _ClinicID_W = null;
	
			/// <summary>
			/// Owning entity, set once by the constructor; conditions pile up on its Query.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created lazily by the TearOff getter.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Created on first read and kept until FlushData nulls _whereClause, so cached conditions
		/// last as long as this clause object does.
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
		/// Backing field for Where; FlushData resets it to null.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Same structure as WhereClause, but for aggregate expressions. Cached accessors register
		/// an AggregateParameter once per column, TearOff accessors register a new one on every
		/// read, and AggregateClauseReset clears both the cache and the Query's aggregate list.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			
			}
			/// <summary>
			/// Built once on first read, as in WhereClause.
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
			/// Each read adds another AggregateParameter for the column, so two reads of
			/// TearOff.Age give two separate aggregate entries on the Query.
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
						// Uses the same Parameters factory as the where side, so an aggregate on a
						// column binds with that column's type and size.
						AggregateParameter temp = new AggregateParameter("UserID", _V_ApplicationUser.Parameters.UserID);
						// Registered on the aggregate list, which is separate from the where
						// conditions; WhereClauseReset does not touch it.
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter ApplicationID
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("ApplicationID", _V_ApplicationUser.Parameters.ApplicationID);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Active
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("Active", _V_ApplicationUser.Parameters.Active);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter UserName
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("UserName", _V_ApplicationUser.Parameters.UserName);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Password
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("Password", _V_ApplicationUser.Parameters.Password);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter FirstName
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("FirstName", _V_ApplicationUser.Parameters.FirstName);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Email
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("Email", _V_ApplicationUser.Parameters.Email);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Mobile
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("Mobile", _V_ApplicationUser.Parameters.Mobile);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Photo
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("Photo", _V_ApplicationUser.Parameters.Photo);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Expr1
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("Expr1", _V_ApplicationUser.Parameters.Expr1);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter CreationDate
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("CreationDate", _V_ApplicationUser.Parameters.CreationDate);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter ModifiedBy
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("ModifiedBy", _V_ApplicationUser.Parameters.ModifiedBy);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Modified
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("Modified", _V_ApplicationUser.Parameters.Modified);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter CountryID
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("CountryID", _V_ApplicationUser.Parameters.CountryID);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter GovernorateID
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("GovernorateID", _V_ApplicationUser.Parameters.GovernorateID);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter AreaID
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("AreaID", _V_ApplicationUser.Parameters.AreaID);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter LastName
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("LastName", _V_ApplicationUser.Parameters.LastName);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter MiddleName
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("MiddleName", _V_ApplicationUser.Parameters.MiddleName);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Age
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("Age", _V_ApplicationUser.Parameters.Age);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter Gender
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("Gender", _V_ApplicationUser.Parameters.Gender);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter BloodGroup
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("BloodGroup", _V_ApplicationUser.Parameters.BloodGroup);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter DOB
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("DOB", _V_ApplicationUser.Parameters.DOB);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter NationalID
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("NationalID", _V_ApplicationUser.Parameters.NationalID);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				public AggregateParameter ClinicID
				{
					get
					{
						AggregateParameter temp = new AggregateParameter("ClinicID", _V_ApplicationUser.Parameters.ClinicID);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}
				
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached per column as on the where side. The fields keep the _W suffix even though
			/// they hold aggregate parameters.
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

			public AggregateParameter UserName
			{
				get
				{
					if(_UserName_W == null)
					{
						_UserName_W = TearOff.UserName;
					}
					
					return _UserName_W;
				}
			}

			public AggregateParameter Password
			{
				get
				{
					if(_Password_W == null)
					{
						_Password_W = TearOff.Password;
					}
					
					return _Password_W;
				}
			}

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

			public AggregateParameter Expr1
			{
				get
				{
					if(_Expr1_W == null)
					{
						_Expr1_W = TearOff.Expr1;
					}
					
					return _Expr1_W;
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

			public AggregateParameter CountryID
			{
				get
				{
					if(_CountryID_W == null)
					{
						_CountryID_W = TearOff.CountryID;
					}
					
					return _CountryID_W;
				}
			}

			public AggregateParameter GovernorateID
			{
				get
				{
					if(_GovernorateID_W == null)
					{
						_GovernorateID_W = TearOff.GovernorateID;
					}
					
					return _GovernorateID_W;
				}
			}

			public AggregateParameter AreaID
			{
				get
				{
					if(_AreaID_W == null)
					{
						_AreaID_W = TearOff.AreaID;
					}
					
					return _AreaID_W;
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

			public AggregateParameter BloodGroup
			{
				get
				{
					if(_BloodGroup_W == null)
					{
						_BloodGroup_W = TearOff.BloodGroup;
					}
					
					return _BloodGroup_W;
				}
			}

			public AggregateParameter DOB
			{
				get
				{
					if(_DOB_W == null)
					{
						_DOB_W = TearOff.DOB;
					}
					
					return _DOB_W;
				}
			}

			public AggregateParameter NationalID
			{
				get
				{
					if(_NationalID_W == null)
					{
						_NationalID_W = TearOff.NationalID;
					}
					
					return _NationalID_W;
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

			/// <summary>
			/// Resets only the aggregate side; where conditions on the same entity stay registered.
			/// The cache and the Query's aggregate list are cleared together, so a later cached
			/// read registers a fresh parameter.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				// Slots are nulled before the flush below, matching the order in WhereClauseReset.
				_UserID_W = null;
			
				_ApplicationID_W = null;
			
				_Active_W = null;
			
				_UserName_W = null;
			
				_Password_W = null;
			
				_FirstName_W = null;
			
				_Email_W = null;
			
				_Mobile_W = null;
			
				_Photo_W = null;
			
				_Expr1_W = null;
			
				_CreationDate_W = null;
			
				_ModifiedBy_W = null;
			
				_Modified_W = null;
			
				_CountryID_W = null;
			
				_GovernorateID_W = null;
			
				_AreaID_W = null;
			
				_LastName_W = null;
			
				_MiddleName_W = null;
			
				_Age_W = null;
			
				_Gender_W = null;
			
				_BloodGroup_W = null;
			
				_DOB_W = null;
			
				_NationalID_W = null;
			
				_ClinicID_W = null;
			
				this._entity.Query.FlushAggregateParameters();
			
			}
			
			/// <summary>
			/// Cache slots for the aggregate accessors, one per column, null until first read.
			/// </summary>
			private AggregateParameter _UserID_W = null;
			private AggregateParameter _ApplicationID_W = null;
			private AggregateParameter _Active_W = null;
			private AggregateParameter _UserName_W = null;
			private AggregateParameter _Password_W = null;
			private AggregateParameter _FirstName_W = null;
			private AggregateParameter _Email_W = null;
			private AggregateParameter _Mobile_W = null;
			private AggregateParameter _Photo_W = null;
			private AggregateParameter _Expr1_W = null;
			private AggregateParameter _CreationDate_W = null;
			private AggregateParameter _ModifiedBy_W = null;
			private AggregateParameter _Modified_W = null;
			private AggregateParameter _CountryID_W = null;
			private AggregateParameter _GovernorateID_W = null;
			private AggregateParameter _AreaID_W = null;
			private AggregateParameter _LastName_W = null;
			private AggregateParameter _MiddleName_W = null;
			private AggregateParameter _Age_W = null;
			private AggregateParameter _Gender_W = null;
			private AggregateParameter _BloodGroup_W = null;
			private AggregateParameter _DOB_W = null;
			private AggregateParameter _NationalID_W = null;
			private AggregateParameter _ClinicID_W = null;
	
			/// <summary>
			/// Owning entity whose Query collects the aggregate parameters.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}

		/// <summary>
		/// Created lazily on first read, bound to this entity, and dropped by FlushData.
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
		/// Backing field for Aggregate; null until first use and again after FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		#endregion

		/// <summary>
		/// Returns null instead of a command, so this entity builds no insert SQL of its own. The
		/// update and delete builders below return null as well.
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

		#region ColumnNames
		/// <summary>
		/// Column name constants. Each one matches its property name exactly, so the lookup tables
		/// below map every listed name to itself.
		/// </summary>
		public class ColumnNames
		{ 
			
			public const string UserID = "UserID";
			public const string ApplicationID = "ApplicationID";
			public const string Active = "Active";
			public const string UserName = "UserName";
			public const string Password = "Password";
			public const string FirstName = "FirstName";
			public const string Email = "Email";
			public const string Mobile = "Mobile";
			public const string Photo = "Photo";
			public const string Expr1 = "Expr1";
			public const string CreationDate = "CreationDate";
			public const string ModifiedBy = "ModifiedBy";
			public const string Modified = "Modified";
			public const string CountryID = "CountryID";
			public const string GovernorateID = "GovernorateID";
			public const string AreaID = "AreaID";
			public const string LastName = "LastName";
			public const string MiddleName = "MiddleName";
			public const string Age = "Age";
			public const string Gender = "Gender";
			public const string BloodGroup = "BloodGroup";
			public const string DOB = "DOB";
			public const string NationalID = "NationalID";
			public const string ClinicID = "ClinicID";

			/// <summary>
			/// Turns a column name into a property name through a Hashtable filled on the first
			/// call. Lookups are case-sensitive, and a name not in the table gives null, because
			/// the Hashtable indexer returns null for a missing key and the string cast passes it
			/// through. For example, "AreaID" returns "AreaID", while "areaid" returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built only once and kept in the static field for later calls.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys come from ColumnNames and values from PropertyNames. Both hold
					// identical strings, so the result equals the key for every listed column.
					ht[UserID] = _V_ApplicationUser.PropertyNames.UserID;
					ht[ApplicationID] = _V_ApplicationUser.PropertyNames.ApplicationID;
					ht[Active] = _V_ApplicationUser.PropertyNames.Active;
					ht[UserName] = _V_ApplicationUser.PropertyNames.UserName;
					ht[Password] = _V_ApplicationUser.PropertyNames.Password;
					ht[FirstName] = _V_ApplicationUser.PropertyNames.FirstName;
					ht[Email] = _V_ApplicationUser.PropertyNames.Email;
					ht[Mobile] = _V_ApplicationUser.PropertyNames.Mobile;
					ht[Photo] = _V_ApplicationUser.PropertyNames.Photo;
					ht[Expr1] = _V_ApplicationUser.PropertyNames.Expr1;
					ht[CreationDate] = _V_ApplicationUser.PropertyNames.CreationDate;
					ht[ModifiedBy] = _V_ApplicationUser.PropertyNames.ModifiedBy;
					ht[Modified] = _V_ApplicationUser.PropertyNames.Modified;
					ht[CountryID] = _V_ApplicationUser.PropertyNames.CountryID;
					ht[GovernorateID] = _V_ApplicationUser.PropertyNames.GovernorateID;
					ht[AreaID] = _V_ApplicationUser.PropertyNames.AreaID;
					ht[LastName] = _V_ApplicationUser.PropertyNames.LastName;
					ht[MiddleName] = _V_ApplicationUser.PropertyNames.MiddleName;
					ht[Age] = _V_ApplicationUser.PropertyNames.Age;
					ht[Gender] = _V_ApplicationUser.PropertyNames.Gender;
					ht[BloodGroup] = _V_ApplicationUser.PropertyNames.BloodGroup;
					ht[DOB] = _V_ApplicationUser.PropertyNames.DOB;
					ht[NationalID] = _V_ApplicationUser.PropertyNames.NationalID;
					ht[ClinicID] = _V_ApplicationUser.PropertyNames.ClinicID;

				}
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static table shared by all callers; it is separate from the table in PropertyNames.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property name constants, the reverse side of ColumnNames.
		/// </summary>
		public class PropertyNames
		{ 
			
			public const string UserID = "UserID";
			public const string ApplicationID = "ApplicationID";
			public const string Active = "Active";
			public const string UserName = "UserName";
			public const string Password = "Password";
			public const string FirstName = "FirstName";
			public const string Email = "Email";
			public const string Mobile = "Mobile";
			public const string Photo = "Photo";
			public const string Expr1 = "Expr1";
			public const string CreationDate = "CreationDate";
			public const string ModifiedBy = "ModifiedBy";
			public const string Modified = "Modified";
			public const string CountryID = "CountryID";
			public const string GovernorateID = "GovernorateID";
			public const string AreaID = "AreaID";
			public const string LastName = "LastName";
			public const string MiddleName = "MiddleName";
			public const string Age = "Age";
			public const string Gender = "Gender";
			public const string BloodGroup = "BloodGroup";
			public const string DOB = "DOB";
			public const string NationalID = "NationalID";
			public const string ClinicID = "ClinicID";

			/// <summary>
			/// Same lazy pattern as ToPropertyName, in the other direction: filled on the first
			/// call, keyed by property name, and null for names not listed.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are property names and values are the matching column names.
					ht[UserID] = _V_ApplicationUser.ColumnNames.UserID;
					ht[ApplicationID] = _V_ApplicationUser.ColumnNames.ApplicationID;
					ht[Active] = _V_ApplicationUser.ColumnNames.Active;
					ht[UserName] = _V_ApplicationUser.ColumnNames.UserName;
					ht[Password] = _V_ApplicationUser.ColumnNames.Password;
					ht[FirstName] = _V_ApplicationUser.ColumnNames.FirstName;
					ht[Email] = _V_ApplicationUser.ColumnNames.Email;
					ht[Mobile] = _V_ApplicationUser.ColumnNames.Mobile;
					ht[Photo] = _V_ApplicationUser.ColumnNames.Photo;
					ht[Expr1] = _V_ApplicationUser.ColumnNames.Expr1;
					ht[CreationDate] = _V_ApplicationUser.ColumnNames.CreationDate;
					ht[ModifiedBy] = _V_ApplicationUser.ColumnNames.ModifiedBy;
					ht[Modified] = _V_ApplicationUser.ColumnNames.Modified;
					ht[CountryID] = _V_ApplicationUser.ColumnNames.CountryID;
					ht[GovernorateID] = _V_ApplicationUser.ColumnNames.GovernorateID;
					ht[AreaID] = _V_ApplicationUser.ColumnNames.AreaID;
					ht[LastName] = _V_ApplicationUser.ColumnNames.LastName;
					ht[MiddleName] = _V_ApplicationUser.ColumnNames.MiddleName;
					ht[Age] = _V_ApplicationUser.ColumnNames.Age;
					ht[Gender] = _V_ApplicationUser.ColumnNames.Gender;
					ht[BloodGroup] = _V_ApplicationUser.ColumnNames.BloodGroup;
					ht[DOB] = _V_ApplicationUser.ColumnNames.DOB;
					ht[NationalID] = _V_ApplicationUser.ColumnNames.NationalID;
					ht[ClinicID] = _V_ApplicationUser.ColumnNames.ClinicID;

				}
				// Casting a missing entry gives null rather than throwing.
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ text properties. Each one is the s_ prefix plus the column name, for
		/// example s_AreaID for AreaID. Unlike the other two name classes, this one has no lookup
		/// method.
		/// </summary>
		public class StringPropertyNames
		{ 
			
			public const string UserID = "s_UserID";
			public const string ApplicationID = "s_ApplicationID";
			public const string Active = "s_Active";
			public const string UserName = "s_UserName";
			public const string Password = "s_Password";
			public const string FirstName = "s_FirstName";
			public const string Email = "s_Email";
			public const string Mobile = "s_Mobile";
			public const string Photo = "s_Photo";
			public const string Expr1 = "s_Expr1";
			public const string CreationDate = "s_CreationDate";
			public const string ModifiedBy = "s_ModifiedBy";
			public const string Modified = "s_Modified";
			public const string CountryID = "s_CountryID";
			public const string GovernorateID = "s_GovernorateID";
			public const string AreaID = "s_AreaID";
			public const string LastName = "s_LastName";
			public const string MiddleName = "s_MiddleName";
			public const string Age = "s_Age";
			public const string Gender = "s_Gender";
			public const string BloodGroup = "s_BloodGroup";
			public const string DOB = "s_DOB";
			public const string NationalID = "s_NationalID";
			public const string ClinicID = "s_ClinicID";

		}
		#endregion
		
	}
}
