/*
 * Maps the MedicalHistory source to an int ID, a Name and a Description through the base entity's
 * column accessors. s_ID gives ID as text, with an empty string standing for a database null. The
 * insert, update and delete command hooks return null.
 */
namespace FenroDor
{
	public abstract class _MedicalHistory : BaseEntityClass
	{
		public _MedicalHistory()
		{
			this.QuerySource = "MedicalHistory";
			this.MappingName = "MedicalHistory";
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
		
		public virtual string Description
		{
			get
			{
				return base.Getstring("Description");
			}
			set
			{
				base.Setstring("Description", value);
			}
		}
		
		/// <summary>
		/// An empty string means a null column both ways; other text goes through SetintAsString
		/// into ID.
		/// </summary>
		public virtual string s_ID
		{
			get
			{
				return base.IsColumnNull("ID") ? string.Empty : base.GetintAsString("ID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ID");
				else
					this.ID = base.SetintAsString("ID", value);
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
		
		/// <summary>
		/// Lists only Name; its value equals the literal the Name property passes to the base
		/// class.
		/// </summary>
		public class ColumnNames
		{
			public const string Name = "Name";
		}
	}
}
