// Namespaces that files of the code import and that no file declares; the types that callers name from them stand in files of their own.
namespace Dorlevel.Framework.Utils.Environment
{
}

namespace Dorlevel.HR.DTO.Tanim
{
}

namespace Dorlevel.HR.DTO.Rapor
{
}

namespace Dorlevel.HR.Lib.Jobs
{
}

namespace Dorlevel.HR.Lib.Components.Deferment
{
}

namespace Dorlevel.HR.Web.JsonResults
{
}

namespace Dorlevel.Reporting.Core.Managers
{
}

namespace Dorlevel.Reporting.Core.Managers.DomainObjects
{
}

namespace Dorlevel.Reporting.Core.Managers.FileObjects
{
}

namespace Dorlevel.Reporting.Core.Managers.Export
{
}

namespace Dorlevel.Reporting.DTO
{
}

namespace Dorlevel.Reporting.DTO.Configuration
{
}

namespace Dorlevel.Reporting.DTO.Export
{
}

namespace Dorlevel.Reporting.Resource
{
}

namespace Dorlevel.Reporting.Web.JsonResults
{
}

namespace Dorlevel.OrgChart.Web.Models
{
}
