// Namespaces that the files import while none of the types they use from them is in the build yet; each is declared empty.
namespace Dorlevel.Reporting.Engine.DTO.Report
{
}

namespace Dorlevel.Reporting.Engine.DataAccess
{
}

namespace Dorlevel.Reporting.Engine.DataAccess.Common
{
}

namespace Dorlevel.Reporting.Engine.DataSource
{
}

namespace Dorlevel.Reporting.Engine.Dynamic
{
}

namespace Dorlevel.Reporting.Engine.Entity.ModelBinding
{
}

namespace Dorlevel.Reporting.Engine.Render.HTML
{
}

namespace Dorlevel.Reporting.Web.Controllers
{
}


namespace Dorlevel.Reporting.Contract.Entity
{
}

namespace Dorlevel.Reporting.Contract.Enum
{
}

namespace Dorlevel.Reporting.Contracts.Application
{
}

namespace Dorlevel.Reporting.Contracts.Common
{
}

namespace Dorlevel.Reporting.Engine.RDL.Entity.Application
{
}

namespace Dorlevel.Rdl.Engine.RDL.Reporting
{
}

namespace Dorlevel.Reporting.Engine.Entity.Report.Rdl
{
}

namespace Dorlevel.Reporting.Engine.Transform
{
}

namespace Dorlevel.Reporting.Engine.RDL.Reporting.FilterExpFactory
{
}

namespace ReportingServicesLibrary
{
}
