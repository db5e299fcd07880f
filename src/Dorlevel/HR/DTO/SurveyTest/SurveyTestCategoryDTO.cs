using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.SurveyTest
{
    /// <summary>
    /// Code/name lookup row. Name and Description get their own display captions.
    /// </summary>
    public class SurveyTestCategoryDTO : CodeNameDTO, IHRDTO
    {
        public override int Code { get; set; }

        [HRDisplayName(LangCommon.Name)]
        public override string Name { get; set; }

        [HRDisplayName(LangCommon.Definition)]
        public override string Description { get; set; }
    }
}
