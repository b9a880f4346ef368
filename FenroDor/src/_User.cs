/*
 * Maps rows of the User source to typed properties and to SQL Server stored procedures for loading
 * by key, inserting and updating. Each property reads or writes one column by name through the
 * base entity's accessors. The s_ properties add a text form where an empty string stands for a
 * database null. GetInsertCommand and GetUpdateCommand take the same twenty-one parameters from
 * CreateParameters, and only the insert marks @ID as output. The Where property lazily builds a
 * WhereClause that adds ID, UserName, Email and Mobile filters to the entity's query, and
 * FlushData drops it.
 */
namespace FenroDor
{
	public abstract class _User : BaseEntityClass
	{
		/// <summary>
		/// Null until Where is first read, and set back to null by FlushData.
		/// </summary>
		private _User.WhereClause _whereClause = null;
		public _User()
		{
			this.QuerySource = "User";
			this.MappingName = "User";
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Clearing the clause first means a later Where read starts with empty caches instead
			// of parameters from before the flush.
			_whereClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Loads through proc_UserLoadByPrimaryKey, named with the schema prefix inside brackets
		/// like the insert and update procedures. The result is whatever LoadFromSql reports.
		/// </summary>
		public virtual bool LoadByPrimaryKey(long ID)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			// The key is a fresh @ID BigInt SqlParameter and the value is the id, so one entry
			// carries the name, type and value the base class needs.
			parameters.Add(_User.Parameters.ID, ID);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_UserLoadByPrimaryKey]", parameters);
		}
		
		public virtual long ID
		{
			get
			{
				return base.Getlong("ID");
			}
			set
			{
				base.Setlong("ID", value);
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
		/// Raw bytes of the Photo column, sent as an Image parameter on both insert and update.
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
		
		/// <summary>
		/// DOB is a DateTime column; s_DOB converts it to and from text through the base class
		/// helpers.
		/// </summary>
		public virtual System.DateTime DOB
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
		
		/// <summary>
		/// CountryID and GovernorateID are int while AreaID is long, each matching the Int or
		/// BigInt parameter bound to its column.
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
		
		public virtual System.DateTime CreationDate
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
		
		public virtual System.DateTime Modified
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
		/// The getter returns an empty string for a null ID and the base class's text form
		/// otherwise. Setting "7" passes that text to SetlongAsString and assigns the long it
		/// returns through ID.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return base.IsColumnNull("ID") ? string.Empty : base.GetlongAsString("ID");
			}
			set
			{
				// Only an exact empty string becomes a column null; this check holds for every s_
				// setter here, and a null value falls to the else branch.
				if(string.Empty == value)
					this.SetColumnNull("ID");
				else
					this.ID = base.SetlongAsString("ID", value);
			}
		}
		
		/// <summary>
		/// Mobile is already a string, so this form differs from Mobile only in how nulls are
		/// handled. A null column reads as an empty string, and setting an empty string stores a
		/// null instead of empty text.
		/// </summary>
		public virtual string s_Mobile
		{
			get
			{
				return base.IsColumnNull("Mobile") ? string.Empty : base.GetstringAsString("Mobile");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Mobile");
				else
					this.Mobile = base.SetstringAsString("Mobile", value);
			}
		}
		
		/// <summary>
		/// For a null Age the getter gives an empty string. Setting "30" sends that text through
		/// SetintAsString and assigns the result to Age.
		/// </summary>
		public virtual string s_Age
		{
			get
			{
				return base.IsColumnNull("Age") ? string.Empty : base.GetintAsString("Age");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Age");
				else
					this.Age = base.SetintAsString("Age", value);
			}
		}
		
		/// <summary>
		/// Conversion both ways is left to GetDateTimeAsString and SetDateTimeAsString, so the
		/// accepted and produced text format is set there.
		/// </summary>
		public virtual string s_DOB
		{
			get
			{
				return base.IsColumnNull("DOB") ? string.Empty : base.GetDateTimeAsString("DOB");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("DOB");
				else
					this.DOB = base.SetDateTimeAsString("DOB", value);
			}
		}
		
