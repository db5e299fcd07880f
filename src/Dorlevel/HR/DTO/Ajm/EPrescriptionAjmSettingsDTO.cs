using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Ajm
{
    /// <summary>
    /// Job schedule with an EP prefix: start, optional expiry, execution type and misfire handling.
    /// </summary>
    public  class EPrescriptionAjmSettingsDTO : IHRDTO
    {
        public int EPId { get; set; }

        [HRDisplayName(Dorlevel.Framework.Resource.LangCommon.BeginDate)]
        public DateTime EPStartDateTime { get; set; }

        /// <summary>
        /// Null when no expiry is given. The start has no null, so an unset start is
        /// DateTime.MinValue.
        /// </summary>
        [HRDisplayName(Dorlevel.Framework.Resource.LangCommon.ExpiryDate)]
        public DateTime? EPExpireDateTime { get; set; }

        [HRDisplayName(Dorlevel.Framework.Resource.LangCommon.ExecType)]
        public NAjmTaskSettingsBase.ExecType EPExecType { get; set; }
        [HRDisplayName(Dorlevel.Framework.Resource.LangCommon.MisfireInstructions)]
        public NAjmTaskSettingsBase.MisFireInstruction EPMisfire { get; set; }
    }   
}
