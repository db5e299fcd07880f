// Namespaces that files of this part import while none of the types they use from them has been kept; each is declared empty.
namespace Dorlevel.HR.Attendance.Lib.Entity.Account
{
}

namespace Dorlevel.HR.Blaze.Lib
{
}

namespace Dorlevel.HR.Catalogs.DataAccess.Catalogs
{
}

namespace Dorlevel.HR.Catalogs.Lib
{
}

namespace Dorlevel.Framework.Core.Attributes.Security
{
}

namespace Dorlevel.Framework.Core.Security.ModuleHandling
{
}

namespace Dorlevel.Framework.Core.Tools
{
}

namespace Dorlevel.Framework.Entity.Definition
{
}

namespace Dorlevel.Framework.Web.Profile
{
}

namespace TelerikGridNameSpace
{
}

namespace HelperDev
{
}

namespace Dorlevel.HR.DTO.Employee.Absentee
{
}

// Targets of using-aliases in EmployeeAbsenteeController.2.cs that no line of it uses (EmployeeField, RsDataAccess); declared empty.
namespace Dorlevel.HR.Fields.Employee.EmployeeField
{
}

namespace Dorlevel.HR.DataAccess.Absentee.RaporSecDao
{
}
