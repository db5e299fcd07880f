using System.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Employee.Models;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Employee.Controllers
{
    public class ErrorController : NHrController
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangCommon.Common_Error); }
        }

        public ActionResult NotAllowedToViewEmployee(int employeeId)
        {
            ErrorModel model = new ErrorModel();
            var employeeAllEntity = BaseDAO.Get<EmployeeAllEntity>(employeeId);
            // When the employee record exists, the message names its group company. Otherwise a
            // message without that name is shown.
            if (employeeAllEntity.Assigned())
            {
                var groupCompanyName = EmployeeDAO.GetGroupCompanyName(employeeAllEntity.EntityId);
                // The group company name is the only argument passed to the translated format
                // string.
                model.Body = string.Format(NLanguageResource.Translate(LangEmployee.NotAllowedToViewBodyMessageForPostback), groupCompanyName);
            }
            else
            {
                model.Body = NLanguageResource.Translate(LangEmployee.NotAllowedToViewBodyMessageForNoPostback);
            }
            return View("Error", model);
        }
    }
}
