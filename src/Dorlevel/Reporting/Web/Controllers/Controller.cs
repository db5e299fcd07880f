/*
 * Handles saved report print inputs: it creates, edits and searches them, and renders them through
 * the report engine, either at once as a file download or as a one-off scheduled task. Add and
 * Edit both post an RDLReportInput and show the shared "Report" view. When a save fails, they
 * reload the report design onto the posted model so the view can redraw it. GetEditor, GetEditors
 * and the static helpers GetFiltersForType and IsVisibleFilter feed the filter-editor partial
 * views. Initialize fills ViewBag.Controller and ViewBag.SearchUrl before any action runs.
 */
using System;
using System.Web.Mvc;
using Dorlevel.Framework.AJM.Contracts;

namespace Dorlevel.Reporting.Web.Controllers
{
    /// <summary>
    /// Controller class for Print
    /// </summary>
    public class PrintController : Dorlevel.Framework.Web.Mvc.NController
    {
        #region Members

        /// <summary>
        /// Operator choices for every column type other than "String". Each Code is the integer
        /// value of a ColumnOperator, stored as a string. The static initializer calls Translate
        /// only once, when the class is first used. The IsNull and IsNotNull names are fixed
        /// strings and are not translated.
        /// </summary>
        private static Framework.Entity.CodeNameEntity[] DateAndNumericOperators = (new Framework.Entity.CodeNameEntity[] {
            new Framework.Entity.CodeNameEntity { Code = ((int)Engine.Entity.Common.ColumnOperator.Equal).ToString(), Name = Framework.Resource.NLanguageResource.Translate(Framework.Resource.LangCommon.Equal) },
			new Framework.Entity.CodeNameEntity { Code = ((int)Engine.Entity.Common.ColumnOperator.NotEqual).ToString(), Name = Framework.Resource.NLanguageResource.Translate(Framework.Resource.LangCommon.NotEquals) },
			new Framework.Entity.CodeNameEntity { Code = ((int)Engine.Entity.Common.ColumnOperator.Greater).ToString(), Name = Framework.Resource.NLanguageResource.Translate(Framework.Resource.LangCommon.Greater) },
            new Framework.Entity.CodeNameEntity { Code = ((int)Engine.Entity.Common.ColumnOperator.GreaterOrEqual).ToString(), Name = Framework.Resource.NLanguageResource.Translate(Framework.Resource.LangCommon.GreaterEquals) },
            new Framework.Entity.CodeNameEntity { Code = ((int)Engine.Entity.Common.ColumnOperator.Less).ToString(), Name = Framework.Resource.NLanguageResource.Translate(Framework.Resource.LangCommon.Less) },
            new Framework.Entity.CodeNameEntity { Code = ((int)Engine.Entity.Common.ColumnOperator.LessOrEqual).ToString(), Name = Framework.Resource.NLanguageResource.Translate(Framework.Resource.LangCommon.LessEqual) },
            new Framework.Entity.CodeNameEntity { Code = ((int)Engine.Entity.Common.ColumnOperator.Between).ToString(), Name = Framework.Resource.NLanguageResource.Translate(Framework.Resource.LangCommon.Between) },
            new Framework.Entity.CodeNameEntity { Code = ((int)Engine.Entity.Common.ColumnOperator.IsNull).ToString(), Name = "Değer içermeyen" },
            new Framework.Entity.CodeNameEntity { Code = ((int)Engine.Entity.Common.ColumnOperator.IsNotNull).ToString(), Name = "Değer içeren" }
        });

