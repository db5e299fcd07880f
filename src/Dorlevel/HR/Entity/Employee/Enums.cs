using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Employee
{
    public class NEnumEmployeeCollarType : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<EmployeeCollarTypeEnum>
    {
    }
    public class NEnumEmploymentTime : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<EmploymentTimeEnum>
    {
    }
}
