using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Ajm
{
    /// <summary>
    /// Objeye ajm ayar bilgisini statik olarak set etmek için...
    /// </summary>
    public class AjmSettingsDTO : IHRDTO
    {
        /// <summary>
        /// Ajm Task Id
        /// </summary>
        public Int32 Id { get; set; }

        [HRDisplayName(LangHRCommon.Remind)]
        public Boolean Reminder { get; set; }

        /// <summary>
        /// DateTime cannot be null here; if it is never set, it stays DateTime.MinValue.
        /// </summary>
        [HRDisplayName(LangCommon.TaskStartDate)]
        public DateTime StartDateTime { get; set; }

        /// <summary>
        /// Nullable, so a task may have no end date.
        /// </summary>
        [HRDisplayName(LangCommon.TaskEndDate)]
        public DateTime? ExpireDateTime { get; set; }


        [HRDisplayName(LangCommon.ExecType)]
        public NAjmTaskSettingsBase.ExecType ExecType { get; set; }
        [HRDisplayName(LangCommon.MisfireInstruction)]
        public NAjmTaskSettingsBase.MisFireInstruction Misfire { get; set; }

        [HRDisplayName(LangCommon.DateType)]
        public NAjmTaskSettingsMonthly.DateType DateType { get; set; }
        /// <summary>
        /// Monthly details, read together with DateType, whose enum is declared on this same
        /// NAjmTaskSettingsMonthly type.
        /// </summary>
        public NAjmTaskSettingsMonthly Montly { get; set; }
    }
}
