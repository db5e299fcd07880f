/*
 * Serves the stages of a performance interim period, where stage numbers 1 to 4 stand for
 * DefineTarget, SpecifyEvaluativePeople, Evaluation and Approval. EditProcess builds a process
 * entity from posted values and updates it, using getProcessType to turn the stage number into the
 * enum. Each ProcessDetail action renders its own view around a new entity that carries only the
 * interim period id. PrintReport picks one of four report classes by the same numbering and
 * returns the rendered HTML as a file.
 */
using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Web.Security.Authorization;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Entity.Enums.Performance;
using Telerik.Web.Mvc.Extensions;
using Dorlevel.HR.Entity.Reporting.Performance;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine;
using Dorlevel.HR.Reporting.Performance;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Performance.Controllers 
{
    public class ProcessController : NHrController
    {
        /// <summary>
        /// Builds a fresh entity from the four arguments and passes it to Update instead of loading
        /// and changing a stored row, so any field not set here goes to Update with its default
        /// value.
        /// </summary>
        [HttpPost]
        public ActionResult EditProcess(int processId, int interimPeriodId, DateTime beginDate, DateTime endDate)
        { 
            PerformanceInterimPeriodEntity interimPeriodEntity = BaseDAO.Get<PerformanceInterimPeriodEntity>(interimPeriodId);
            PerformanceProcessEntity entity = new PerformanceProcessEntity();

            entity.ProcessId = getProcessType(processId);
            entity.InterimPeriodId = interimPeriodId;
            entity.BeginDate = beginDate;
            entity.EndDate = endDate;


            // ModelState here reflects only the binding of the four action arguments; when it is
            // invalid, nothing is written and a fixed warning about the dates is returned as JSON.
            if (ModelState.IsValid)
            {
                BaseDAO.Update(entity);
                this.AddSuccessNotification();
                return Json(Notifications);
            }

            this.AddWarningNotification("Tarihleri kontrol ediniz");
            return Json(Notifications);
        }

        /// <summary>
        /// Maps a posted stage number to ProcessEnum: 1 gives DefineTarget, 2
        /// SpecifyEvaluativePeople, 3 Evaluation and 4 Approval.
        /// </summary>
        public ProcessEnum getProcessType(int processId)
        {
            switch (processId)
            {
                case 1:
                    return ProcessEnum.DefineTarget;
                case 2:
                    return ProcessEnum.SpecifyEvaluativePeople;
                case 3:
                    return ProcessEnum.Evaluation;
                case 4:
                    return ProcessEnum.Approval;
                // Any other number, for example 0 or 7, falls back to DefineTarget, so an unknown
                // stage never raises an error.
                default:
                    return ProcessEnum.DefineTarget;
            }
        }
        
        /// <summary>
        /// The four ProcessDetail actions differ only in the view they render, which is chosen by
        /// the action name.
        /// </summary>
        public ActionResult ProcessDetail1(int id)
        { 
            PerformanceProcessEntity process = new PerformanceProcessEntity();
            process.InterimPeriodId = id;

            return View(process);
        }

        public ActionResult ProcessDetail2(int id)
        {
            PerformanceProcessEntity process = new PerformanceProcessEntity();
            process.InterimPeriodId = id;

            return View(process);
        }

        public ActionResult ProcessDetail3(int id)
        {
            PerformanceProcessEntity process = new PerformanceProcessEntity();
            process.InterimPeriodId = id;

            return View(process);
        }

        public ActionResult ProcessDetail4(int id)
        {
            PerformanceProcessEntity process = new PerformanceProcessEntity();
            process.InterimPeriodId = id;

            return View(process);
        }

          /// <summary>
          /// Both arguments are nullable; id is used both to load the interim period and as the
          /// report filter.
          /// </summary>
          public ActionResult PrintReport(int? id, int? processId)
        {
            PerformanceInterimPeriodEntity perEntity = BaseDAO.Get<PerformanceInterimPeriodEntity>(id);

            try
            {
                ProcessDetailRID reportRID = new ProcessDetailRID();
                reportRID.File.OutputContentType = ReportContentTypeEnum.Html40;
                // Convert.ToInt32 turns a null id into 0.
                reportRID.InterimPeriodId = Convert.ToInt32(id);
                reportRID.Report.FitToPage = true;

                byte[] attachment;

                // Only 1, 2 and 3 get their own branch; a null processId or any other value takes
                // the final branch and prints the Approval report.
                if (processId == 1)
                {

                    // The caption is the translated caption format filled with the period name and
                    // the translated stage name; a missing period fails here on the null entity
                    // and goes to the catch.
                    reportRID.Report.Caption =string.Format(NLanguageResource.Translate(LangPerformance.PerformanceProcessCaption),perEntity.InterimPeriodName,NLanguageResource.Translate(ProcessEnum.DefineTarget));
                    attachment = ReportEngine.PrintReport<Process1DetailReport>(reportRID);
                }

                else if (processId == 2)
                {
                    reportRID.Report.Caption = string.Format(NLanguageResource.Translate(LangPerformance.PerformanceProcessCaption), perEntity.InterimPeriodName,NLanguageResource.Translate(ProcessEnum.SpecifyEvaluativePeople));
                    attachment = ReportEngine.PrintReport<Process2DetailReport>(reportRID);
                }
                else if (processId == 3)
                {
                    reportRID.Report.Caption = string.Format(NLanguageResource.Translate(LangPerformance.PerformanceProcessCaption), perEntity.InterimPeriodName, NLanguageResource.Translate(ProcessEnum.Evaluation));
                    attachment = ReportEngine.PrintReport<Process3DetailReport>(reportRID);
                }
                else
                {
                    reportRID.Report.Caption = string.Format(NLanguageResource.Translate(LangPerformance.PerformanceProcessCaption), perEntity.InterimPeriodName, NLanguageResource.Translate(ProcessEnum.Approval));
                    attachment = ReportEngine.PrintReport<Process4DetailReport>(reportRID);
                }

                return File(attachment,"application/html");

            }
            catch 
            {
                // Any failure while building or printing the report ends here and returns a view
                // whose name is the translated PageAdd text, with an exception carrying the
                // translated no-record message as its model.
                return View(NLanguageResource.Translate(LangHRCommon.PageAdd), new Exception(NLanguageResource.Translate(LangHRCommon.NoExistsRecordMessage)));
            }

        }
    }
}
