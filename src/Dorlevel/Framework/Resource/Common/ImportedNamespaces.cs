// Namespaces that files of the code import and that no file declares; the types that callers name from them stand in files of their own.
namespace Dorlevel.Framework.Resource.Common
{
}

namespace Dorlevel.Framework.Resource.Common.Model
{
}

namespace Dorlevel.Framework.Resource.Config
{
}

namespace Dorlevel.Framework.Resource.Exceptions
{
}

namespace Dorlevel.Framework.Resource.Extensions
{
}

namespace Dorlevel.Framework.Resource.File
{
}

namespace Dorlevel.Framework.Resource.LambdaResources
{
}

namespace Dorlevel.Framework.Resource.Manager
{
}

namespace Dorlevel.Framework.Resource.Math
{
}

namespace Dorlevel.Framework.Resource.Mvc.Controllers
{
}

namespace Dorlevel.Framework.Resource.SharedView
{
}

namespace Dorlevel.Framework.Resource.SourceTexts
{
}

namespace Dorlevel.Framework.Resource.Web.Mvc
{
}

namespace Dorlevel.Framework.Resource.DataAnnotations.System.ComponentModel.DataAnnotations
{
}

namespace Dorlevel.Framework.Resource.System.Collections.Generic
{
}

namespace Dorlevel.Framework.Resource.System.Collections.Specialized
{
}

namespace Dorlevel.Framework.Resource.System.Configuration
{
}

namespace Dorlevel.Framework.Resource.System.Diagnostics
{
}

namespace Dorlevel.Framework.Resource.System.Text.RegularExpressions
{
}

namespace Dorlevel.Framework.Resource.System.Web.IO
{
}

namespace Dorlevel.Framework.Resource.System.Web.Mvc
{
}
