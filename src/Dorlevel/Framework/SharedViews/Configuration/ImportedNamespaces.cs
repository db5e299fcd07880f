// Namespaces that files of the code import and that no file declares; the types that callers name from them stand in files of their own.
namespace Dorlevel.Framework.SharedViews.Configuration
{
}

namespace Dorlevel.Framework.SharedViews.DTO.ProductCounts
{
}

namespace Dorlevel.Framework.SharedViews.Filters
{
}

namespace Dorlevel.Framework.SharedViews.Helpers.Common
{
}

namespace Dorlevel.Framework.SharedViews.Method
{
}

namespace Dorlevel.Framework.SharedViews.Models
{
}

namespace Dorlevel.Framework.SharedViews.Models.Pdf
{
}

namespace Dorlevel.Framework.SharedViews.Objects
{
}

namespace Dorlevel.Framework.SharedViews.Views.Shared.Util
{
}

namespace Dorlevel.Areas.Report.Controllers.Models
{
}

namespace Dorlevel.Framework.AJM.Contracts.Model
{
}

namespace DorlevelMarketplace.Web.UI.RazorParser
{
}

namespace Dorlevel.Framework.Core.Attribute
{
}

namespace Dorlevel.Framework.AJM.Filters
{
}

namespace Dorlevel.Framework.Security.Services.Proxies
{
}

namespace Dorlevel.Framework.Security.Entity
{
}

namespace Dorlevel.Framework.AJM.Contracts.Common
{
}

namespace Dorlevel.Framework.Contracts.Kernel.Enum
{
}

namespace Dorlevel.Reporting.Engine.Extensions
{
}

namespace Dorlevel.Reporting.Entity
{
}

namespace Dorlevel.Reporting.Web.UI
{
}

namespace Dorlevel.Reporting.Engine.Entity.Module
{
}

namespace Dorlevel.Reporting.Web.Reporting.Model
{
}

namespace Dorlevel.Scripts
{
}

namespace Dorlevel.Framework.Core.BLL.Framework
{
}

namespace Dorlevel.Framework.AJM.Contracts.Message
{
}

namespace Dorlevel.Script.Models.ScriptModel.Functions
{
}

namespace Microsoft.Web.Mvc
{
}
