using System;
using Dorlevel.Framework.DTO.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Catalogs.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
	/// <summary>
	/// Ödül Ceza Süreci
	/// </summary>
	public class PrizePunishmentProcessEntity:NEntity,IHaveStamp
	{
		#region Properties
		/// <summary>
		/// Numeric key of the process row. EID is built from it.
		/// </summary>
		public virtual int PrizePunishmentProcessId { get; set; }

		/// <summary>
		/// Durum Tarihi
		/// </summary>
		[HRDisplayName(LangEmployee.PRIZEPUNISHMENTPROCESS_SITUAYIONDATE)]
		[NDataType(global::System.ComponentModel.DataAnnotations.DataType.Date)]
		public virtual DateTime? SituationDate { get; set; }

		/// <summary>
		/// Durum Veren
		/// </summary>
		[HRDisplayName(LangEmployee.PRIZEPUNISHMENTPROCESS_SITUATIONEMPLOYEEID)]
		public virtual int? SituationEmployeeId { get; set; }

		/// <summary>
		/// Açıklama
		/// </summary>
		[NStringLength(255)]
		[HRDisplayName(LangEmployee.PARAREASONENTITY_DESCRIPTION)]
		public virtual string Explanation { get; set; }

		/// <summary>
		/// Durum
		/// </summary>
		[HRDisplayName(LangEmployee.PRIZEPUNISHMENTPROCESS_SITUAYION)]
		[NStringLength(25)]
		public virtual string Situation { get; set; }

	    /// <summary>
	    /// Raw key of the owning prize/punishment record, kept beside the PrizePunishment reference
	    /// below.
	    /// </summary>
	    public virtual int PrizePunishmentId { get; set; }

        [SkipValidation]
	    public virtual EmployeePrizePunishmentEntity PrizePunishment { get; set; }
		#endregion

		#region Overrides

		public override string EID
		{
			get
			{
				// EID is PrizePunishmentProcessId as text, so a row still holding 0 reports "0".
				return PrizePunishmentProcessId.ToString();
			}
		}

		#endregion

		#region IHaveStamp Membares
		/// <summary>
		/// Members required by IHaveStamp.
		/// </summary>
		public virtual string InsertedBy { get; set; }

		public virtual DateTime? InsertDate { get; set; }

		public virtual string UpdatedBy { get; set; }

		public virtual DateTime? UpdateDate { get; set; }

		public virtual bool NoAutoStamp { get; set; }
		#endregion
	}
}
