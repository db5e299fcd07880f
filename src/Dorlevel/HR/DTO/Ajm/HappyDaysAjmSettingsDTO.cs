using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Ajm
{
    /// <summary>
    /// Holds two separate task schedules side by side: the HD fields for birthdays and the HDL
    /// fields for work anniversaries. Only the HDL set carries a date type and monthly settings.
    /// </summary>
    public class HappyDaysAjmSettingsDTO : IHRDTO
    {
        #region Birthday

        public Int32 HDId { get; set; }

        [HRDisplayName(LangHRCommon.Remind)]
        public Boolean HDReminder { get; set; }

        [HRDisplayName(LangCommon.TaskStartDate)]
        public DateTime HDStartDateTime { get; set; }

        /// <summary>
        /// Nullable, so the birthday task may have no end date.
        /// </summary>
        [HRDisplayName(LangCommon.TaskEndDate)]
        public DateTime? HDExpireDateTime { get; set; }

        [HRDisplayName(LangCommon.ExecType)]
        public NAjmTaskSettingsBase.ExecType HDExecType { get; set; }

        [HRDisplayName(LangCommon.MisfireInstruction)]
        public NAjmTaskSettingsBase.MisFireInstruction HDMisfire { get; set; }

        #endregion

        #region Work Anniversary
        public Int32 HDLId { get; set; }

        [HRDisplayName(LangHRCommon.Remind)]
        public Boolean HDLReminder { get; set; }

        [HRDisplayName(LangCommon.TaskStartDate)]
        public DateTime HDLStartDateTime { get; set; }

        /// <summary>
        /// Nullable, so the anniversary task may have no end date.
        /// </summary>
        [HRDisplayName(LangCommon.TaskEndDate)]
        public DateTime? HDLExpireDateTime { get; set; }

        [HRDisplayName(LangCommon.ExecType)]
        public NAjmTaskSettingsBase.ExecType HDLExecType { get; set; }

        [HRDisplayName(LangCommon.MisfireInstruction)]
        public NAjmTaskSettingsBase.MisFireInstruction HDLMisfire { get; set; }

        [HRDisplayName(LangCommon.DateType)]
        public NAjmTaskSettingsMonthly.DateType HDLDateType { get; set; }
        /// <summary>
        /// Read together with HDLDateType; the HD set has no counterpart.
        /// </summary>
        public NAjmTaskSettingsMonthly HDLMontly { get; set; }
        #endregion
    }
}
