using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Employee.Controllers
{
    public partial class EmployeeAbsenteeController : NHrController
    {

    }
}
