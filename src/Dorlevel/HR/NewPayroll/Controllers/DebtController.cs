using System.Web.Mvc;
using System.Web.Security;
using Dorlevel.Framework.Core.Security.Authentication;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Core.Security;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Utils;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.DTO.EmpDebit;
using Dorlevel.HR.Entity.EmpDebit;
namespace Dorlevel.HR.NewPayroll.Controllers
{
    /// <summary>
    /// Declares no members of its own, so it exposes only what NHrController provides.
    /// </summary>
    public class DebtController : NHrController
    {
    }
}
