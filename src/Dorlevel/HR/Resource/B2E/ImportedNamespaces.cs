// Namespaces that the files import while none of the types they use from them has been kept; each is declared empty.
namespace Dorlevel.HR.Resource.B2E
{
}

namespace Dorlevel.HR.Resource.Employee
{
}

namespace Dorlevel.HR.Resource.Exceptions
{
}

namespace Dorlevel.HR.Resource.Extensions
{
}

namespace Dorlevel.HR.Resource.Messages
{
}

namespace Dorlevel.HR.Resource.Recruit
{
}

namespace Dorlevel.HR.Resource.StaticName
{
}

namespace Dorlevel.HR.Resource.Composers
{
}

namespace Dorlevel.HR.Resource.Endpoints
{
}

namespace Dorlevel.HR.Resource.Getter
{
}

namespace Dorlevel.HR.Resource.Organization.Scenarios
{
}
