using System;
using System.Web.Mvc;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Reporting;
using Dorlevel.Framework.Entity;
using Dorlevel.Reporting.Engine.Entity;
using Dorlevel.Reporting.Engine;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Business.Reporting;
using Dorlevel.Reporting.Engine.DTO.Report;
using Dorlevel.HR.Business.Reporting.ReportHelpManager;
using Dorlevel.HR.Business;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Utils;
using Dorlevel.Reporting.Engine.Entity.Common;

namespace Dorlevel.HR.Common.Controllers
{
    public class HRReportingController : NController
    {
        public virtual ActionResult Add(int reportTypeId)
        {
            // Clear state bound from the request so the blank design form renders without its
            // values or errors.
            ModelState.Clear();
            ViewBag.reportTypeId = reportTypeId;
            return View();
        }


        [HttpPost]
        public virtual ActionResult Add(ReportDesignInput report, int reportTypeId)
        {
            var result = ReportEngine.ReportManager.SaveReportDesign(report);
            if (!result.IsValid)
            {
                ModelState.Clear();
                // Only the save failure message is shown, keyed to the design field.
                ModelState.AddModelError("design", result.Message);
                return View(report);
            }
            // SaveReportDesign takes no report type, so the saved row is reloaded and updated in a
            // second write.
            var savedReport = BaseDAO.Get<HRReportDesign>(result.Id);
            // Enum.ToObject does not reject numbers outside the enum's defined values; they are
            // stored as given.
            savedReport.ReportType = (ReportingTypeEnum)Enum.ToObject(typeof(ReportingTypeEnum), reportTypeId);
            BaseDAO.Update(savedReport);
            AddLogNotification(NLanguageResource.Translate(Dorlevel.Framework.Resource.LangCommon.ReportAdded), true, Url.Action("Edit", "../Reporting/Design", new { id = result.Id }));
            return View();
        }

    }

}
