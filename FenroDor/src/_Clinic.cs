/*
 * Typed Clinic entity on BaseEntityClass with Name, Active and Logo columns. Rows can be loaded by
 * key through a stored procedure. The constructor names the Clinic source. LoadByPrimaryKey then
 * fills the row that the properties read and write. No filter builder is offered, so key lookup is
 * this class's only query path.
 */
namespace FenroDor
{
	public abstract class _Clinic : BaseEntityClass
	{
		public _Clinic()
		{
			this.QuerySource = "Clinic";
			this.MappingName = "Clinic";
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			base.FlushData();
		}
		
		public virtual bool LoadByPrimaryKey(long ID)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_Clinic.Parameters.ID, ID);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ClinicLoadByPrimaryKey]", parameters);
		}
		
		public virtual string Name
		{
			get
			{
				return base.Getstring("Name");
			}
			set
			{
				base.Setstring("Name", value);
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
		
		/// <summary>
		/// Logo column handled as a byte array through GetByteArray and SetByteArray.
		/// </summary>
		public virtual byte[] Logo
		{
			get
			{
				return base.GetByteArray("Logo");
			}
			set
			{
				base.SetByteArray("Logo", value);
			}
		}
		
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			return null;
		}
		
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			return null;
		}
		
		#region Parameters
		
		protected class Parameters
		{
			public static System.Data.SqlClient.SqlParameter ID
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.BigInt, 0);
				}
			}
		}
		#endregion
	}
}
