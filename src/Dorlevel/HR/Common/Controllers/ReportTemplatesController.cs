/*
 * Serves HR reporting pages: it sets the module and program context for a report-type listing
 * page, feeds a Telerik grid of report templates with paged, filtered and sorted rows, and returns
 * a rendered employee report as a downloadable file. The listing action and the grid data action
 * build the same grid name from the report id, so the view and its data callback refer to one
 * grid. The nullable id carries the report type, both as a view value and as a grid filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Utils;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Reporting;
using Dorlevel.HR.Entity.Reporting.Employee;
using Dorlevel.HR.Reporting.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.Reporting.Engine;
using Dorlevel.Reporting.Engine.Entity.Common;
using Telerik.Web.Mvc;
using Dorlevel.HR.Web.Menu;

namespace Dorlevel.HR.Common.Controllers
{
    public class ReportTemplatesController : NHrController
    {
        public override string PageTitle
        {
            get { return LangHRCommon.Key_146.Translate(); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Initialize runs before every action, so each view receives the same MId; the base
            // call comes first so the request context is in place.
            this.ViewBag.MId = Convert.ToInt32(405.ToString());
        }

        public virtual string gridName { get; set; }

        public ActionResult ListReportsForm(int? id)
        {
            this.ViewBag.reportTypeId = id;
            // Casting a null int? to the enum throws InvalidOperationException, so a missing id
            // fails here rather than reaching the default branch.
            switch ((ReportingTypeEnum)id)
            {
                case ReportingTypeEnum.EmployeeReports:
                    this.ViewBag.ModuleNo = HRModulItems.Employee;
                    this.ViewBag.ProgramNo = EmployeeProgramItems.EmployeeReports;
                    break;
                case ReportingTypeEnum.EducationReports:
                    this.ViewBag.ModuleNo = HRModulItems.Education;
                    this.ViewBag.ProgramNo = EducationProgramItems.EducationReports;
                    break;
                case ReportingTypeEnum.SafetyAndHealthReports:
                    this.ViewBag.ModuleNo = HRModulItems.SafetyAndHealth;
                    this.ViewBag.ProgramNo = SafetyAndHealthProgramItems.SafetyAndHealthReports;
                    break;
                case ReportingTypeEnum.Performance:
                    this.ViewBag.ModuleNo = HRModulItems.Performance;
                    this.ViewBag.ProgramNo = PerformanceProgramItems.PerformanceReport;
                    break;
                case ReportingTypeEnum.Survey:
                    this.ViewBag.ModuleNo = HRModulItems.SurveyTest;
                    this.ViewBag.ProgramNo = SurveyTestProgramItems.SurveyTestReport;
                    break;
                // The Hr type is accepted but leaves ModuleNo and ProgramNo unset in the ViewBag.
                case ReportingTypeEnum.Hr:
                    break;
                default:
                    throw new ArgumentOutOfRangeException("id", id, null);
            }

            return View();
        }

        public ActionResult ListReportTemplates(int? id, int reportId)
        {
            this.ViewBag.reportTypeId = id;
            this.ViewBag.reportId = reportId;

            // The grid name carries the report id, e.g. reportId 7 gives "TemplateReports7"; the
            // grid data action must build the identical name.
            this.gridName = "TemplateReports" + reportId;
            this.ViewBag.gridName = gridName;

            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetReportTemplates(int? id, int reportId, GridCommand command)
        {
            this.gridName = "TemplateReports" + reportId;
            this.ViewBag.gridName = gridName;
            this.ViewBag.reportId = reportId;

            IList<SortDescriptor> sortDescriptors = null;
            // When the client sends no sort, rows are ordered by report group and then by report
            // id, both ascending.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>
                    {
                        (new SortDescriptor {Member = "ReportGroupId", SortDirection = ListSortDirection.Ascending}),
                        (new SortDescriptor {Member = "ReportId", SortDirection = ListSortDirection.Ascending})
                    };
            }

            // These filters are appended to whatever filters the client sent, so they narrow the
            // client's own filtering.
            command.FilterDescriptors.Add(new FilterDescriptor("ReportTypeId", Telerik.Web.Mvc.FilterOperator.IsEqualTo, id));
            // reportId -1 keeps only rows whose ReportId is -1; any other reportId, e.g. 5, keeps
            // every row whose ReportId is not -1, since -1 is always the compared value.
            command.FilterDescriptors.Add(new FilterDescriptor("ReportId",
                                                               reportId == -1
                                                                   ? Telerik.Web.Mvc.FilterOperator.IsEqualTo
                                                                   : Telerik.Web.Mvc.FilterOperator.IsNotEqualTo, -1));

            // Paging uses the page number and page size sent by the grid, so only one page of
            // entities is loaded per request.
            PageOf<HRReportListEntity> pageOf = CommonDAO.GetEntitiesByFilterAlias<HRReportListEntity>(
                command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            return GridViewModel(new NGridData<HRReportListEntity>(this.gridName, pageOf));
        }

        public ActionResult ListEmployeeAnalysis(int? id)
        {
            return View();
        }

        public ActionResult PrintReport(int employeeId, ReportContentTypeEnum contentType)
        {
            try
            {
                EmployeeAnalysisRID reportInputData = new EmployeeAnalysisRID();

                // The content type is stored on the input data and read back for the header and
                // MIME type, so the file name and the response type agree with the rendered
                // format.
                reportInputData.File.OutputContentType = contentType;
                reportInputData.employeeId = employeeId;
                
                byte[] file = ReportEngine.PrintReport<EmployeeAbsenteeReport>(reportInputData);
                Response.AddHeader("content-disposition", RenderingOptions.GetReportName("Test", reportInputData.File.OutputContentType));

                return new FileContentResult(file, RenderingOptions.GetContentType(reportInputData.File.OutputContentType));
            }
            catch
            {
                // Any exception during rendering or header writing returns the error view with a
                // generic message, and the original exception's details are not passed on.
                return View("Errors/Exception", new Exception("Raporlama sırasında beklenmeyen bir hata oluştu"));
            }
        }
    }
}