        /// <summary>
        /// Operator choices for "String" columns. Greater, GreaterOrEqual, Less and LessOrEqual are
        /// replaced by Like, StartsWith and EndsWith. Equal, NotEqual, Between, IsNull and
        /// IsNotNull are kept, with the same codes as the list above.
        /// </summary>
        private static Framework.Entity.CodeNameEntity[] StringOperators = (new Framework.Entity.CodeNameEntity[] {
            new Framework.Entity.CodeNameEntity { Code = ((int)Engine.Entity.Common.ColumnOperator.Equal).ToString(), Name = Framework.Resource.NLanguageResource.Translate(Framework.Resource.LangCommon.Equal) },
			new Framework.Entity.CodeNameEntity { Code = ((int)Engine.Entity.Common.ColumnOperator.NotEqual).ToString(), Name = Framework.Resource.NLanguageResource.Translate(Framework.Resource.LangCommon.NotEquals) },
			new Framework.Entity.CodeNameEntity { Code = ((int)Engine.Entity.Common.ColumnOperator.Like).ToString(), Name = Framework.Resource.NLanguageResource.Translate(Framework.Resource.LangCommon.Contains) },
			new Framework.Entity.CodeNameEntity { Code = ((int)Engine.Entity.Common.ColumnOperator.StartsWith).ToString(), Name = Framework.Resource.NLanguageResource.Translate(Framework.Resource.LangCommon.StartsWith) },
			new Framework.Entity.CodeNameEntity { Code = ((int)Engine.Entity.Common.ColumnOperator.EndsWith).ToString(), Name = Framework.Resource.NLanguageResource.Translate(Framework.Resource.LangCommon.EndsWith) },
            new Framework.Entity.CodeNameEntity { Code = ((int)Engine.Entity.Common.ColumnOperator.Between).ToString(), Name = Framework.Resource.NLanguageResource.Translate(Framework.Resource.LangCommon.Between) },
            new Framework.Entity.CodeNameEntity { Code = ((int)Engine.Entity.Common.ColumnOperator.IsNull).ToString(), Name = "Değer içermeyen" },
			new Framework.Entity.CodeNameEntity { Code = ((int)Engine.Entity.Common.ColumnOperator.IsNotNull).ToString(), Name = "Değer içeren" }
        });

        #endregion Members

        /// <summary>
        /// Request contex to initialize
        /// </summary>
        /// <param name="requestContext">Request context to net</param>
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            // The base call must come first, because it is what creates the Url helper used two
            // lines below.
            base.Initialize(requestContext);
            ViewBag.Controller = "../Reporting/Print";
            // The relative path "../Reporting/Print" is passed as the controller name, so the
            // search link is built from that path.
            ViewBag.SearchUrl = Url.Action("Search", ViewBag.Controller);
        }
        
        /// <summary>
        /// Searchs reports
        /// </summary>
        /// <param name="text">Parameter containg search feature</param>
        public ActionResult GetReports(string text)
        {
            // Returns the report designs that match the text, as a JSON result, for client-side
            // lookups.
            return new Framework.Web.Mvc.NJsonResult<Engine.Entity.Common.IReportDesign>(Engine.ReportEngine.ReportManager.SearchReportDesign(text), null, false);
        }

        public virtual ActionResult Add(long? reportId)
        {
            ModelState.Clear();
            // Only a positive id triggers a lookup. Null, 0 and negative ids, such as the -1 used
            // after a successful POST, give an empty form.
            if (reportId.HasValue && reportId > 0)
            {
                var reportDesign = Engine.ReportEngine.ReportManager.GetReportDesign(reportId.Value, false);
                // An id with no matching design falls back to the same empty form instead of an
                // error.
                if (System.Object.ReferenceEquals(reportDesign, null))
                    return View("Report", new Engine.Entity.Common.RDLReportInput());
                var print = new Engine.Entity.Common.RDLReportInput()
                {
                    Design = reportDesign,
                    DesignId = reportDesign.Id
                };
                return View("Report", print);
            }
            else
                return View("Report", new Engine.Entity.Common.RDLReportInput());
        }

