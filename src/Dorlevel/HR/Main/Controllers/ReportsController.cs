/*
 * Lists the current user's reports and streams one stored report file. Grid data comes from
 * AjmController, called with the logged-in user's id. A download goes ahead only when the report's
 * task is one of that user's tasks.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.SharedViews.Helpers.Common;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Lib;
using Telerik.Web.Mvc;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.DataAccess.Common;
using Dorlevel.Reporting.Engine.Render.HTML;

namespace Dorlevel.HR.Main.Controllers
{
    public class ReportsController : NHrController
    {
        public ActionResult MyReportsList()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetReportstList(GridCommand command)
        {
            AjmController ajmController = new AjmController();
            // Paging, sorting and filtering in the grid command are handed unchanged to
            // AjmController.
            return ajmController._GetAJMReportsByUserId(LogonDetail.Current.UserId, command);
        }

        #region DownloadReport
        public ActionResult DownloadReport(int id)
        {
            var reportResult = BaseDAO.Get<ReportResultEntity>(id.ToLong());
            // A report result whose TaskId is not among the current user's tasks gets a 404
            // instead of the file.
            if (!new AjmController().GetAllTasksOfUser(LogonDetail.Current.UserId).Any(t => t.Id == reportResult.TaskId))
                return HttpNotFound();
            Response.AddHeader("content-disposition", reportResult.FileName);
            // The stored extension is mapped to a content-type enum, and that enum is mapped to
            // the MIME string sent with the bytes.
            var contentType = RenderingOptions.GetReportContentType(reportResult.Extension);
            return new FileContentResult(reportResult.Content, RenderingOptions.GetContentType(contentType));
        }

        #endregion
    }
}
