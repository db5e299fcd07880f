using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Api.Education
{
    /// <summary>
    /// AsGeneral is nullable, so an unset value stays distinct from No.
    /// </summary>
    public class ExamCategoryDTO : IHRDTO
    {
        public string Code { get; set; }
        public string Name { get; set; }

        public YesNoEnum? AsGeneral { get; set; }
    }
}
