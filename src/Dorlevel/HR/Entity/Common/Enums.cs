using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Common
{
    public class NEnumHomeWorkOther : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<HomeWorkOtherEnum>
    {
    }
    public class NEnumMonth : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<MonthEnum>
    {
    }
}
