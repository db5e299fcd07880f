// Namespaces that the HR web modules' files import while none of the types they use from them has been kept; each is declared empty.
namespace Dorlevel.HR.Reporting.AbsenteeRequest
{
}

namespace Dorlevel.HR.Reporting.Dictonary
{
}

namespace Dorlevel.HR.Reporting.Employee
{
}

namespace Dorlevel.HR.Reporting.SafetyAndHealth
{
}
