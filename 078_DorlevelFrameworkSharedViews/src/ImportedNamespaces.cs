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
