using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Employee
{
    /// <summary>
    /// Closes NEnumStringType over RecruitWorkingTypeEnum and adds no members of its own.
    /// </summary>
    public class NEnumRecruitWorkingType : NEnumStringType<RecruitWorkingTypeEnum>
    { }
}
