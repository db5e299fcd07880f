using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Employee
{
    public class NEnumChildState : Framework.Entity.NEnumStringType<ChildStateEnum>
    { }

    public class NEnumCivilState : Framework.Entity.NEnumStringType<CivilStateEnum>
    { }
}
