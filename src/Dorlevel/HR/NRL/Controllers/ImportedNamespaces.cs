// Namespaces that the HR web modules' files import while none of the types they use from them has been kept; each is declared empty.
namespace Dorlevel.HR.NRL.Controllers
{
}

namespace Dorlevel.HR.NRL.Core
{
}

namespace Dorlevel.HR.NRL.Services
{
}