		/// <summary>
		/// Same empty-string-means-null rule as s_Age, applied to CountryID.
		/// </summary>
		public virtual string s_CountryID
		{
			get
			{
				return base.IsColumnNull("CountryID") ? string.Empty : base.GetintAsString("CountryID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("CountryID");
				else
					this.CountryID = base.SetintAsString("CountryID", value);
			}
		}
		
		/// <summary>
		/// Same rule for GovernorateID, with int conversion through the base class.
		/// </summary>
		public virtual string s_GovernorateID
		{
			get
			{
				return base.IsColumnNull("GovernorateID") ? string.Empty : base.GetintAsString("GovernorateID");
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
		/// Same rule for AreaID, but converted as a long to match its BigInt column.
		/// </summary>
		public virtual string s_AreaID
		{
			get
			{
				return base.IsColumnNull("AreaID") ? string.Empty : base.GetlongAsString("AreaID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("AreaID");
				else
					this.AreaID = base.SetlongAsString("AreaID", value);
			}
		}
		
		/// <summary>
		/// One clause per entity, reused until FlushData clears the field, so every filter set
		/// through Where lands in the same query.
		/// </summary>
		public _User.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _User.WhereClause(this);
				}
				return _whereClause;
			}
		}
		
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UserInsert]";
			CreateParameters(cmd);
			// Parameters.ID is created only to read the name "@ID", which finds the parameter
			// CreateParameters already added.
			System.Data.SqlClient.SqlParameter p = cmd.Parameters[Parameters.ID.ParameterName];
			p.Direction = System.Data.ParameterDirection.Output;
			return cmd;
		}
		
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_UserUpdate]";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Adds one fresh parameter for each of the twenty-one columns, in property order.
		/// SourceColumn ties each to its DataColumn, and Current makes a data adapter send the
		/// row's edited values.
		/// </summary>
		private System.Data.IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{
			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(Parameters.ID);
			p.SourceColumn = "ID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.UserName);
			p.SourceColumn = "UserName";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Password);
			p.SourceColumn = "Password";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.FirstName);
			p.SourceColumn = "FirstName";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.MiddleName);
			p.SourceColumn = "MiddleName";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.LastName);
			p.SourceColumn = "LastName";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Email);
			p.SourceColumn = "Email";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Mobile);
			p.SourceColumn = "Mobile";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Photo);
			p.SourceColumn = "Photo";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Active);
			p.SourceColumn = "Active";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Age);
			p.SourceColumn = "Age";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Gender);
			p.SourceColumn = "Gender";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.BloodGroup);
			p.SourceColumn = "BloodGroup";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.DOB);
			p.SourceColumn = "DOB";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.NationalID);
			p.SourceColumn = "NationalID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.CountryID);
			p.SourceColumn = "CountryID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.GovernorateID);
			p.SourceColumn = "GovernorateID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.AreaID);
			p.SourceColumn = "AreaID";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.CreationDate);
			p.SourceColumn = "CreationDate";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Modified);
			p.SourceColumn = "Modified";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.ModifiedBy);
			p.SourceColumn = "ModifiedBy";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}
		
		#region Parameters
		
		/// <summary>
		/// Every getter returns a new SqlParameter, since one parameter cannot sit in two
		/// collections. The NVarChar sizes bound text length, such as 50 for the name parts, 20 for
		/// Mobile and NationalID, and 5 for BloodGroup. Fixed-width types pass 0 because their type
		/// sets the width.
		/// </summary>
		protected class Parameters
		{
			public static System.Data.SqlClient.SqlParameter ID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter UserName
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@UserName", System.Data.SqlDbType.NVarChar, 250);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Password
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Password", System.Data.SqlDbType.NVarChar, 250);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter FirstName
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@FirstName", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter MiddleName
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@MiddleName", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter LastName
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@LastName", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Email
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Email", System.Data.SqlDbType.NVarChar, 250);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Mobile
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Mobile", System.Data.SqlDbType.NVarChar, 20);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Photo
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Photo", System.Data.SqlDbType.Image, 2147483647);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Active
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Active", System.Data.SqlDbType.Bit, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Age
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Age", System.Data.SqlDbType.Int, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Gender
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Gender", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter BloodGroup
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@BloodGroup", System.Data.SqlDbType.NVarChar, 5);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter DOB
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@DOB", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter NationalID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@NationalID", System.Data.SqlDbType.NVarChar, 20);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter CountryID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@CountryID", System.Data.SqlDbType.Int, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter GovernorateID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@GovernorateID", System.Data.SqlDbType.Int, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter AreaID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@AreaID", System.Data.SqlDbType.BigInt, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter CreationDate
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@CreationDate", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Modified
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Modified", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter ModifiedBy
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ModifiedBy", System.Data.SqlDbType.NVarChar, 250);
				}
			}
		}
		#endregion
		
		#region WhereClause
		
		/// <summary>
		/// Gives cached filters on ID, UserName, Email and Mobile; no other User column can be
		/// filtered through this clause.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause; the cached properties below draw their first parameter from
			/// it.
			/// </summary>
			public _User.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _User.WhereClause.TearOffWhereParameter(this);
					}
					return _tearOff;
				}
			}
			
			#region WhereParameter TearOff's
			/// <summary>
			/// Each property read builds a new WhereParameter and adds it to the entity's query
			/// immediately. Two reads of Email give two independent Email conditions, for example a
			/// lower and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_User.WhereClause clause)
				{
					this._clause = clause;
				}
				
				public MyGeneration.dOOdads.WhereParameter ID
				{
					get
					{
						// The column name plus a fresh typed @ID parameter gives the condition its
						// SQL type.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("ID", _User.Parameters.ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter UserName
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("UserName", _User.Parameters.UserName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Email
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Email", _User.Parameters.Email);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public MyGeneration.dOOdads.WhereParameter Mobile
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Mobile", _User.Parameters.Mobile);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				private _User.WhereClause _clause;
			}
			#endregion
			
			/// <summary>
			/// The first read takes one parameter from TearOff, which adds it to the query; later
			/// reads return the same object and add nothing.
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
			
			public MyGeneration.dOOdads.WhereParameter UserName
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
			
			public MyGeneration.dOOdads.WhereParameter Email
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
			
			public MyGeneration.dOOdads.WhereParameter Mobile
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
			
			/// <summary>
			/// Resets the four caches and flushes the query's where list together, so a later
			/// Where.ID read adds a new parameter to the emptied query instead of returning a
			/// detached one.
			/// </summary>
			public void WhereClauseReset()
			{
				_ID_W = null;
				_UserName_W = null;
				_Email_W = null;
				_Mobile_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private MyGeneration.dOOdads.BusinessEntity _entity;
			private _User.WhereClause.TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// One cached parameter per filterable column; null means that column has no condition
			/// from this clause yet.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _ID_W = null;
			private MyGeneration.dOOdads.WhereParameter _UserName_W = null;
			private MyGeneration.dOOdads.WhereParameter _Email_W = null;
			private MyGeneration.dOOdads.WhereParameter _Mobile_W = null;
		}
		#endregion
	}
}
