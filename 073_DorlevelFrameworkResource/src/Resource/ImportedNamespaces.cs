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

