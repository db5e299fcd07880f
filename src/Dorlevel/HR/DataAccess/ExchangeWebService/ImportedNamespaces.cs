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

namespace Dorlevel.HR.DataAccess.Abstract.Catalog
{
}

namespace Dorlevel.HR.DataAccess.Administration
{
}

namespace Dorlevel.HR.DataAccess.B2E.Accrual
{
}

namespace Dorlevel.HR.DataAccess.Base
{
}

namespace Dorlevel.HR.DataAccess.Calculation
{
}

namespace Dorlevel.HR.DataAccess.Calendar
{
}

namespace Dorlevel.HR.DataAccess.CardSettings
{
}

namespace Dorlevel.HR.DataAccess.Common.OrganizationalDefinitions
{
}

namespace Dorlevel.HR.DataAccess.Common.ParameterLibrary
{
}

namespace Dorlevel.HR.DataAccess.ComplexCriteria
{
}

namespace Dorlevel.HR.DataAccess.Composers
{
}

namespace Dorlevel.HR.DataAccess.Contracts
{
}

namespace Dorlevel.HR.DataAccess.Core.OrganizationChart
{
}

namespace Dorlevel.HR.DataAccess.CustomEntities
{
}

namespace Dorlevel.HR.DataAccess.DataAccess
{
}

namespace Dorlevel.HR.DataAccess.DataAccess.Repositories
{
}

namespace Dorlevel.HR.DataAccess.Debit
{
}

namespace Dorlevel.HR.DataAccess.General
{
}

namespace Dorlevel.HR.DataAccess.Logo.Generic
{
}

namespace Dorlevel.HR.DataAccess.Persister
{
}

namespace Dorlevel.HR.DataAccess.QueryObject
{
}

namespace Dorlevel.HR.DataAccess.Recruitment
{
}

namespace Dorlevel.HR.DataAccess.Security.Concrete
{
}

namespace Dorlevel.HR.DataAccess.Sys
{
}
