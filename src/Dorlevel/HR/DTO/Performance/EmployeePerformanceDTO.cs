using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Performance
{
    /// <summary>
    /// One employee's entry for an interim period inside a main performance period, with score,
    /// confirmations and form status.
    /// </summary>
    public class EmployeePerformanceDTO : IHRDTO
    {

        public virtual int InterimPeriodId { get; set; }
        
        public virtual int MainPeriodId { get; set; }
        
        [HRDisplayName(LangPerformance.PeriodName)]
        [NStringLength(50)]
        [NRequired]
        public virtual string MainPeriodName { get; set; }

        /// <summary>
        /// Shown under the periods-per-year label. Null when not set.
        /// </summary>
        [HRDisplayName(LangPerformance.PeriodCountPerYear)]
        public virtual int? Scale { get; set; }
        
        [HRDisplayName(LangPerformance.PeriodResultType)]
        public virtual ScaleTypeEnum? ScaleType { get; set; }

        [HRDisplayName(LangPerformance.InterimPeriodName)]
        [NStringLength(50)]
        [NRequired]
        public virtual string InterimPeriodName { get; set; }

        /// <summary>
        /// Both interim dates are required and marked as date-only values.
        /// </summary>
        [HRDisplayName(LangPerformance.InterimPeriodStartDate)]
        [NRequired]
        [NDataType(DataType.Date)]
        public virtual DateTime InterimPeriodBeginDate { get; set; }

        [HRDisplayName(LangPerformance.InterimPeriodEndDate)]
        [NRequired]
        [NDataType(DataType.Date)]
        public virtual DateTime InterimPeriodEndDate { get; set; }

        public virtual int InterimPeriodEmployeeId { get; set; }
        
        /// <summary>
        /// Held as text, not a number, so any formatting of the score is kept as given.
        /// </summary>
        [HRDisplayName(LangPerformance.Score)]
        public virtual string Score { get; set; }
        
        /// <summary>
        /// Confirmation fields are nullable. Null means nothing was recorded, which differs from
        /// every enum value.
        /// </summary>
        public virtual PerfConfirmationEnum? OnlineEvaluatorConfirm { get; set; }
        
        [HRDisplayName(LangPerformance.TargetConfirmation)]
        public virtual PerfConfirmationEnum? TargetInputConfirmation { get; set; }

        public virtual bool? isInEvaluationProcess { get; set; }
        
        [HRDisplayName(LangPerformance.PerformanceConfirmation)]
        public virtual PerfConfirmationEnum? Confirmation { get; set; }

        [HRDisplayName(LangPerformance.Status)]
        public virtual FormStatusEnum Status { get; set; }

        /// <summary>
        /// Translated from Status on every read, so it cannot be set.
        /// </summary>
        [HRDisplayName(LangPerformance.Status)]
        public virtual string StatusDisplay
        {
            get
            {
                return NLanguageResource.Translate(Status);
            }
        }
    }
}
