using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Entity.Enums.Performance;

namespace Dorlevel.HR.DTO.Performance
{
	/// <summary>
	/// Kariyer süreleri
	/// </summary>
	public class PerformanceProcessDTO : IHRDTO
	{
		/// <summary>
		/// Süreç
		/// </summary>
		public virtual ProcessEnum ProcessId { get; set; }

		/// <summary>
		/// Links this process window to one interim period.
		/// </summary>
		public virtual int InterimPeriodId { get; set; }

		[HRDisplayName(LangPerformance.ProcessBeginDate)]
		public virtual DateTime BeginDate { get; set; }

		[HRDisplayName(LangPerformance.ProcessEndDate)]
		public virtual DateTime EndDate { get; set; }


		/// <summary>
		/// Both values are optional; Value is fractional and Value2 is whole.
		/// </summary>
		public virtual double? Value { get; set; }

		public virtual int? Value2 { get; set; }
	}
}
