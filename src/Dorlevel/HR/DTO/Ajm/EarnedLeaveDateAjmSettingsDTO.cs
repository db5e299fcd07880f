using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Ajm
{
    /// <summary>
    /// Job schedule like the other Ajm settings, plus a date type and monthly selections for
    /// calendar-based runs.
    /// </summary>
    public  class EarnedLeaveDateAjmSettingsDTO : IHRDTO
    {
        public int ELDId { get; set; }

        [HRDisplayName(Dorlevel.Framework.Resource.LangCommon.BeginDate)]
        public DateTime ELDStartDateTime { get; set; }

        [HRDisplayName(Dorlevel.Framework.Resource.LangCommon.ExpiryDate)]
        public DateTime? ELDExpireDateTime { get; set; }
        
        [HRDisplayName(Dorlevel.Framework.Resource.LangCommon.ExecType)]
        public NAjmTaskSettingsBase.ExecType ELDExecType { get; set; }
        [HRDisplayName(Dorlevel.Framework.Resource.LangCommon.MisfireInstructions)]
        public NAjmTaskSettingsBase.MisFireInstruction ELDMisfire { get; set; }
        
        [HRDisplayName(Dorlevel.Framework.Resource.LangCommon.DateType)]
        public NAjmTaskSettingsMonthly.DateType ELDDateType { get; set; }
        /// <summary>
        /// Holds the monthly selections read together with ELDDateType.
        /// </summary>
        public ELDMonthly ELDMontly { get; set; }
    }
    /// <summary>
    /// Selections are strings, not numbers or enums, and any of the four lists may be null or
    /// empty.
    /// </summary>
    public class ELDMonthly
    {
        public IEnumerable<string> SelectedDayGroup { get; set; }
        public IEnumerable<string> SelectedDays { get; set; }

        public IEnumerable<string> SelectedDaysOfWeek { get; set; }
        public IEnumerable<string> SelectedMonths { get; set; }
    };
}
