// Namespaces that the HR web modules' files import while none of the types they use from them has been kept; each is declared empty.
namespace Dorlevel.HR.Lib.Auth
{
}

namespace Dorlevel.HR.Lib.AutoMapperEngine
{
}

namespace Dorlevel.HR.Lib.Calc
{
}

namespace Dorlevel.HR.Lib.Calc.Base
{
}

namespace Dorlevel.HR.Lib.Calculations
{
}

namespace Dorlevel.HR.Lib.Configuration
{
}

namespace Dorlevel.HR.Lib.Dictionaries
{
}

namespace Dorlevel.HR.Lib.Helpers.Crypto
{
}

namespace Dorlevel.HR.Lib.Helpers.DataAccess
{
}

namespace Dorlevel.HR.Lib.Helpers.Entity
{
}

namespace Dorlevel.HR.Lib.Helpers.Report.Common.View
{
}

namespace Dorlevel.HR.Lib.Helpers.Rest
{
}

namespace Dorlevel.HR.Lib.Licence
{
}

namespace Dorlevel.HR.Lib.Location.Country
{
}

namespace Dorlevel.HR.Lib.Logging
{
}

namespace Dorlevel.HR.Lib.Mapper
{
}

namespace Dorlevel.HR.Lib.MenuOrder
{
}

namespace Dorlevel.HR.Lib.Messaging
{
}

namespace Dorlevel.HR.Lib.ObjectModel.Lib
{
}

namespace Dorlevel.HR.Lib.Persistency
{
}

namespace Dorlevel.HR.Lib.Presentation
{
}

namespace Dorlevel.HR.Lib.Service
{
}

namespace Dorlevel.HR.Lib.Settings.LFlow
{
}

namespace Dorlevel.HR.Lib.Utilty
{
}
