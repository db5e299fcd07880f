// Namespaces that files of this part import while none of the types they use from them has been kept; each is declared empty.
namespace Dorlevel.Framework.Core.Configuration
{
}

namespace Dorlevel.Framework.AJM.Schedule
{
}

namespace Dorlevel.HR.DataAccess.Utils
{
}
