using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.Ajm
{
    /// <summary>
    /// Holds the same schedule fields as AjmSettingsDTO under AbsenceCalculation-prefixed names,
    /// but has no Reminder flag.
    /// </summary>
    public class AbsenceCalculationAjmSettingsDto : IHRDTO
    {
        public Int32 AbsenceCalculationId { get; set; }
        [HRDisplayName(LangCommon.TaskStartDate)]
        public DateTime AbsenceCalculationStartDateTime { get; set; }
        /// <summary>
        /// Nullable, so the end date is optional, unlike the start date.
        /// </summary>
        [HRDisplayName(LangCommon.TaskEndDate)]
        public DateTime? AbsenceCalculationExpireDateTime { get; set; }


        [HRDisplayName(LangCommon.ExecType)]
        public NAjmTaskSettingsBase.ExecType AbsenceCalculationExecType { get; set; }
        [HRDisplayName(LangCommon.MisfireInstruction)]
        public NAjmTaskSettingsBase.MisFireInstruction AbsenceCalculationMisfire { get; set; }

        [HRDisplayName(LangCommon.DateType)]
        public NAjmTaskSettingsMonthly.DateType AbsenceCalculationDateType { get; set; }
        /// <summary>
        /// Monthly details, read together with AbsenceCalculationDateType, whose enum is declared
        /// on this same type.
        /// </summary>
        public NAjmTaskSettingsMonthly ACMontly { get; set; }

       

    }
}
