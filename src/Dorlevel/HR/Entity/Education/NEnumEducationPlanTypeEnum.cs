using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Closes NEnumStringType over EducationPlanTypeEnum; all behaviour comes from the base type.
    /// </summary>
    public class NEnumEducationPlanTypeEnum : NEnumStringType<EducationPlanTypeEnum>
    { }
}
