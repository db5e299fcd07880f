/*
 * Serves the safety-and-health employee-based report: GET shows an empty input form, and POST,
 * once the model validates, runs the report and returns its bytes as a download.
 */
using System.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Reporting.SafetyAndHealth;
using Dorlevel.Reporting.Engine.RDL;
using Dorlevel.Reporting.Engine.Entity.Common;
using System.IO;

namespace Dorlevel.HR.SafetyAndHealth.Controllers
{
    public class ReportController : NHrController
    {
        public ActionResult EmployeeBasedReport()
        {
            // The view reads these to open the first tab with a translated panel title.
            ViewBag.SelectedTab = "1";
            ViewBag.Tab1Title = NLanguageResource.Translate(LangHRCommon.PanelInput);
            return View(new EmployeeBasedRID());
        }

        [HttpPost]
        public ActionResult EmployeeBasedReport(EmployeeBasedRID model)
        {
            if (ModelState.IsValid)
            {
                // The report is named by type and assembly, and the whole posted model is its
                // input.
                var report = ReportExecuter.Execute("Dorlevel.HR.Reporting.SafetyAndHealth.EmployeeBasedReport,Dorlevel", model);
                // The download name and the MIME type on the next line both follow the chosen
                // output type.
                Response.AddHeader("content-disposition", RenderingOptions.GetReportName(model.Report.Caption, model.File.OutputContentType));
                return new FileContentResult(report, RenderingOptions.GetContentType(model.File.OutputContentType));
            }
            else
            {
                // Redisplays the form with the posted values and validation errors.
                return View(model);
            }
        }
    }
}