        [HttpPost]
        public ActionResult Add(Engine.Entity.Common.RDLReportInput reportInput)
        {
            ModelState.Clear();
            // ModelState is cleared first, so only the error added below, and no binding errors,
            // reaches the view.
            var result = Engine.ReportEngine.SaveReportInput(reportInput);
            if (result.IsValid)
            {
                // The notification links to Edit for the new record, since the page shown next is
                // a fresh blank form.
                AddLogNotification(Framework.Resource.NLanguageResource.Translate(Framework.Resource.LangCommon.RecordingSuccess), true, Url.Action("Edit", "../Reporting/Print", new { printId = result.Id }));
                // Calls the GET overload with -1, which always shows an empty input so the user
                // can enter another one.
                return Add(-1);
            }
            else
            {
                ModelState.AddModelError("print", result.Message);
                // Posted data does not include the design object, so it is fetched again here, but
                // only when a design was chosen (DesignId > 0).
                if (reportInput.DesignId > 0)
                    reportInput.Design = (Engine.Entity.Common.IReportDesign)Engine.ReportEngine.ReportManager.GetReportDesign(reportInput.DesignId, false);
                return View("Report", reportInput);
            }
        }

        /// <summary>
        /// When the id is missing or no input is found, the user is redirected to a blank Add form.
        /// </summary>
        public virtual ActionResult Edit(long? printId)
        {
            if (printId.HasValue)
            {
                var print = (Engine.Entity.Common.RDLReportInput)Engine.ReportEngine.GetReportInput(printId.Value);
                if (!Object.ReferenceEquals(print, null))
                    return View("Report", print);
            }

            return RedirectToAction("Add");
        }

        [HttpPost]
        public virtual ActionResult PrintReport(Engine.Entity.Common.RDLReportInput reportInput)
        {
            try
            {
                byte[] bytes = null;
                // The engine fills bytes through the out parameter. An invalid result is shown in
                // the error view, with its message wrapped in an Exception.
                var result = Engine.ReportEngine.PrintReport(Engine.ReportEngine.ReportManager.GetRDLBaseReportType(), reportInput, out bytes);
                if (!result.IsValid)
                    return View("Errors/Exception", new Exception(result.Message));

                // The file name and the content type both come from the posted OutputContentType,
                // so the header and the body always match. For example, both come from the same
                // value when a PDF output is chosen.
                Response.AddHeader("content-disposition", Engine.Entity.Common.RenderingOptions.GetReportName(reportInput.Parameters.Caption, reportInput.Parameters.OutputContentType));
                return new FileContentResult(bytes, Engine.Entity.Common.RenderingOptions.GetContentType(reportInput.Parameters.OutputContentType));
            }
            catch (Exception ex)
            {
                // Any exception, from the engine or from reading reportInput.Parameters, is shown
                // in the error view instead of being passed up.
                return View("Errors/Exception", ex);
            }
        }

        [HttpPost]
        public ActionResult Edit(Engine.Entity.Common.RDLReportInput reportInput)
        {
            ModelState.Clear();
            var result = Engine.ReportEngine.SaveReportInput(reportInput);
            if (result.IsValid)
            {
                AddLogNotification(Framework.Resource.NLanguageResource.Translate(Framework.Resource.LangCommon.SaveSuccess), true, Url.Action("Edit", "../Reporting/Print", new { printId = result.Id }));
                // Reloads the record by result.Id, so the view shows what was stored rather than
                // what was posted.
                return View("Report", (Engine.Entity.Common.RDLReportInput)Engine.ReportEngine.GetReportInput(result.Id));
            }
            else
            {
                ModelState.AddModelError("print", result.Message);
                // Unlike the failure path in Add, the design is reloaded here whatever the
                // DesignId is.
                reportInput.Design = (Engine.Entity.Common.IReportDesign)Engine.ReportEngine.ReportManager.GetReportDesign(reportInput.DesignId, false);
                return View("Report", reportInput);
            }
        }

        /// <summary>
        /// Searchs reports
        /// </summary>
        /// <param name="keyword">Parameter containg search feature</param>
        public ActionResult Search(string keyword)
        {
            // Renders the matching inputs as the _ReportSearch partial view, which is reached
            // through ViewBag.SearchUrl.
            var result = Engine.ReportEngine.ReportManager.SearchReportInput(keyword);
            return View("_ReportSearch", result);
        }

