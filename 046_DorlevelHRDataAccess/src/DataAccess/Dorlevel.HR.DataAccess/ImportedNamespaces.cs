// Namespaces that the files import while none of the types they use from them has been kept; each is declared empty.
namespace Dorlevel.HR.DataAccess.ExchangeWebService
{
}

namespace Dorlevel.HR.DataAccess.LMS
{
}

namespace Dorlevel.HR.DataObjects
{
}

namespace Common.Products
{
}

namespace Dorlevel.Forerunner.BL.Documents.Common
{
}

namespace Dorlevel.Forerunner.BL.Documents.Maintenance
{
}

namespace NHibernate.DTO
{
}
