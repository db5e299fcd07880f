/*
 * Configures the generic HR document controller for employee documents by overriding its hooks. It
 * supplies the route name, the employee table type, and per-employee document info: database
 * storage, the current user, and a code built from company and registration number. The list
 * action passes its settings to the view through ViewBag.
 */
#region - Using Directives -

using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Web.Mvc;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Employee.Controllers;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;

#endregion



namespace Dorlevel.HR.B2E.Controllers
{
    public class DocumentController : HRDocumentController<EmployeeDocumentEntity, DocumentEntity, DocumentGroupEntity>
    {
        protected override string GetControllerName()
        {
            return "../B2E/Document";
        }

        protected override DocumentInfo GetDocumentInfo(int matchId)
        {
            var employee = BaseDAO.Get<EmployeeEntity>(matchId);
            // With Company "A" and RegistrationNumber 17 this yields "A_17".
            string winCode = string.Format("{0}_{1}", employee.Company, employee.RegistrationNumber);

            // When both parts are null or empty the format leaves only "_" (whitespace parts trim
            // to the same), so the employee code is used instead.
            if (winCode.Trim() == "_")
                winCode = employee.EmployeeCode;

            DocumentInfo info = new DocumentInfo
            {
                StorageInfo = new Framework.Entity.StorageInfo(),
                TableTypeId = (int)DocumentTableTypeEnum.Employee,
                UserId = LogonDetail.Current.UserId,
                WindowsCode = winCode,
            };

            // Set after the initializer because StorageInfo is created inside it.
            info.StorageInfo.StorageType = DocStorageTypeEnum.Database;

            return info;
        }

        protected override DocumentTableTypeEnum GetDocumentTableType(int matchId)
        {
            return Dorlevel.HR.Entity.Enums.Common.DocumentTableTypeEnum.Employee;
        }

        public override ActionResult List(int matchId)
        {
            // The view reads these three values, so they must be set before View() renders.
            ViewBag.MatchId = matchId;
            ViewBag.GridWidth = 1249;
            ViewBag.ShowDocumentGroup = true;

            return View();
        }
    }
}
