using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Ajm
{
    /// <summary>
    /// Same fields as MakeAbsenceUsedAjmSettingsDTO under an Approved prefix, kept as a separate
    /// type with distinct property names.
    /// </summary>
    public class MakeAbsenceUsedApprovedAjmSettingsDTO : IHRDTO
    {
        public int MakeAbsenceUsedApprovedId { get; set; }

        [HRDisplayName(Dorlevel.Framework.Resource.LangCommon.BeginDate)]
        public DateTime MakeAbsenceUsedApprovedStartDateTime { get; set; }

        [HRDisplayName(Dorlevel.Framework.Resource.LangCommon.ExpiryDate)]
        public DateTime? MakeAbsenceUsedApprovedExpireDateTime { get; set; }

        [HRDisplayName(Dorlevel.Framework.Resource.LangCommon.ExecType)]
        public NAjmTaskSettingsBase.ExecType MakeAbsenceUsedApprovedExecType { get; set; }
        [HRDisplayName(Dorlevel.Framework.Resource.LangCommon.MisfireInstructions)]
        public NAjmTaskSettingsBase.MisFireInstruction MakeAbsenceUsedApprovedMisfire { get; set; }

    }
}
