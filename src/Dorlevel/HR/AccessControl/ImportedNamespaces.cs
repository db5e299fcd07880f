// Namespaces that files of this part import while none of the types they use from them has been kept; each is declared empty.
namespace Dorlevel.HR.AccessControl
{
}

namespace Dorlevel.HR.AccessControl.Filter
{
}
