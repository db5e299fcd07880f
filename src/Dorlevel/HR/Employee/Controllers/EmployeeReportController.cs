#region USING DIRECTIVES
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Reporting;
using Dorlevel.HR.Entity.Reporting.Employee;
using Dorlevel.HR.Reporting;
using Dorlevel.Reporting.Engine;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.Entity.ModelBinding;
using Telerik.Web.Mvc;
#endregion

namespace Dorlevel.HR.Employee.Controllers
{
    public class EmployeeReportController : NHrController
    {
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The view uses this URL to post back to the EmployeeDetailReport action.
            ViewBag.PrintUrl = Url.Action("EmployeeDetailReport", "../Employee/EmployeeReport");
        }

        #region Employee Report
        /// <summary>
        /// Çalışan Detay Raporu
        /// </summary>
        /// <returns></returns>
        public ActionResult EmployeeDetailReport(long? printId)
        {
            RDLReportInput rptInput;
            if (printId.HasValue)
            {
                rptInput = ((HRReportManager)ReportEngine.ReportManager).GetReportInput(printId.GetValueOrDefault());
            }
            else
            {
                // With no printId, the default HR report input is loaded instead of a saved one.
                rptInput = ((HRReportManager)ReportEngine.ReportManager).GetDefaultHRReportInput(232);
            }

            // The stored or default input may be a plain RDLReportInput, so it is wrapped here;
            // after this step the "as" cast below never yields null.
            if (!(rptInput is EmployeeNumberOfReportRID))
            {
                rptInput = new EmployeeNumberOfReportRID(rptInput);
            }

            var gridTableInput = rptInput as EmployeeNumberOfReportRID;

            return View(gridTableInput);
        }

        /// <summary>
        /// Çalışan Detay Raporu
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult EmployeeDetailReport(EmployeeNumberOfReportRID model)
        {
            // This runs before PrintReport so the engine prints from the values mapped here.
            model.MapToRID();

            byte[] bArray = ReportEngine.PrintReport<EmployeeNumberOfReport>(model);
            // The download file name is built from the report caption and the chosen output type,
            // which also sets the content type returned below.
            Response.AddHeader("content-disposition", RenderingOptions.GetReportName(model.Report.Caption, model.File.OutputContentType));

            return new FileContentResult(bArray, RenderingOptions.GetContentType(model.File.OutputContentType));
        }
        #endregion
    }
}
