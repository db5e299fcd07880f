using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Employee
{
    public class NEnumEmployeeCollarType : Framework.Entity.NEnumStringType<EmployeeCollarTypeEnum>
    {
    }
    public class NEnumEmploymentTime : Framework.Entity.NEnumStringType<EmploymentTimeEnum>
    {
    }
}
