/*
 * Maps the TreatmentGroup source to an int ID and a Name, each read and written by column name
 * through the base entity's accessors. Its insert, update and delete command hooks return null,
 * and it defines no Where clause or text-form properties.
 */
namespace FenroDor
{
	public abstract class _TreatmentGroup : BaseEntityClass
	{
		public _TreatmentGroup()
		{
			this.QuerySource = "TreatmentGroup";
			this.MappingName = "TreatmentGroup";
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			base.FlushData();
		}
		
		public virtual int ID
		{
			get
			{
				return base.Getint("ID");
			}
			set
			{
				base.Setint("ID", value);
			}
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
	}
}
