// Namespaces that files of this part import while none of the types they use from them is in the build; each is declared empty.
namespace Dorlevel.Framework.Persister.Util
{
}

namespace Dorlevel.Framework.Persister.Util.Extensions
{
}
