/*
 * Serves the employee profile page and its data. EmployeeProfile renders the view with a filter
 * dated today. Five underscore-prefixed actions (gender, age, study, collar, level) share one
 * pattern: each asks EmployeeBusiness for its breakdown, filtered by report date, company code and
 * the configured payroll integration mode, and returns the Source and Percentage pairs as JSON.
 * EmployeeProfileDetailReport renders the detail report through the reporting engine and returns
 * it as a file download.
 */
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Dorlevel.HR.Entity.Common;
using Telerik.Web.Mvc;
using Dorlevel.HR.Entity.Reporting.Employee;
using Dorlevel.HR.Business.Employee;
using Dorlevel.Reporting.Engine;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.HR.Web.Configuration;

namespace Dorlevel.HR.Employee.Controllers
{
    public class EmployeeProfileController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.EmployeeProfile);
            }
        }
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // String concatenation gives "40130", which is then parsed to the integer 40130.
            this.MenuItemId = Convert.ToInt32("401" + 30);
        }

        public ActionResult EmployeeProfile(string id)
        {
            // Today's date is passed twice: once as a DateTime, and once as a short date string
            // formatted by the current culture.
            ViewBag.ReportDate = DateTime.Today;
            ViewBag.Rd = DateTime.Today.ToShortDateString();
            return View(new PieChartFilterModel() { ReportDate = DateTime.Today });
        }

        public ActionResult _GetEmployeeGenderProfile(DateTime? reportDate, string companyCode, GridCommand command)
        {
            // Raises the request timeout to 500 seconds, so a slow data query is not cut off at
            // the default limit.
            HttpContext.Server.ScriptTimeout = 500;
            // If reportDate is null, Nullable ToString returns an empty string rather than
            // throwing.
            ViewBag.Rd = reportDate.ToString();
            List<PieChartPercantageEntity> source;
            // The business object is disposed as soon as the fetch returns, so the mapping below
            // works only on the list already in memory.
            using (EmployeeBusiness business = new EmployeeBusiness())
            {
                source = business.GetEmployeeGenderProfileData(reportDate, companyCode, HRWebConfiguration.PayrollIntegrationMode);
            }

            // Each entity is rebuilt with only Source and Percentage, so any other properties of
            // the returned entities are left out of the JSON.
            List<PieChartPercantageEntity> model = new List<PieChartPercantageEntity>();
            foreach (var item in source)
            {
                model.Add(new PieChartPercantageEntity
                {
                    Source = item.Source,
                    Percentage = item.Percentage
                });
            }

            // Json is called without JsonRequestBehavior.AllowGet, so MVC refuses GET requests and
            // this endpoint answers only POST.
            return Json(model);
        }
        public ActionResult _GetEmployeeAgeProfile(DateTime? reportDate, string companyCode, GridCommand command)
        {
            // The age breakdown uses the same timeout, fetch and copy steps as the gender action.
            HttpContext.Server.ScriptTimeout = 500;
            ViewBag.Rd = reportDate.ToString();
            List<PieChartPercantageEntity> source;
            using (EmployeeBusiness business = new EmployeeBusiness())
            {
                source = business.GetEmployeeAgeProfileData(reportDate, companyCode, HRWebConfiguration.PayrollIntegrationMode);
            }

            List<PieChartPercantageEntity> model = new List<PieChartPercantageEntity>();
            foreach (var item in source)
            {
                model.Add(new PieChartPercantageEntity
                {
                    Source = item.Source,
                    Percentage = item.Percentage
                });
            }

            return Json(model);
        }
        public ActionResult _GetEmployeeStudyProfile(DateTime? reportDate, string companyCode, GridCommand command)
        {
            // The study breakdown follows the same pattern, changing only the business method
            // called.
            HttpContext.Server.ScriptTimeout = 500;
            ViewBag.Rd = reportDate.ToString();
            List<PieChartPercantageEntity> source;
            using (EmployeeBusiness business = new EmployeeBusiness())
            {
                source = business.GetEmployeeStudyProfileData(reportDate, companyCode, HRWebConfiguration.PayrollIntegrationMode);
            }

            List<PieChartPercantageEntity> model = new List<PieChartPercantageEntity>();
            foreach (var item in source)
            {
                model.Add(new PieChartPercantageEntity
                {
                    Source = item.Source,
                    Percentage = item.Percentage
                });
            }

            return Json(model);
        }
        public ActionResult _GetEmployeeCollarProfile(DateTime? reportDate, string companyCode, GridCommand command)
        {
            // The collar breakdown follows the same pattern, changing only the business method
            // called.
            HttpContext.Server.ScriptTimeout = 500;
            ViewBag.Rd = reportDate.ToString();
            List<PieChartPercantageEntity> source;
            using (EmployeeBusiness business = new EmployeeBusiness())
            {
                source = business.GetEmployeeCollarProfileData(reportDate, companyCode, HRWebConfiguration.PayrollIntegrationMode);
            }

            List<PieChartPercantageEntity> model = new List<PieChartPercantageEntity>();
            foreach (var item in source)
            {
                model.Add(new PieChartPercantageEntity
                {
                    Source = item.Source,
                    Percentage = item.Percentage
                });
            }

            return Json(model);
        }
        public ActionResult _GetEmployeeLevelProfile(DateTime? reportDate, string companyCode, GridCommand command)
        {
            // The level breakdown follows the same pattern, changing only the business method
            // called.
            HttpContext.Server.ScriptTimeout = 500;
            ViewBag.Rd = reportDate.ToString();
            List<PieChartPercantageEntity> source;
            using (EmployeeBusiness business = new EmployeeBusiness())
            {
                source = business.GetEmployeeLevelProfileData(reportDate, companyCode, HRWebConfiguration.PayrollIntegrationMode);
            }

            List<PieChartPercantageEntity> model = new List<PieChartPercantageEntity>();
            foreach (var item in source)
            {
                model.Add(new PieChartPercantageEntity
                {
                    Source = item.Source,
                    Percentage = item.Percentage
                });
            }

            return Json(model);
        }
        public ActionResult EmployeeProfileDetailReport(EmployeeProfileDetailRID model, ReportContentTypeEnum contentType,
            string reportDate, string companyCode)
        {
            // The content type is set first, because both PrintReport and the header and MIME type
            // below read it from the model.
            model.File.OutputContentType = contentType;
            // Parsing uses the current culture. A null string gives DateTime.MinValue, and text
            // that cannot be parsed throws FormatException.
            model.reportDate = Convert.ToDateTime(reportDate);
            model.companyCode = companyCode;
            byte[] report = ReportEngine.PrintReport<EmployeeProfileDetailReport>(model);
            // The download file name is built from the report caption and the chosen output
            // format.
            Response.AddHeader("content-disposition", RenderingOptions.GetReportName(model.Report.Caption, model.File.OutputContentType));
            return new FileContentResult(report, RenderingOptions.GetContentType(model.File.OutputContentType));
        }
    }
}
