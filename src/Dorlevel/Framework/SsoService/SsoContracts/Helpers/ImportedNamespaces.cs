// Namespaces that files of the code import and that no file declares; the types that callers name from them stand in files of their own.
namespace Dorlevel.Framework.SsoService.SsoContracts.Helpers
{
}

namespace Dorlevel.Framework.SsoService.SsoWeb.Extension
{
}

namespace Dorlevel.Framework.SsoService.SsoWeb.Manager
{
}

namespace Dorlevel.Framework.SsoService.ComContracts
{
}
