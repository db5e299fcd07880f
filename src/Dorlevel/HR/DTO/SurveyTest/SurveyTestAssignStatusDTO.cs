using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.SurveyTest
{
    /// <summary>
    /// Status lookup row. Only StatusDesc has a display caption; TranslateDesc has none.
    /// </summary>
    public class SurveyTestAssignStatusDTO : IHRDTO
    {
        public virtual int StatusId { get; set; }

        [HRDisplayName(LangCommon.Definition)]
        public virtual string StatusDesc { get; set; }

        public virtual string TranslateDesc { get; set; }
    }
}
