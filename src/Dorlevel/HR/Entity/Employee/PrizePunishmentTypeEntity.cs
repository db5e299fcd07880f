using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
	/// <summary>
	/// Ödül Ceza Tipi
	/// </summary>
	public class PrizePunishmentTypeEntity:CodeNameEntity,IHaveStamp
	{
		#region Properties
		/// <summary>
		/// Kod
		/// </summary>
		[HRDisplayName(LangEmployee.CODE)]
		public override string Code { get; set; }

		/// <summary>
		/// Ad
		/// </summary>
		[HRDisplayName(LangEmployee.PRIZEPUNISHMENTTYPEENTITY_NAME)]
		public override string Name { get; set; }
		#endregion

		#region IHaveStamp Members
		/// <summary>
		/// Members required by IHaveStamp. EID is not overridden in this class and is inherited
		/// from CodeNameEntity.
		/// </summary>
		public virtual string InsertedBy { get; set; }
		public virtual Nullable<DateTime> InsertDate { get; set; }
		public virtual string UpdatedBy { get; set; }
		public virtual Nullable<DateTime> UpdateDate { get; set; }
		public virtual bool NoAutoStamp { get; set; }
		#endregion
	}
}
