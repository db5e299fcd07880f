/*
 * Test actions for error handling and report printing. Two actions divide zero by zero: one
 * catches the exception and returns the Error view, and the other lets it escape. The report
 * actions get an RDLReportInput, either a saved one by printId or the default for a report design.
 * They wrap or map it into a report input type and render it through ReportEngine.PrintReport. The
 * bytes come back as a file with a content-disposition header built from the report caption and
 * output type.
 */
using System;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Reporting;
using Dorlevel.HR.Entity.Reporting.Employee;
using Dorlevel.Reporting.Engine;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.HR.Reporting;


#pragma warning disable 1591

namespace Dorlevel.HR.Education.Controllers
{
    public class TestController : NHrController
    {
        protected override void Initialize(RequestContext requestContext)
        {
            // Url is set up by base.Initialize, so PrintUrl must be built after this call. It
            // points views at the TestReport action.
            base.Initialize(requestContext);

            ViewBag.PrintUrl = Url.Action("TestReport", "../Education/Test");

        }

        public ActionResult TestMethod()
        {
            try
            {
                int test = 0;
                // Integer division by zero throws DivideByZeroException, so View() below is never
                // reached and the catch returns the Error view.
                test = test / test;

                return View();
            }
            catch (Exception)
            {
                return View("Error");
            }
        }

        public ActionResult TestMethodU()
        {
            int test = 0;
            // This is the same division without a catch, so the exception leaves the action
            // unhandled here.
            test = test / test;

            return View();
        }


        /// <summary>
        /// Yeni Raporlama altayıpındaki viewdır.
        /// </summary>
        /// <returns>Raporlama Parametresi.</returns>
        public ActionResult TestReport(Int64? printId)
        {
            // A given printId loads that saved input. Without one, the default input for the
            // TestReport design is used.
            RDLReportInput input = printId != null
                                       ? ((HRReportManager)ReportEngine.ReportManager).GetReportInput(printId.GetValueOrDefault())
                                       : ((HRReportManager)ReportEngine.ReportManager).GetDefaultHRReportInput(HRReportDesign.TestReport);//default parameter yüklemek için 

            // Wrapping any other input type guarantees that the as cast below yields a non-null
            // model.
            if (!(input is EmployeeNumberOfReportRID))
            {
                input = new EmployeeNumberOfReportRID(input);
            }
            EmployeeNumberOfReportRID model = input as EmployeeNumberOfReportRID;
            return View(model);
        }

        /// <summary>
        /// Yeni Raporlama altayıpındaki viewin posting methodudur.
        /// </summary>
        /// <returns>İşlemi bitirip anasayfa'ya yönlendirmeyi yapar.</returns>
        [HttpPost]
        public ActionResult TestReport(EmployeeNumberOfReportRID model)
        {
            // Mapping comes before printing, the same order every print action in this controller
            // follows.
            model.MapToRID();
            byte[] buffer = ReportEngine.PrintReport<EmployeeNumberOfReport>(model);

            // The output type names the downloaded file here and selects the MIME type on the next
            // line.
            Response.AddHeader("content-disposition", RenderingOptions.GetReportName(model.Report.Caption, model.File.OutputContentType));
            return new FileContentResult(buffer, RenderingOptions.GetContentType(model.File.OutputContentType));
        }

        /// <summary>
        /// Raporu yazdırır.
        /// </summary>
        /// <param name="printId"></param>
        /// <returns></returns>
        [HttpPost]
        public virtual ActionResult PrintReport(Int64? printId)
        {
            try
            {
                // Without a printId, this action falls back to the Test design default, not the
                // TestReport one.
                RDLReportInput input = printId != null
                                           ? ((HRReportManager)ReportEngine.ReportManager).GetReportInput(printId.GetValueOrDefault())
                                           : ((HRReportManager)ReportEngine.ReportManager).GetDefaultHRReportInput(HRReportDesign.Test);// default parametreyi getirmek için 
                // Every input is wrapped in TestRID, and output is forced to XLS after mapping,
                // overriding any stored content type.
                input = new TestRID(input);
                input.MapToRID();
                input.File.OutputContentType = ReportContentTypeEnum.XLS;

                byte[] buffer = ReportEngine.PrintReport<TestReport>(input);

                Response.AddHeader("content-disposition", RenderingOptions.GetReportName(input.Report.Caption, input.File.OutputContentType));
                return new FileContentResult(buffer, RenderingOptions.GetContentType(input.File.OutputContentType));

            }
            catch
            {
                // Any exception from loading, mapping or printing ends up here, with an Exception
                // carrying the translated printing-problem message. The header is only added after
                // a successful print.
                return View(NLanguageResource.Translate(Resource.LangHRCommon.Info), new Exception(NLanguageResource.Translate(Resource.LangHRCommon.ReportPrintingProblem)));  //Yazdırma ile ilgili bir problem oluştu.
            }
        }

        [HttpPost]
        public virtual ActionResult PrintReportNum(Int64? printId, EmployeeNumberOfReportRID model)
        {
            try
            {
                // These are the same steps as the TestReport post, but failures are turned into
                // the translated printing-problem view below.
                model.MapToRID();
                byte[] buffer = ReportEngine.PrintReport<EmployeeNumberOfReport>(model);

                Response.AddHeader("content-disposition", RenderingOptions.GetReportName(model.Report.Caption, model.File.OutputContentType));
                return new FileContentResult(buffer, RenderingOptions.GetContentType(model.File.OutputContentType));
            }
            catch
            {
                return View(NLanguageResource.Translate(Resource.LangHRCommon.Info), new Exception(NLanguageResource.Translate(Resource.LangHRCommon.ReportPrintingProblem)));  //Yazdırma ile ilgili bir problem oluştu.
            }
        }
    }
}
