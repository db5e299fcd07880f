using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Reference;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Common
{
    /// <summary>
    /// Overrides Code (an int here) and Name to attach display names.
    /// </summary>
    public class EducationLevelDTO : CodeNameDTO, IHRDTO
    {
        [HRDisplayName(LangHRCommon.Code)]
        public override int Code { get; set; }

        [HRDisplayName(LangHRCommon.Name)]
        public override string Name { get; set; }
    }
}
