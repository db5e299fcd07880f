// Namespaces that files of the code import and that no file declares; the types that callers name from them stand in files of their own.
namespace UIBoilerplate.Controllers.API.ObjectModel.Entity.Common
{
}

namespace UIBoilerplate.DataTables
{
}

namespace UIBoilerplate.Web.Models
{
}

