using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Ajm
{
    /// <summary>
    /// Job schedule with a MakeAbsenceUsed prefix. Expiry is nullable but the start is not, so an
    /// unset start reads as DateTime.MinValue.
    /// </summary>
    public class MakeAbsenceUsedAjmSettingsDTO : IHRDTO
    {
        public int MakeAbsenceUsedId { get; set; }

        [HRDisplayName(Dorlevel.Framework.Resource.LangCommon.BeginDate)]
        public DateTime MakeAbsenceUsedStartDateTime { get; set; }

        [HRDisplayName(Dorlevel.Framework.Resource.LangCommon.ExpiryDate)]
        public DateTime? MakeAbsenceUsedExpireDateTime { get; set; }

        [HRDisplayName(Dorlevel.Framework.Resource.LangCommon.ExecType)]
        public NAjmTaskSettingsBase.ExecType MakeAbsenceUsedExecType { get; set; }
        [HRDisplayName(Dorlevel.Framework.Resource.LangCommon.MisfireInstructions)]
        public NAjmTaskSettingsBase.MisFireInstruction MakeAbsenceUsedMisfire { get; set; }

    }
}
