/*
 * Typed Area entity on BaseEntityClass. It exposes the Name column and loads one row by key
 * through a stored procedure. Call LoadByPrimaryKey first; Name then reads the value loaded from
 * the procedure's result.
 */
namespace FenroDor
{
	public abstract class _Area : BaseEntityClass
	{
		public _Area()
		{
			this.QuerySource = "Area";
			this.MappingName = "Area";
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
			parameters.Add(_Area.Parameters.ID, ID);
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_AreaLoadByPrimaryKey]", parameters);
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
		
		/// <summary>
		/// ID is the only parameter here, and LoadByPrimaryKey is its only user.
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
		}
		#endregion
	}
}
