using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Entity.Enums.Performance;

namespace Dorlevel.HR.DTO.Performance
{
    /// <summary>
    /// One interim period inside a main period, linked by MainPeriodId.
    /// </summary>
    public class PerformanceInterimPeriodDTO : IHRDTO
    {
        public virtual int InterimPeriodId { get; set; }

        public virtual int MainPeriodId { get; set; }

        [HRDisplayName(LangPerformance.InterimPeriodName)]
        public virtual string InterimPeriodName { get; set; }

        [HRDisplayName(LangPerformance.InterimPeriodDescription)]
        public virtual string InterimPeriodDescription { get; set; }

        [HRDisplayName(LangPerformance.InterimPeriodBeginDate)]
        public virtual DateTime InterimPeriodBeginDate { get; set; }

        [HRDisplayName(LangPerformance.InterimPeriodEndDate)]
        public virtual DateTime InterimPeriodEndDate { get; set; }

        /// <summary>
        /// Weight and Status are nullable, but the begin and end dates are not, so unset dates
        /// arrive as DateTime.MinValue.
        /// </summary>
        [HRDisplayName(LangPerformance.InterimPeriodWeight)]
        public virtual int? Weight { get; set; }

        [HRDisplayName(LangPerformance.PeriodStatu)]
        public virtual StatuEnum? Status { get; set; }
    }
}
