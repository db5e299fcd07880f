using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Status entry whose Code is a string and is displayed under the Id label.
    /// </summary>
    public class PerReqStatusDTO : IdCodeNameDTO, IHRDTO
    {
        /// <summary>
        /// Both overrides add NRequired, making Code and Name mandatory for this type.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangHRCommon.Id)]
        public override string Code { get; set; }

        [NRequired]
        [HRDisplayName(LangEmployee.PerReqStatusName)]
        public override string Name { get; set; }
    }
}
