using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Ajm
{
    public  class TrialPeriodAjmDTO : IHRDTO
    {
        [HRDisplayName(Dorlevel.HR.Resource.LangHRCommon.ProcessWillExpireRment)]
        public bool HasProcessPersecution { get; set; }

        /// <summary>
        /// NRequired sits on an int?, so a missing value reaches the validator as null instead of
        /// defaulting to 0.
        /// </summary>
        [HRDisplayName(Dorlevel.HR.Resource.LangHRCommon.StartProcessAfterDays)]
        [NRequired]
        public int? StartProcessAfterDays { get; set; }

        /// <summary>
        /// Only the time of day is shown, since DataType.Time marks it that way.
        /// </summary>
        [HRDisplayName(Dorlevel.HR.Resource.LangHRCommon.TimeToRun)]
        [NDataType(DataType.Time)]
        public DateTime? RunTime { get; set; }
        [HRDisplayName(Dorlevel.Framework.Resource.LangCommon.MisfireInstructions)]
        public NAjmTaskSettingsBase.MisFireInstruction MisFire { get; set; }

    }
    /// <summary>
    /// First and Second each hold a separate trial-period job setup, and either may be null.
    /// </summary>
    public class TrialPeriodAjmSettingsDTO : IHRDTO
    {
        public TrialPeriodAjmDTO First { get; set; }
        public TrialPeriodAjmDTO Second { get; set; }
    }
}
