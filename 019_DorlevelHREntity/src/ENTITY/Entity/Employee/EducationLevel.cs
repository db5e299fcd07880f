using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Employee
{
    public class NEnumEducationLevel : Framework.Entity.NEnumStringType<EducationLevelEnum>
    {
    }
}