        [HttpPost]
        public ActionResult GetEditor(Engine.Entity.Common.ColumnFilter filter, int alias)
        {
            ViewBag.Filter = filter;
            ViewBag.Alias = alias;

            // A typed editor model is supplied only for columns whose TypeKey resolves to a
            // ReportEnumType. Its ModelType is created through Activator, so it needs a public
            // parameterless constructor. All other columns render the partial view with no model.
            if (!string.IsNullOrEmpty(filter.Column.TypeKey))
            {
                var reportType = Engine.ReportType.ReportTypeFactory.GetReportType(filter.Column.TypeKey);
                if (reportType is Engine.ReportType.ReportEnumType)
                    return View("_ReportGetEditor", Activator.CreateInstance(reportType.ModelType));
            }
            return View("_ReportGetEditor");
        }

        [HttpPost]
        public ActionResult GetEditors(Engine.Entity.Common.ColumnFilter[] filters)
        {
            // All filters go to the view through ViewBag, and the view receives no model.
            ViewBag.Filters = filters;
            return View("_ReportGetEditors");
        }

        /// <summary>
        /// The match is exact and case-sensitive. Null, "string" or any other value gets
        /// DateAndNumericOperators. The same shared array is returned on every call, so changing it
        /// affects all later callers.
        /// </summary>
        public static Framework.Entity.CodeNameEntity[] GetFiltersForType(string type)
        {
            switch (type)
            {
                case "String":
                    return StringOperators;
                default:
                    return DateAndNumericOperators;
            }
        }

        /// <summary>
        /// Decides whether the value input at slot 0 or slot 1 is shown. Slot 0 is hidden only for
        /// IsNull and IsNotNull. Slot 1 is shown only for Between, and any other index is hidden.
        /// Worked cases: Between gives slot 0 true and slot 1 true; IsNull gives both false; Equal
        /// gives slot 0 true and slot 1 false. A null filter shows slot 0 only.
        /// </summary>
        public static bool IsVisibleFilter(int index, Engine.Entity.Common.ColumnFilter filter)
        {
            switch (index)
            {
                case 0:
                    if (filter != null && (filter.Operator == Engine.Entity.Common.ColumnOperator.IsNull || filter.Operator == Engine.Entity.Common.ColumnOperator.IsNotNull))
                        return false;

                    return true;

                case 1:
                    if (filter != null && filter.Operator == Engine.Entity.Common.ColumnOperator.Between)
                        return true;

                    return false;

                default:
                    return false;
            }
        }

        [HttpPost]
        public virtual ActionResult PrintReportAsync(Engine.Entity.Common.RDLReportInput reportInput, int userId)
        {
            try
            {
                // Schedules one run a minute from now, keyed by the input's Id as a string and its
                // Name, for the given userId. A missed firing is skipped rather than run late.
                var result = Engine.ReportEngine.PrintReportAsync(reportInput.Id.ToString(), reportInput.Name, Engine.ReportEngine.ReportManager.GetRDLBaseReportType(),
                   reportInput,
                   Framework.AJM.Contracts.NAjmTaskRecurrence.Once(DateTime.Now.AddMinutes(1))
                   .ExSettings<Framework.AJM.Contracts.NAjmTaskSettingsOnce>(true, Framework.AJM.Contracts.NAjmTaskSettingsBase.MisFireInstruction.Skip, 0, Framework.AJM.Contracts.NAjmTaskSettingsBase.TaskExecutionLimitUnit.Min), userId, true);

                // A non-blank return value is treated as an error message and attached to
                // Description. Both branches show the same view, so success is shown only by the
                // absence of that error.
                if (!string.IsNullOrWhiteSpace(result))
                {
                    ModelState.AddModelError("Description", result);
                    return View("Report", reportInput);
                }

                return View("Report", reportInput);
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is shown on the form as a
                // Description error.
                ModelState.AddModelError("Description", ex.ToString());
                return View("Report", reportInput);
            }            
        }
    }
}
