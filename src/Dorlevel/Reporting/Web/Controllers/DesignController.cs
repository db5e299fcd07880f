/*
 * Serves the pages for searching, creating and editing report designs, handing each request to
 * ReportEngine.ReportManager and rendering the shared "CustomReport" view for both adding and
 * editing. Initialize puts the controller path and search URL into ViewBag before any action runs.
 * Both Add and Edit posts save through SaveReportDesign. On failure the model state is replaced by
 * that single message; on success a notification links to the Edit page for the returned Id.
 * ParseSql and GetReportViews answer JSON requests from the design page.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Reporting.Engine;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Framework.Web.Mvc;
using System;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Resource;

namespace Dorlevel.Reporting.Web.Controllers
{
    public class DesignController : NController
    {
        /// <summary>
        /// base.Initialize runs first because Url and ViewBag depend on the request context it sets
        /// up.
        /// </summary>
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.Controller = "../Reporting/Design";
            ViewBag.SearchUrl = Url.Action("Search", ViewBag.Controller);
        }

        public ActionResult Search(string keyword)
        {
            var reports = ReportEngine.ReportManager.SearchReportDesign(keyword);

            return View(reports);
        }

        public virtual ActionResult Add()
        {
            // Clearing the model state keeps bound values or errors off the blank form.
            this.ModelState.Clear();
            return this.View("CustomReport");
        }

        [HttpPost]
        public virtual ActionResult Add(ReportDesignInput report)
        {
            var result = ReportEngine.ReportManager.SaveReportDesign(report);
            if (!result.IsValid)
            {
                this.ModelState.Clear();
                this.ModelState.AddModelError("design", result.Message);
                return this.View("CustomReport", report);
            }

            // After a successful add, the notification links to Edit for the new Id, while the
            // form comes back empty so another design can be entered.
            this.AddLogNotification(NLanguageResource.Translate(LangCommon.DefaultAddSuccess), true, Url.Action("Edit", "../Reporting/Design", new { reportId = result.Id }));

            return this.View("CustomReport");
        }

        [HttpPost]
        public ActionResult ColumnMetadata(ReportColumn column)
        {
            return this.View(column);
        }

        public virtual ActionResult Edit(long reportId)
        {
            this.ModelState.Clear();
            var report =  ReportEngine.ReportManager.GetReportDesign(reportId, true);
            
            if (report != null)
            {
                // A design opens only if it is not a standard report or is explicitly editable.
                // For example, IsStandartReport true with AllowEdit false redirects to Add.
                if (report.IsStandartReport != true || report.AllowEdit == true)
                    return this.View("CustomReport", report);
            }

            return RedirectToAction("Add", "Design");
        }

        [HttpPost]
        public virtual ActionResult ParseSql(ReportDesignInput report)
        {
            // A view source is parsed by its name; any other query type is parsed from its SQL
            // text.
            if (report.ReportMetadata.QueryType == QueryType.View)
                return Json(ReportEngine.ReportManager.ParseCustomSource(report.ReportMetadata.View.Name));
            else return Json(ReportEngine.ReportManager.ParseCustomSql(report.ReportMetadata.Sql.Text));
        }

        [HttpPost]
        public virtual ActionResult Edit(ReportDesignInput report)
        {
            var result = ReportEngine.ReportManager.SaveReportDesign(report);
            if (!result.IsValid)
            {
                this.ModelState.Clear();
                this.ModelState.AddModelError("design", result.Message);
                return this.View("CustomReport", report);
            }

            this.AddLogNotification(NLanguageResource.Translate(LangCommon.DefaultEditSuccess), true, Url.Action("Edit", "../Reporting/Design", new { reportId = result.Id }));
            // Unlike Add, the submitted input is shown again so the user keeps working on the same
            // design.
            return this.View("CustomReport", report);
        }

        /// <summary>
        /// Looks up ReportSource entries matching the keyword through BaseDAO and returns them as
        /// JSON for the source picker.
        /// </summary>
        public ActionResult GetReportViews(string text)
        {
            // the sources found by their name or description, with both (the framework's BaseDAO takes each column as a property:
            // "Name,SourceDescription" named none)
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<ReportSource>(text, new[] { "Id", "Name", "SourceDescription" }, new string[] { "Name", "SourceDescription" }, 1, 10));
        }
    }
}
