/*
 * Serves the HR parameter-settings screens. Most GET actions load the full settings list from
 * SettingsHelper and pass it to a view. Others read and write their own entities through BaseDAO
 * or DynFieldDefDAO: dynamic fields and options, calendar, personal, SMTP, recruit and B2E logo
 * settings. Several edit pages put "Save" or "Update" in ViewBag.New, and the matching post
 * receives it back as its save argument to choose between insert and update. The Save action takes
 * one JSON object of name/value pairs, runs side effects for certain keys (scheduled reminder
 * jobs, database integrations, a code-parameter flag), writes every pair as a setting row, and
 * then reloads the shared SettingsHelper cache. Recruit settings live either in a per-company row
 * or in one shared row, depending on the UseGeneralSettingsOnRecruitPortal setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.HR.Dynamic;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.HR.Entity.Dynamic;
using Dorlevel.HR.DataAccess.Main;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Business.SearchEngine.Core.Interface;
using Dorlevel.HR.Main.Models;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.HR.Lib.SearchEngine;
using Dorlevel.HR.DTO.SearchEngine;
using System.Net;
using System.IO;
using Dorlevel.HR.Entity.Calendar;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.NRL;
using Dorlevel.HR.DataAccess.Account;
using System.Web.Script.Serialization;
using Dorlevel.HR.Business.Printing;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.Dynamic.Definitions;
using Dorlevel.HR.DataAccess.B2E;
using Dorlevel.HR.DataAccess.Language;
using Dorlevel.HR.Business.AJM;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.HR.AJM;
using Dorlevel.HR.DataAccess.User;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DataAccess.Integration;
using Dorlevel.Framework.Core.AJM;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Lib.Helpers.Company;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.HR.DataAccess.Performance;

namespace Dorlevel.HR.Main.Controllers
{
    public class SettingsController : NHrController
    {
        private const int destinationWidth = 510;
        private const int destinationHeight = 320;
        private const int thumbWidth = 102;
        private const int thumbHeight = 64;
        private const int screenWidth = 535;
        private const int screenHeight = 400;

        /// <summary>
        /// Runs before every action of this controller, so each view can rely on ViewBag.SearchUrl
        /// and ViewBag.MId being set. MId is built by joining the strings "406" and "1" and parsing
        /// the result, which gives 4061.
        /// </summary>
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            this.ViewBag.SearchUrl = this.Url.Action("Settings", "../HRMain/Settings");
            this.ViewBag.MId = Convert.ToInt32(406.ToString() + 1.ToString());
        }

        /// <summary>
        /// The title is looked up through the translation resources each time it is read, so it
        /// follows the current language.
        /// </summary>
        public override string PageTitle
        {
            get
            {
                return LangEmployee.ParameterSettings.Translate();
            }
        }

        #region Settings
        /// <summary>
        /// A missing tab index falls back to 0, the first tab. DynamicTableType starts at Employee,
        /// so the dynamic-fields tab opens on employee fields unless another type is requested.
        /// </summary>
        public ActionResult SettingsTabMenu(int? selectedTabIndex)
        {
            this.ViewBag.SelectedTabIndex = selectedTabIndex ?? 0;
            this.ViewBag.DynamicTableType = DynamicTableTypesEnum.Employee.ToString();
            return View();
        }

        /// <summary>
        /// checkSettingsField is called before the settings are loaded; the view gets every setting
        /// row from the SettingsHelper cache.
        /// </summary>
        public ActionResult Settings()
        {
            checkSettingsField();
            var settings = SettingsHelper.Instance.GetAll();
            return View(settings);
        }
        #endregion

        #region DynamicProperty
        /// <summary>
        /// Builds the dropdown of tables that can carry dynamic fields. Each item's Value is the
        /// enum member's name and its Text is a translated label. Tab index 1 keeps the
        /// dynamic-fields tab selected.
        /// </summary>
        public ActionResult DynamicFields(DynamicTableTypesEnum tableType)
        {
            ViewBag.SelectedTabIndex = 1;
            var dynamicsList = new List<SelectListItem>();
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.Employee.ToString(), Text = LangEmployee.ParameterEmployeeInfo.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.GiftDefinition.ToString(), Text = LangEmployee.Gift.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.SGKInfo.ToString(), Text = LangEmployee.UtilityClaimInsurance.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.EmployeeAppointmentHistory.ToString(), Text = LangEmployee.ParameterAppointements.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.EmployeeBranchHistory.ToString(), Text = LangEmployee.ParameterBranch.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.EmployeeBrandHistory.ToString(), Text = LangEmployee.ParameterTitles.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.EmployeeEmploymentHistory.ToString(), Text = LangEmployee.ParameterEmploymentTypes.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.EmployeeOtherHistory.ToString(), Text = LangEmployee.ParameterEmployeeHistory.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.EmployeeWorkPositionHistory.ToString(), Text = LangEmployee.ParameterEmploymentAreaProperties.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.OtherInterviews.ToString(), Text = LangRecruit.ParameterCandidateDevelopment.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.About.ToString(), Text = LangRecruit.ParameterAbout.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.ForeignLanguages.ToString(), Text = LangRecruit.ParameterForeignLanguages.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.Languages.ToString(), Text = LangRecruit.ParameterLanguages.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.InformationSources.ToString(), Text = LangRecruit.ParameterInformationSources.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.CandidateEducation.ToString(), Text = LangEducation.ParameterCandidateEducation.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.EmployeeExpertise.ToString(), Text = LangEmployee.ParameterExpertise.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.Diseases.ToString(), Text = LangEmployee.Diseases.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.Allergies.ToString(), Text = LangEmployee.Allergies.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.Disability.ToString(), Text = LangSafetyAndHealth.ParameterComponentDisability.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.EmployeeEducation.ToString(), Text = LangEducation.ParameterRegistrationHistory.Translate() });

            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.References.ToString(), Text = LangEducation.ParameterLogos.Translate() });
            dynamicsList.Add(new SelectListItem() { Value = DynamicTableTypesEnum.Certificate.ToString(), Text = LangRecruit.Certificate.Translate() });
            // Marks the entry whose Value equals the requested enum's name. For example, tableType
            // SGKInfo matches the item whose Value is "SGKInfo", so the dropdown opens on that
            // table.
            dynamicsList.Where(p => p.Value == tableType.ToString()).FirstOrDefault().Selected = true;
            ViewBag.DynamicTablesList = dynamicsList;
            return View();
        }

        /// <summary>
        /// Passes the report id straight to the view; this action does no lookup or check of its
        /// own.
        /// </summary>
        public ActionResult ReportViewer(string id)
        {
            ViewBag.ReportId = id;
            return View();
        }

        /// <summary>
        /// Resolves the database table name and the entity type name for the enum, then loads the
        /// field metadata for that table.
        /// </summary>
        public ActionResult DefineDynamicField(DynamicTableTypesEnum tableType)
        {
            string tableName = DynamicFieldProvider.GetTableNameFromEnum(tableType);
            ViewBag.tableName = tableName;
            ViewBag.entityName = DynamicFieldProvider.GetEntityNameFromEnum(tableType);
            var dyns = DynamicFieldProvider.LoadDynamicFieldMetaDataFromTableName(tableName, false);
            // Fields are loaded by table name, so only those whose DynamicTabName equals this
            // enum's numeric value are kept. Fields stored under the same table for a different
            // tab type are therefore left out.
            var temp_dilim = dyns.Where(s => ((DynFieldDefEntity)s).DynamicTabName == Convert.ToInt32(tableType)).ToList();

            return View(temp_dilim);
        }

        /// <summary>
        /// Receives the edited field list for one tab and updates every row.
        /// </summary>
        [HttpPost]
        public ActionResult DefineDynamicField(List<DynFieldDefEntity> dyns, DynamicTableTypesEnum tabName)
        {
            if (ModelState.IsValid)
            {
                foreach (DynFieldDefEntity dyn in dyns)
                {
                    // Each field is stamped with the posted tab's number before it is updated, so
                    // the fields stay on the tab they were edited from.
                    dyn.DynamicTabName = tabName.ToInt();
                    DynFieldDefDAO.Update(dyn);
                }
                this.AddSuccessNotification();
                // On success the response is a script that calls the client-side
                // DefineDynamicCompleted function instead of rendering a view.
                return JavaScript("DefineDynamicCompleted();");
            }
            // When validation fails, the same list is rendered again with the dynamic-fields tab
            // (index 1) selected.
            ViewBag.SelectedTabIndex = 1;
            return View(dyns);
        }

        /// <summary>
        /// Loads the options of one dynamic field and keeps the field id in ViewBag so the view can
        /// add new options to it.
        /// </summary>
        public ActionResult DefineDynamicOptions(int dynFieldId)
        {
            ViewBag.DynFieldId = dynFieldId;
            var options = DynamicFieldProvider.LoadDynamicOptionsOf(dynFieldId);
            return View(options);
        }

        /// <summary>
        /// Saves each posted option through SaveOption; on success the response calls
        /// DefineDynamicOptionCompleted on the client.
        /// </summary>
        [HttpPost]
        public ActionResult DefineDynamicOptions(List<DynFieldOptionEntity> optns)
        {
            if (ModelState.IsValid)
            {
                foreach (DynFieldOptionEntity op in optns)
                {
                    DynFieldDefDAO.SaveOption(op);
                }
                this.AddSuccessNotification();
                return JavaScript("DefineDynamicOptionCompleted();");
            }
            return View(optns);
        }

        public ActionResult DeleteDynamicOption(int id)
        {
            // Only OptionId is filled on a fresh entity, so the delete relies on the id alone.
            DynFieldDefDAO.DeleteOption(new DynFieldOptionEntity() { OptionId = id });
            // Returns an empty JSON string with GET allowed, so a plain GET request can trigger
            // the delete.
            return new JsonResult { Data = "", JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }

        public ActionResult DeleteDynamicField(int id)
        {
            // Deletes by Id alone, using a new entity that has only Id set, and returns the same
            // empty JSON as the option delete.
            DynFieldDefDAO.Delete(new DynFieldDefEntity() { Id = id });
            return new JsonResult { Data = "", JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }

        /// <summary>
        /// Creates a single option from query values and returns its new id.
        /// </summary>
        public ActionResult AddDynamicOption(int optionOrder, int dynFieldId, string optionTxt, string optionVal)
        {
            // A null text or value falls back to the translated "New" label, so a new option
            // always has both fields filled.
            string _optionTxt = optionTxt ?? LangCommon.New.Translate();
            string _optionVal = optionVal ?? LangCommon.New.Translate();
            DynFieldOptionEntity dynFieldOptionEntity = new DynFieldOptionEntity() { OptionOrder = optionOrder, OptionText = _optionTxt, OptionVal = _optionVal, DynFieldId = dynFieldId };
            DynFieldDefDAO.SaveOption(dynFieldOptionEntity);
            this.AddSuccessNotification();
            // OptionId is read after SaveOption, so the client gets whatever id the save assigned
            // to the entity.
            return new JsonResult { Data = dynFieldOptionEntity.OptionId, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }

        /// <summary>
        /// Creates one dynamic field with defaults for every value not supplied and returns its new
        /// Id as JSON.
        /// </summary>
        public ActionResult AddDynamicField(int fieldOrder, DynamicTableTypesEnum tableName, string label, int? minVal, int? maxVal, string condition, bool? isNullable, DynamicFieldType? dataType, string defaultVal)
        {
            int dynamicTableType = 0;

            string entityName = DynamicFieldProvider.GetEntityNameFromEnum(tableName);
            // The entity name from the enum goes through Type.GetType, which returns null when the
            // name cannot be resolved. The table name comes from the resolved type, not straight
            // from the enum.
            string tableNameFromType = DynamicFieldProvider.GetTableNameFromType(System.Type.GetType(entityName));

            // Lists every enum member, sorted by its translated label.
            var list = ((IEnumerable<DynamicTableTypesEnum>)Enum.GetValues(typeof(DynamicTableTypesEnum)))
            .Cast<DynamicTableTypesEnum>()
            .OrderBy(e => e.Translate())
            .ToList<DynamicTableTypesEnum>();

            // The loop leaves dynamicTableType at the numeric value of tableName, and the sort
            // order does not change which item matches. For example, if tableName's underlying
            // value is 3, dynamicTableType ends as 3. It stays 0 only if tableName is not a
            // defined member.
            foreach (var item in list)
            {
                if (item == tableName)
                {
                    dynamicTableType = item.ToInt();
                }
            }


            // Defaults for missing inputs are: STRING data type, the translated "New" label, 0 for
            // both bounds, and not nullable. AccountId is always 0 and the tab number is the one
            // found above.
            DynFieldDefEntity entity = new DynFieldDefEntity()
            {
                DataType = dataType ?? DynamicFieldType.STRING,
                FieldOrder = fieldOrder,
                Label = label ?? LangCommon.New.Translate(),
                MaxValue = maxVal ?? 0,
                MinValue = minVal ?? 0,
                Condition = condition ?? null,
                DefaultValue = defaultVal ?? null,
                TableName = tableNameFromType,
                Nullable = isNullable ?? false,
                AccountId = 0,
                DynamicTabName = dynamicTableType
            };
            DynFieldDefDAO.Save(entity);
            this.AddSuccessNotification();
            // entity.Id is read after Save, so it holds the id assigned by the save.
            return new JsonResult { Data = entity.Id, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }
        #endregion

        #region Employee
        public ActionResult EmployeeSettings()
        {

            // The employee settings view gets the whole settings list and picks out its own keys.
            var settings = SettingsHelper.Instance.GetAll();
            return View(settings);
        }
        #endregion

        #region Absentee
        /// <summary>
        /// Along with the settings, fills a dropdown of HR print designs.
        /// </summary>
        public ActionResult AbsenteeSettings()
        {
            var settings = SettingsHelper.Instance.GetAll();
            // The design business object is disposed as soon as the SelectList is built. The list
            // uses Id as the option value and Name as the text.
            using (CustomPrintDesignBusiness obj = new CustomPrintDesignBusiness())
            {
                var designList = obj.GetHrDesignList();
                SelectList selectList = new SelectList(designList, "Id", "Name");
                
                ViewBag.AbsenceCustomDesignList = selectList;
            }
            return View(settings);
        }
        #endregion

        #region NRLReport
        /// <summary>
        /// Loads the settings and tries to fill a dropdown of reports from the report service.
        /// </summary>
        public ActionResult NRLReportSettings()
        {
            var settings = SettingsHelper.Instance.GetAll();
            try
            {
                // If the report service throws, the page still renders with the settings.
                // NRLReportList is then left unset and the exception message is placed in
                // ViewBag.ErrorMessage.
                var reports = ReportServiceManager.GetAllReports();
                SelectList selectList = new SelectList(reports, "Code", "Name");

                ViewBag.NRLReportList = selectList;
            }
            catch (Exception ex)
            {

                ViewBag.ErrorMessage = ex.Message;
            }
            return View(settings);
        }
        #endregion

        #region Company
        public ActionResult Company()
        {
            var companyList = SettingsHelper.Instance.GetAll();
            return View(companyList);
        }
        #endregion

        #region B2E
        /// <summary>
        /// The web report designs are looked up by the current company's name, not by an id.
        /// </summary>
        public ActionResult B2E()
        {
            var companyName = CompanyHelper.GetCompanyName();
            var desingList = PayrollDAO.GetWebReportDesingList(companyName);
            ViewBag.DesignList = desingList;
            var settingsList = SettingsHelper.Instance.GetAll();
            return View(settingsList);
        }
        #endregion

        #region Code Settings
        public ActionResult CodeSettings()
        {
            // Like the other settings pages below, this renders the full settings list and leaves
            // the choice of keys to the view.
            var settingsList = SettingsHelper.Instance.GetAll();
            return View(settingsList);
        }
        #endregion

        #region User Optional
        public ActionResult UserOptionals()
        {
            var settingsList = SettingsHelper.Instance.GetAll();
            return View(settingsList);
        }
        #endregion

        #region Education Area Settings
        public ActionResult EducationSettings()
        {
            var settingsList = SettingsHelper.Instance.GetAll();
            return View(settingsList);
        }
        #endregion

        #region Examination Area Settings


        public ActionResult ExaminationSettings()
        {
            var settingsList = SettingsHelper.Instance.GetAll();
            return View(settingsList);
        }

        #endregion

        #region DebtAdvance
        public ActionResult DebtAdvanceSettings()
        {
            var settingsList = SettingsHelper.Instance.GetAll();
            return View(settingsList);
        }
        #endregion

        #region SearchEngine
        /// <summary>
        /// Copies the index folder, enabled flag and index language from the search engine
        /// configuration into a DTO for display only; nothing is saved here.
        /// </summary>
        public ActionResult DocumentSearchEngineSettings()
        {
            var sConfig = SearchEngineConfiguration.Settings;

            var sEngineDTO = new SearchEngineDetailsDTO()
            {
                IndexFolderDirectoryPath = sConfig.IndexFolderDirectoryPath,
                SearchIsEnabled = sConfig.SearchIsEnabled,
                IndexLanguage = sConfig.IndexLanguage
            };

            return View(sEngineDTO);
        }

        /// <summary>
        /// Rebuilds the document search index; it is reachable by POST only.
        /// </summary>
        [HttpPost]
        public JsonResult DocumentSearchEngineSyncronizeIndex()
        {
            JsonResult result;
            // When search is disabled, the index is left alone and a NotSaved JSON message is
            // returned with a normal status.
            if (SearchEngineConfiguration.Settings.SearchIsEnabled == true)
                try
                {
                    // The indexing service is resolved from the MVC dependency resolver at call
                    // time, not held in a field.
                    var indexingBusiness = DependencyResolver.Current.GetService<IIndexingBusiness>();
                    indexingBusiness.RebuildIndex();
                    result = Json(new { result = LangEmployee.InformationSavedSuccessfully.Translate() }, JsonRequestBehavior.DenyGet);
                }
                catch (Exception ex)
                {
                    // On failure the status is set to 500 and the translated message plus the
                    // exception text is written straight to the response. Returning null then adds
                    // no further output, so the client's error handler receives that text.
                    Response.StatusCode = 500;
                    Response.Write(string.Format("{0} : {1}", LangEmployee.NotSaved.Translate(), ex.Message));
                    return null;
                }
            else
                return Json(new { result = LangEmployee.NotSaved.Translate() }, JsonRequestBehavior.DenyGet);

            return result;
        }

        /// <summary>
        /// Same flow as the rebuild action above, but it calls OptimizeIndex instead of
        /// RebuildIndex.
        /// </summary>
        [HttpPost]
        public ActionResult DocumentSearchEngineOptimizeIndex()
        {
            ActionResult result;
            if (SearchEngineConfiguration.Settings.SearchIsEnabled == true)
                try
                {
                    var indexingBusiness = DependencyResolver.Current.GetService<IIndexingBusiness>();
                    indexingBusiness.OptimizeIndex();
                    result = Json(new { result = LangEmployee.InformationSavedSuccessfully.Translate() }, JsonRequestBehavior.DenyGet);
                }
                catch (Exception ex)
                {
                    Response.StatusCode = 500;
                    Response.Write(string.Format("{0} : {1}", LangEmployee.NotSaved.Translate(), ex.Message));
                    return null;
                }
            else
                return Json(new { result = LangEmployee.NotSaved.Translate() }, JsonRequestBehavior.DenyGet);

            return result;
        }
        #endregion

        #region DynamicRule
        /// <summary>
        /// entityName must be resolvable by Type.GetType, which needs an assembly-qualified name
        /// unless the type is in the calling assembly or mscorlib. A new instance of that type
        /// becomes the model, and the Type and field id go to the view through ViewBag.
        /// </summary>
        public ActionResult DefineExpression(int fieldId, string entityName)
        {
            var _type = System.Type.GetType(entityName);
            ViewBag.Type = _type;
            ViewBag.FieldId = fieldId;

            return View(Activator.CreateInstance(_type));
        }

        /// <summary>
        /// Renders the editor for one property of the entity type. GetProperty matches the exact
        /// property name and returns null when no such public property exists.
        /// </summary>
        public ActionResult GetEditorForExpression(string entityName, string fieldName, int index)
        {
            var _type = System.Type.GetType(entityName);
            ViewBag.Type = _type;
            ViewBag.Property = _type.GetProperty(fieldName);
            ViewBag.Index = index;
            return View(Activator.CreateInstance(_type));
        }

        /// <summary>
        /// Returns JSON true when the posted Condition is empty or compiles as an expression over
        /// entityName's type, and false when compiling fails.
        /// </summary>
        [HttpPost]
        public ActionResult ValidateExpression(string entityName, DynFieldDefEntity entity)
        {
            bool resultError = false;

            var _type = System.Type.GetType(entityName);
            string expr = entity.Condition;
            // Null is treated as an empty string and the text is trimmed. Blank input therefore
            // skips compiling and counts as valid.
            if (expr == null)
                expr = string.Empty;
            expr = expr.Trim();
            if (expr.Length > 0)
            {
                // A new instance of the entity type is the context owner, so names in the
                // expression resolve against that type's members.
                global::Flee.PublicTypes.ExpressionContext context = new global::Flee.PublicTypes.ExpressionContext(Activator.CreateInstance(_type));

                // Imports System.DateTime under the name DateTime, so expressions can use its
                // static members.
                context.Imports.AddType(typeof(System.DateTime), "DateTime");

                // The current culture and UI culture are saved, and both are set to en-US while
                // compiling, so number and date text in the expression is read the same way
                // whatever culture the request uses. Both are restored after the compile attempt.
                System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Globalization.CultureInfo oldUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                System.Threading.Thread.CurrentThread.CurrentCulture =
                    System.Globalization.CultureInfo.GetCultureInfo("en-US");
                System.Threading.Thread.CurrentThread.CurrentUICulture =
                    System.Globalization.CultureInfo.GetCultureInfo("en-US");

                // With case sensitivity on, "Age" and "age" are different identifiers.
                context.Options.CaseSensitive = true;

                try
                {
                    // The expression is compiled but never evaluated. Any exception during
                    // compiling marks it as invalid.
                    context.CompileDynamic(expr);
                }
                catch
                {
                    resultError = true;
                }

                System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
                System.Threading.Thread.CurrentThread.CurrentUICulture = oldUICulture;
            }
            // The JSON holds true for valid and false for invalid. No GET permission is set, which
            // matches the POST-only attribute.
            return new JsonResult { Data = !resultError };
        }
        #endregion

        #region TestExchangeService
        /// <summary>
        /// The action returns a bool, which MVC writes as the text "True" or "False". Every failure
        /// path ends in false.
        /// </summary>
        [HttpPost]
        public bool TestExchangeServiceIsOK(string serviceAdress, string username, string pass)
        {
            try
            {
                HttpWebRequest request = WebRequest.Create(serviceAdress) as HttpWebRequest;
                // The timeout is 30000 milliseconds, which is 30 seconds.
                request.Timeout = 30000;
                // The username and password are sent as network credentials on the request.
                request.Credentials = new NetworkCredential(username, pass);
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                    // Any status other than 200 counts as failure. GetResponse itself already
                    // throws a WebException for error status codes, so this check catches the
                    // other non-200 responses.
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        throw new Exception("Error");
                    }
                }
            }
            catch (WebException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region CalendarAppointmentSettings
        /// <summary>
        /// Calendar settings are kept as one row per company, matched by EntityId equal to the
        /// current company id.
        /// </summary>
        public ActionResult EditCalendarAppointmentSettings()
        {
            IList<CalendarSettingsEntity> result = BaseDAO.GetByExpression<CalendarSettingsEntity>(i => i.EntityId == LogonDetail.Current.CompanyId);
            // When there is no row, an unsaved entity is prepared and ViewBag.New is "Save", so
            // the post inserts it. Saving copies of sent mails defaults to Yes.
            if (result.Count == 0)
            {
                CalendarSettingsEntity entity = new CalendarSettingsEntity()
                {
                    EntityId = LogonDetail.Current.CompanyId,
                };

                ViewBag.New = "Save";
                entity.SaveCopyOfSentMails = YesNoEnum.Yes;
                entity.Password = entity.Password;
                return View(entity);
            }
            else
            {
                ViewBag.New = "Update";
                CalendarSettingsEntity entity = result.First();
                // A stored password is passed through GetAes(false) before display. This reverses
                // the GetAes(true) applied by the post before saving.
                if(entity.Password != null)
                {
                    entity.Password = entity.Password.GetAes(false);
                }

                return View(entity);
            };
        }

        /// <summary>
        /// The save argument is the ViewBag.New value sent back by the form.
        /// </summary>
        [HttpPost]
        public ActionResult EditCalendarAppointmentSettings(CalendarSettingsEntity entity, string save)
        {
            // The password is transformed with GetAes(true) before it is stored. It must be read
            // back with GetAes(false), as the GET action does.
            if (entity.Password != null)
            {
                entity.Password = entity.Password.GetAes(true);
            }

            // "Save" inserts a row and any other value, including null, updates one. Both branches
            // set EntityId to the current company, so the row always belongs to the logged-in
            // company whatever the form sent.
            if (save == "Save")
            {
                entity.EntityId = LogonDetail.Current.CompanyId;
                BaseDAO.Save(entity);
            }
            else
            {
                entity.EntityId = LogonDetail.Current.CompanyId;
                BaseDAO.Update(entity);
            }
            return View(entity);
        }
        #endregion

        #region PersonalArea
        /// <summary>
        /// Personal settings are matched on both the current user's id and the user's company, as
        /// returned by AccountDAO.
        /// </summary>
        public ActionResult EditPersonalSettings()
        {
            checkSettingsField();
            IList<PersonalSettingsEntity> result = BaseDAO.GetByExpression<PersonalSettingsEntity>(i => i.UserId == AccountDAO.GetUserId() && i.Company == AccountDAO.GetUserCompany());
            // With no stored row, the page starts with a new entity in "Save" mode for this user
            // and company.
            if (result.Count == 0)
            {
                PersonalSettingsEntity entity = new PersonalSettingsEntity()
                {
                    UserId = AccountDAO.GetUserId(),
                    Company = AccountDAO.GetUserCompany(),                    
                };

                ViewBag.New = "Save";
                entity.Password = entity.Password;
                return View(entity);
            }
            else
            {
                ViewBag.New = "Update";
                PersonalSettingsEntity entity = result.First();
                if (entity.Password != null)
                {
                    // Same reverse transform as the calendar and SMTP passwords.
                    entity.Password = entity.Password.GetAes(false);
                }

                return View(entity);
            };
        }

        /// <summary>
        /// The password is transformed before validation, then SaveOrUpdate decides between insert
        /// and update.
        /// </summary>
        [HttpPost]
        public ActionResult EditPersonalSettings(PersonalSettingsEntity entity, string save)
        {
            if (entity.Password != null)
            {
                entity.Password = entity.Password.GetAes(true);
            }
            if (ModelState.IsValid)
            {
                BaseDAO.SaveOrUpdate(entity);
                // The personal settings cache is reloaded so that later requests see the change.
                // The user is then redirected to the first settings tab.
                PersonalSettingsHelper.Instance.ReloadSettings();
                this.AddSuccessNotification();
                return Redirect(Url.Action("SettingsTabMenu", "../HRMain/Settings", new { selectedTabIndex = 0 }));
            }
            else
                return View(entity);
        }
        #endregion

        #region Recruit
        #region RecruitSettings
        /// <summary>
        /// Shows the recruit settings of the company for the current caller.
        /// </summary>
        public ActionResult RecruitSettings()
        {
            // Anonymous callers use the configured default entity id; authenticated callers use
            // their company id.
            var entityId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
                entityId = LogonDetail.Current.CompanyId;

            var recruitSettings = RecruitSettingsHelper.Instance(entityId).GetRecruitSettings();
			// An Id of 0 means no stored recruit settings, so the Add view gets a fresh model.
			// Otherwise the Edit view gets a model loaded by the settings' EntityId.
			return View(recruitSettings.Id == 0 ? "AddRecruitSettings" : "EditRecruitSettings" , recruitSettings.Id == 0 ? CreateNewRecruitSettings() : EditModelForRecruitSettings(recruitSettings.EntityId));
        }

        /// <summary>
        /// Builds the model for a company that has no recruit settings row yet.
        /// </summary>
        private RecruitSettingsModel CreateNewRecruitSettings()
        {
            var model = new RecruitSettingsModel();

            // The general-settings flag is read straight from the settings table rather than from
            // the cache. It counts as Yes only when the stored value is exactly "True", the form
            // written by SaveUseGeneralSettingsOnRecruitPortal.
            var generalSettingsCheck = BaseDAO.GetByExpression<SettingsEntity>(t => t.Name == SettingsName.UseGeneralSettingsOnRecruitPortal.ToString()).FirstOrDefault();

            model.AsGeneral = (generalSettingsCheck != null && generalSettingsCheck.Value == "True") ? YesNoEnum.Yes : YesNoEnum.No;

            model.Initialize();
            model.settings = SettingsHelper.Instance.GetAll();
            checkSettingsField();
            model.recruitSettings.CopyrightText = "Copyright @ 2015 Sample Software Ltd.";

            return model;
        }

        /// <summary>
        /// Builds the edit model for entityId and creates and saves a blank row if none exists.
        /// </summary>
        private RecruitSettingsModel EditModelForRecruitSettings(int entityId)
        {
            var model = new RecruitSettingsModel();
            // Unlike the create path, the general flag here comes from the cached SettingsHelper
            // property.
            var useGeneralEntity = SettingsHelper.Instance.UseGeneralSettingsOnRecruitPortal;

            model.AsGeneral = useGeneralEntity ? YesNoEnum.Yes : YesNoEnum.No;

            model.Initialize();
            model.settings = SettingsHelper.Instance.GetAll();

            var result = BaseDAO.GetByExpression<RecruitSettingsEntity>(i => i.EntityId == entityId).FirstOrDefault();

            // With no stored row, a blank entity is created and saved at once, so the next request
            // finds a row. HtmlDecode of the null contents stays null.
            if (result.NotAssigned())
            {
                model.recruitSettings = new RecruitSettingsEntity();
                model.recruitSettings.Content1 = System.Web.HttpUtility.HtmlDecode(model.recruitSettings.Content1);
                model.recruitSettings.Content2 = System.Web.HttpUtility.HtmlDecode(model.recruitSettings.Content2);
                
                // In general mode the blank row has NoAutoEntityId set and gets the requested
                // EntityId before it is saved.
                if (model.AsGeneral == YesNoEnum.Yes)
                {
                    model.recruitSettings.NoAutoEntityId = true;
                    model.recruitSettings.EntityId = entityId;
                }

                BaseDAO.Save(model.recruitSettings);
            }
            else
            {
                model.recruitSettings = result;
               
                // The recruit sender email from the cache is filled only when a stored row was
                // found.
                model.RecruitEmail = SettingsHelper.Instance.RecruitSenderEmail;

            }

            if (model.recruitSettings != null)
            {
                if (model.recruitSettings.CopyrightText.IsEmpty())
                    model.recruitSettings.CopyrightText = "Copyright @ 2015 Sample Software Ltd.";
            }

           
            return model;
        }

        /// <summary>
        /// Shows the create form with a fresh model.
        /// </summary>
        public ActionResult AddRecruitSettings()
        {           
            return View(CreateNewRecruitSettings());
        }

        /// <summary>
        /// Saves new recruit settings together with the recruit email and Twitter keyword settings.
        /// </summary>
        [HttpPost]
        public ActionResult AddRecruitSettings(RecruitSettingsModel model)
        {
            if (ModelState.IsValid)
            {
                // Both content fields are HTML-decoded, so they are stored as plain markup rather
                // than as escaped text.
                model.recruitSettings.Content1 = System.Web.HttpUtility.HtmlDecode(model.recruitSettings.Content1);
                model.recruitSettings.Content2 = System.Web.HttpUtility.HtmlDecode(model.recruitSettings.Content2);
                // In general mode the row is stored under EntityId -1. The shared email setting
                // name below uses the same -1 prefix.
                if (model.AsGeneral == YesNoEnum.Yes)
                {
                    model.recruitSettings.NoAutoEntityId = true;
                    model.recruitSettings.EntityId = -1;
                }
                BaseDAO.Save(model.recruitSettings);

                var settingsEntity = new SettingsEntity();
                var settingsEntityName = "";
                // The email setting name is a prefix joined with "RecruitEmailAdress". Company 7
                // gives "7RecruitEmailAdress", and general mode gives "-1RecruitEmailAdress".
                if (SettingsHelper.Instance.UseGeneralSettingsOnRecruitPortal == true)
                {
                    settingsEntityName = string.Format("{0}{1}", -1, SettingNames.RecruitEmailAdress.ToString());
                }
                else
                {
                    settingsEntityName = string.Format("{0}{1}", LogonDetail.Current.CompanyId, SettingNames.RecruitEmailAdress.ToString());
                }
                // A null email leaves the email setting unchanged.
                if (model.RecruitEmail != null)
                {
                    settingsEntity.Value = model.RecruitEmail.ToString();
                    settingsEntity.Name = settingsEntityName;
                    SettingsHelper.Instance.Set(settingsEntity);
                }
                // A TwitterKeyWord setting row must already exist, because First throws when none
                // matches. This path updates that row even when no keyword was posted.
                var tkwEntity = BaseDAO.GetByExpression<SettingsEntity>(m => m.Name == SettingNames.TwitterKeyWord.ToString()).First();
                if (model.TwitterKeyword != null)
                {
                    tkwEntity.Value = model.TwitterKeyword.ToString();
                }
                BaseDAO.Update(tkwEntity);

                model.settings = SettingsHelper.Instance.GetAll();

                // The recruit settings cache is reloaded for the configured default entity.
                RecruitSettingsHelper.Instance(HRWebConfiguration.DefaultEntityId).ReloadSettings();

                // Redirects to the edit page for the saved row's EntityId, which is -1 in general
                // mode.
                return RedirectToAction("EditRecruitSettings", "../HRMain/Settings", new { id = model.recruitSettings.EntityId });
            }
            else
                return View(model);
        }
        public ActionResult EditRecruitSettings(int id)
        {
            // Loads the edit model for the given id and creates a blank row if none exists.
            return View(EditModelForRecruitSettings(id));
        }

        /// <summary>
        /// Stores the general-portal flag as the string "True" when type is "1" and "False" for
        /// anything else, including null.
        /// </summary>
        [HttpPost]
        public JsonResult SaveUseGeneralSettingsOnRecruitPortal(string type)
        {
            var result = type == "1" ? true : false;

            var generalSettings = new SettingsEntity() { Name = SettingsName.UseGeneralSettingsOnRecruitPortal.ToString(), Value = result.ToString() };
            SettingsHelper.Instance.Set(generalSettings);
            return Json(true, JsonRequestBehavior.AllowGet);
        }


        /// <summary>
        /// Updates the recruit settings row and the related email and keyword settings, then
        /// answers with a client script.
        /// </summary>
        [HttpPost]
        public ActionResult EditRecruitSettings(RecruitSettingsModel model)
        {
            if (ModelState.IsValid)
            {
                model.recruitSettings.Content1 = System.Web.HttpUtility.HtmlDecode(model.recruitSettings.Content1);
                model.recruitSettings.Content2 = System.Web.HttpUtility.HtmlDecode(model.recruitSettings.Content2);
                RecruitSettingsEntity recruitSettings = model.recruitSettings;
                // A null yes/no choice, for example from an unset form field, is stored as No, so
                // these three flags never stay empty.
                recruitSettings.IdentityNoRequiredOnSignUp = (model.recruitSettings.IdentityNoRequiredOnSignUp == null) ? YesNoEnum.No : model.recruitSettings.IdentityNoRequiredOnSignUp;
                recruitSettings.ShowIdentityNoOnSignUp = (model.recruitSettings.ShowIdentityNoOnSignUp == null) ? YesNoEnum.No : model.recruitSettings.ShowIdentityNoOnSignUp;
                recruitSettings.ShowFirmInfoOnAdvertisements = (model.recruitSettings.ShowFirmInfoOnAdvertisements == null) ? YesNoEnum.No : model.recruitSettings.ShowFirmInfoOnAdvertisements;
                BaseDAO.Update(model.recruitSettings);

                var settingsEntity = new SettingsEntity();
                var settingsEntityName = "";
                if (SettingsHelper.Instance.UseGeneralSettingsOnRecruitPortal == true)
                {
                    settingsEntityName = string.Format("{0}{1}", -1, SettingNames.RecruitEmailAdress.ToString());
                }
                else
                {
                    settingsEntityName = string.Format("{0}{1}", LogonDetail.Current.CompanyId, SettingNames.RecruitEmailAdress.ToString());
                }
                if (model.RecruitEmail != null)
                {
                    settingsEntity.Value = model.RecruitEmail.ToString();
                    settingsEntity.Name = settingsEntityName;
                    SettingsHelper.Instance.Set(settingsEntity);
                }
                var tkwEntity = BaseDAO.GetByExpression<SettingsEntity>(m => m.Name == SettingNames.TwitterKeyWord.ToString()).First();
                // Here the keyword row is updated only when a keyword was posted. Its lookup still
                // needs the row to exist.
                if (model.TwitterKeyword != null)
                {
                    tkwEntity.Value = model.TwitterKeyword.ToString();
                    BaseDAO.Update(tkwEntity);
                }

                model.settings = SettingsHelper.Instance.GetAll();

                // The reload uses the same entity id rule as RecruitSettings: the company id when
                // authenticated, otherwise the configured default.
                var entityId = HRWebConfiguration.DefaultEntityId;
                if (LogonDetail.Current.IsAuthenticated)
                    entityId = LogonDetail.Current.CompanyId;
                else
                    entityId = HRWebConfiguration.DefaultEntityId;
                RecruitSettingsHelper.Instance(entityId).ReloadSettings();

                this.AddSuccessNotification();
                // On success the client's TransactionCompleted script runs; on invalid input the
                // form is rendered again.
                return JavaScript("TransactionCompleted();");
            }

            return View(model);
        }
        #endregion

        #endregion

        #region Checking Settings Field
        public void checkSettingsField()
        {
        }

        #endregion

        #region SMTP Settings
        /// <summary>
        /// SMTP settings are stored in a CodeParam row keyed by the company id joined with the
        /// parameter name. For example, company 5 gives "5HRPARAM1".
        /// </summary>
        public ActionResult EditSmtpSettings()
        {
            IList<CodeParamEntity> result = BaseDAO.GetByExpression<CodeParamEntity>(i => i.Company == LogonDetail.Current.CompanyId + ParameterName.HRPARAM1.ToString());
            // With no row, a new entity with that key is shown in "Save" mode.
            if (result.Count == 0)
            {
                CodeParamEntity entity = new CodeParamEntity()
                {
                    Company = LogonDetail.Current.CompanyId + ParameterName.HRPARAM1.ToString(),
                };

                ViewBag.New = "Save";
                entity.SmtpUPWD = entity.SmtpUPWD;
                return View(entity);
            }
            else
            {
                ViewBag.New = "Update";
                CodeParamEntity entity = result.First();
                if (entity.SmtpUPWD != null)
                {
                    // The stored SMTP password is shown after the GetAes(false) reverse transform.
                    entity.SmtpUPWD = entity.SmtpUPWD.GetAes(false);
                }

                return View(entity);
            };
        }

        /// <summary>
        /// Transforms the SMTP password as the other settings posts do, then inserts or updates
        /// depending on the save argument.
        /// </summary>
        [HttpPost]
        public ActionResult EditSmtpSettings(CodeParamEntity entity, string save)
        {
            entity.UseSSL = entity.UseSSL;
            if (entity.SmtpUPWD != null)
            {
                entity.SmtpUPWD = entity.SmtpUPWD.GetAes(true);
            }

            // "Save" inserts and any other value updates. Both branches add a success notification
            // and render the same entity.
            if (save == "Save")
            {
                BaseDAO.Save(entity);
                this.AddSuccessNotification();
            }
            else
            {
                BaseDAO.Update(entity);
                this.AddSuccessNotification();
            }
            return View(entity);
        }
        #endregion

        #region Organisation Chart Options
        public ActionResult OrganisationChartOptions()
        {
            var organisationChartOptions = SettingsHelper.Instance.GetAll();
            return View(organisationChartOptions);
        }
        #endregion

        #region PerformanceSettings
        public ActionResult PerformanceSettings()
        {
            var settingsList = SettingsHelper.Instance.GetAll();
            return View(settingsList);
        }
        #endregion

        #region Safety And Health
        public ActionResult SafetyAndHealthSettings()
        {
            var settingsModel = SettingsHelper.Instance.GetAll();
            return View(settingsModel);
        }
        #endregion

        #region

        public ActionResult RecruitGeneralSettings()
        {
            var settingList = SettingsHelper.Instance.GetAll();
            return View(settingList);
        }
        #endregion

        #region B2E LOGO
        /// <summary>
        /// B2E settings are treated as a single row: the first stored row is shown, or a blank
        /// entity when the table is empty.
        /// </summary>
        public ActionResult B2ELogo()
        {
            IList<B2ESettingsEntity> entity = BaseDAO.GetAll<B2ESettingsEntity>();
            B2ESettingsEntity result = new B2ESettingsEntity();
            if (entity.Count > 0)
            {
                result = entity.First();
            }           
            return View(result);

        }

        /// <summary>
        /// Updates the posted entity as sent and renders it again.
        /// </summary>
        [HttpPost]
        public ActionResult B2ELogo(B2ESettingsEntity model)
        {         
           BaseDAO.Update(model);
           return View(model);
        }

        /// <summary>
        /// Updates only the logo's height and width and the header on the stored B2E row.
        /// </summary>
        [HttpPost]
        public ActionResult UpdateB2ELogo(B2ESettingsEntity model)
        {
            // Only Height, Width and B2EHeader are copied onto the stored row, so its other
            // columns keep their values. If no row exists, the update is made with a blank entity.
            IList<B2ESettingsEntity> entity = BaseDAO.GetAll<B2ESettingsEntity>();
            B2ESettingsEntity result = new B2ESettingsEntity();
            if (entity.Count > 0)
            {
                result = entity.First();
                result.Height = model.Height;
                result.Width = model.Width;
                result.B2EHeader = model.B2EHeader;
            }
            BaseDAO.Update(result);
            
            this.AddSuccessNotification();
            // The client script receives 'ImageList' as its argument and then refreshes the logo.
            return JavaScript(string.Format("TransactionCompleted('{0}'); refreshB2ELogo();","ImageList"));
        }
        #endregion

        #region CompanySpesifiecOperation
        /// <summary>
        /// Setting names in this list are stored per company. Save adds the company id in front of
        /// them; for RecruitSenderEmail it adds -1 instead when general recruit mode is on.
        /// </summary>
        private string[] companySpesificSettingsArr = { SettingsName.AbsenceCustomDesignId.ToString(), SettingsName.AbsenceCustomDesignParameter.ToString(), 
                                                          SettingsName.AdvanceLimit.ToString(), SettingsName.AdvanceLimitType.ToString(), SettingsName.OpenAdvanceUsing.ToString(),
                                                          SettingsName.AdvanceUsingDate.ToString(), SettingsName.MaxAdvanceCountInYear.ToString(),SettingsName.EducationPartipicantReportId.ToString(),
                                                          SettingsName.EducationPartipicantReportParameter.ToString(),SettingsName.EducationListOfPartipicantReportId.ToString(),
                                                          SettingsName.EducationListOfPartipicantReportParameter.ToString(),SettingsName.AbsenteeRequestReportId.ToString(),
                                                          SettingsName.AbsenteeRequestReportParameter.ToString(),SettingsName.InitialLanguageOfB2E.ToString(),
                                                          SettingsName.CompanyName.ToString(),SettingsName.RecruitSenderEmail.ToString()
                                                      };

        #endregion

        /// <summary>
        /// Settings holds a JSON object of setting names and values.
        /// </summary>
        [HttpPost]
        public JsonResult Save(string Settings)
        {
            // The JSON is parsed twice: once as dynamic, to loop over the pairs, and once as a
            // Dictionary<string, object>, for key lookups. JavaScriptSerializer turns a JSON
            // object into that dictionary type. Calling ToString on a JSON true gives "True", so
            // the checks below accept either a boolean or the string "True".
            var js = new JavaScriptSerializer();
            dynamic d = js.Deserialize<dynamic>(Settings);
            var dict = (Dictionary<string, object>)js.Deserialize<dynamic>(Settings);

            #region education remainder
            // Each side-effect block has its own try. A failure there only adds a notification,
            // and every pair is still written to the settings table afterwards.
            try
            {
                if (dict.ContainsKey("EducationRemainderSet"))
                {
                    var educationRemainderSet = dict["EducationRemainderSet"];
                    if (educationRemainderSet.ToString() == "True")
                    {
                        // Registers a daily job named EducationPlanRemainder that starts now,
                        // whenever the flag arrives as True.
                        AjmController ajmEga = new AjmController();
                        ajmEga.AddAjm("EducationPlanRemainder", DateTime.Now, null, "1", "0", null, null, null, null, NAjmTaskSettingsBase.ExecType.Daily, NAjmTaskSettingsMonthly.DateType.Interval);
                    }
                }
            }
            catch (Exception)
            {
                this.AddNotification("Eğitim Hatırlatıcısı Kurulamadı.", ControllerNotificationType.Error);
            }
            #endregion

            #region examination remainder
            try
            {
                if (dict.ContainsKey("ExaminationRemainderSet"))
                {
                    var examinationRemainderSet = dict["ExaminationRemainderSet"];
                    if (examinationRemainderSet.ToString() == "True")
                    {
                        // Same as the education block, registering a daily ExaminationRemainder
                        // job.
                        AjmController ajmEga = new AjmController();
                        ajmEga.AddAjm("ExaminationRemainder", DateTime.Now, null, "1", "0", null, null, null, null, NAjmTaskSettingsBase.ExecType.Daily, NAjmTaskSettingsMonthly.DateType.Interval);
                    }
                }
            }
            catch (Exception)
            {
                this.AddNotification("Tetkik Hatırlatıcısı Kurulamadı.", ControllerNotificationType.Warning);
            }
            #endregion

            #region ExaminationReport
            try
            {
                if (dict.ContainsKey("ExaminationRemainderSetAfterReports"))
                {
                    var examinationRemainderSetAfterReports = dict["ExaminationRemainderSetAfterReports"];
                    if (examinationRemainderSetAfterReports.ToString() == "True")
                    {
                        // Schedules the after-report examination reminder through an HRAjm
                        // instance, which is disposed after AddTask.
                        using (HRAjm HRUser = new HRAjm())
                        {
                            var logonId = UserDAO.FetchByDorlevelUsername("ENETSISIK", Dorlevel.HR.Web.Configuration.HRWebConfiguration.DefaultEntityId.ToString() + "RCNIK");

                            // The job's execution parameters carry the current company and the
                            // current user's SSO identity, so the task runs with the saving user's
                            // identity.
                            Dictionary<string, object> temp_dilim = new Dictionary<string, object>();
                            temp_dilim["_AjmEntityId"] = LogonDetail.Current.CompanyId;
                            temp_dilim["_AjmSsoUserId"] = LogonDetail.Current.SsoUserId;
                            temp_dilim["_AjmSsoUsername"] = LogonDetail.Current.SsoUserName;
                            temp_dilim["_AjmSsoEncPass"] = LogonDetail.Current.SsoUserEncPassword;
                            temp_dilim["_AjmSsoUserSid"] = LogonDetail.Current.SsoUserSid;

                            NAjmTaskInfo task = new NAjmTaskInfo()
                            {
                                AsmQualifiedTypeName = typeof(ExaminationRemainderAfterReports).AssemblyQualifiedName,
                                RequiresDBConnection = false,
                                UserID = LogonDetail.Current.UserId,
                                ExecutionParams = temp_dilim,
                            };

                            // The start time is read from the cached
                            // ExaminationRemainderTimeForReports setting. The cache is reloaded
                            // only at the end of this action, so a time posted in this same
                            // request is not used here; the previously saved value is.
                            DateTime examinationRemainderDateTime = SettingsHelper.Instance.ExaminationRemainderTimeForReports.ToDateTime();

                            // Runs daily with an interval of 1. A missed run is handled by
                            // calculating the next execution date.
                            HRUser.AddTask(task, examinationRemainderDateTime, null, NAjmTaskSettingsBase.ExecType.Daily, 1, NAjmTaskSettingsBase.MisFireInstruction.CalculateNextExecuteDate, null, null, null, null, null);
                        }
                    }
                }
            }
            catch (Exception)
            {
                this.AddNotification("Rapor sonrası muayene için hatırlatıcı kurulamadı.", ControllerNotificationType.Warning);
            }
            #endregion

            #region useApprovalProcessOnPerf
            try
            {
                if (dict.ContainsKey("UseApprovalProcessOnPerf"))
                {
                    var useApprovalProcessOnPerf = dict["UseApprovalProcessOnPerf"];
                    if (useApprovalProcessOnPerf.ToString() == "True")
                    {
                        // Schedules the performance approval job the same way as the examination
                        // job, but with a different identity.
                        using (HRAjm HRUser = new HRAjm())
                        {
                            var logonId = UserDAO.FetchByDorlevelUsername("ENETSISIK", Dorlevel.HR.Web.Configuration.HRWebConfiguration.DefaultEntityId.ToString() + "RCNIK");

                            Dictionary<string, object> temp_dilim = new Dictionary<string, object>();
                            temp_dilim["_AjmEntityId"] = LogonDetail.Current.CompanyId;

                            // Unlike the examination job, the user id comes from the service
                            // account lookup above and the username is fixed. Only the SID is
                            // taken from the current user.
                            temp_dilim["_AjmSsoUserId"] = logonId;
                            temp_dilim["_AjmSsoUsername"] = "ENETSISIK";
                            temp_dilim["_AjmSsoEncPass"] = "<password>";
                            temp_dilim["_AjmSsoUserSid"] = LogonDetail.Current.SsoUserSid;

                            NAjmTaskInfo task = new NAjmTaskInfo()
                            {
                               
                                AsmQualifiedTypeName = typeof(PerformansLastApprovalStarted).AssemblyQualifiedName,
                                RequiresDBConnection = false,
                                UserID = LogonDetail.Current.UserId,
                                ExecutionParams = temp_dilim,
                            };

                            // This job starts immediately and repeats daily.
                            HRUser.AddTask(task, DateTime.Now, null, NAjmTaskSettingsBase.ExecType.Daily, 1, NAjmTaskSettingsBase.MisFireInstruction.CalculateNextExecuteDate, null, null, null, null, null);
                        }
                    }
                }
            }
            catch (Exception)
            {
                this.AddNotification("Performans Değerlendirme Onay Süreci Kurulamadı.", ControllerNotificationType.Error);
            }
            #endregion

            #region authorization group
            try
            {
                // Runs only when the key is present: "True" calls Execute(true) and any other
                // value calls Execute(false).
                if (dict.ContainsKey("UseAuthorizationGroup"))
                {
                    var isAuthorizationGroup = dict["UseAuthorizationGroup"];
                    if (isAuthorizationGroup.ToString() == "True")
                    {
                        AuthorizationGroupIntegrationDAO.Execute(true);
                    }
                    else
                    {
                        AuthorizationGroupIntegrationDAO.Execute(false);
                    }
                }
            }
            catch (Exception)
            {
                this.AddNotification("Yetki Grubu Özlük Viewi Yaratılamadı.", ControllerNotificationType.Warning);
            }
            #endregion

            #region WorkFiveDaysOfWeek
            try
            {
                if (dict.ContainsKey("WorkFiveDaysOfWeek"))
                {
                    // The CodeParam row is looked up by company name, and the flag is skipped if
                    // there is none. "True" stores "E" and any other value stores "H".
                    var codeparamObj = BaseDAO.Get<CodeParamEntity>(CompanyHelper.GetCompanyName());
                    if (codeparamObj != null)
                    {
                        var workFiveDaysOfWeek = dict["WorkFiveDaysOfWeek"];
                        if (workFiveDaysOfWeek.ToString() == "True")
                        {
                            codeparamObj.WorkingFiveDaysAtWeek = "E";
                        }
                        else
                        {
                            codeparamObj.WorkingFiveDaysAtWeek = "H";
                        }

                        BaseDAO.Update(codeparamObj);
                    }
                }
            }
            catch (Exception)
            {
                this.AddNotification("Haftanın 5 günü çalışılsın parametresi kaydedilemedi. ", ControllerNotificationType.Warning);
            }
            #endregion

            #region MultiLang Control

            // The value is read before the try so the catch can choose between the create and
            // delete messages. The catch can only be reached when the key exists, so the value is
            // not null there.
            var useMultiLangOrganizationDefinitions = dict.ContainsKey("UseMultiLangOrganizationDefinitions") ? dict["UseMultiLangOrganizationDefinitions"] : null;
            try
            {
                if (dict.ContainsKey("UseMultiLangOrganizationDefinitions"))
                {
                    if (useMultiLangOrganizationDefinitions.ToString() == "True")
                    {
                        MultiLanguageDAO.Execute(true);
                    }
                    else
                    {
                        MultiLanguageDAO.Execute(false);
                    }
                }
            }
            catch (Exception)
            {
                if (useMultiLangOrganizationDefinitions.ToString() == "True")
                    this.AddNotification(LangHRCommon.CannotCreateOrHrDefinitions.Translate(), ControllerNotificationType.Warning);
                else
                    this.AddNotification(LangHRCommon.CannotDeleteOrHrDefinitions.Translate(), ControllerNotificationType.Warning);
            }
            #endregion

            #region MultiLangAbsence
            // Same pattern as the organization multi-language block, applied to absence
            // definitions.
            var useMultiLangAbsenceDefinitions = dict.ContainsKey("UseMultiLangAbsenceDefinitions") ? dict["UseMultiLangAbsenceDefinitions"] : null;
            try
            {
                if (dict.ContainsKey("UseMultiLangAbsenceDefinitions"))
                {
                    if (useMultiLangAbsenceDefinitions.ToString() == "True")
                    {
                        MultiLanguageDAO.ExecuteAbsence(true);
                    }
                    else
                    {
                        MultiLanguageDAO.ExecuteAbsence(false);
                    }
                }
            }
            catch (Exception)
            {
                if (useMultiLangAbsenceDefinitions.ToString() == "True")
                    this.AddNotification(LangHRCommon.CannotCreateOrHrDefinitions.Translate(), ControllerNotificationType.Warning);
                else
                    this.AddNotification(LangHRCommon.CannotDeleteOrHrDefinitions.Translate(), ControllerNotificationType.Warning);
            }
            #endregion

            SettingsEntity s = new SettingsEntity();

            // Every pair, including those that caused the side effects above, is written as a
            // setting row.
            foreach (var setting in d)
            {
                // A new AbsenteeCalcType value is passed to CheckHRViewType before it is stored.
                if (setting.Key.Equals("AbsenteeCalcType"))
                {
                    var absentee = new AbsenceViewType();
                    absentee.CheckHRViewType(setting.Value);
                }

                // Company-specific keys get the company id in front of them. For example, company
                // 12 saving AdvanceLimit stores "12AdvanceLimit", and RecruitSenderEmail in
                // general mode stores "-1RecruitSenderEmail". All other keys are stored as they
                // arrive.
                if (Array.IndexOf(companySpesificSettingsArr, setting.Key) >= 0)
                {
                    if (setting.Key == "RecruitSenderEmail")
                    {
                        if (SettingsHelper.Instance.UseGeneralSettingsOnRecruitPortal)
                        {
                            s.Name = string.Format("{0}{1}", -1, setting.Key);
                        }
                        else
                        {
                            s.Name = string.Format("{0}{1}", LogonDetail.Current.CompanyId, setting.Key);
                        }
                    }
                    else
                        s.Name = string.Format("{0}{1}", LogonDetail.Current.CompanyId, setting.Key);
                }
                else
                    s.Name = setting.Key;

                s.Value = setting.Value;

                // Values are trimmed, so surrounding spaces typed in a form are not stored.
                s.Value = s.Value.Trim();

                BaseDAO.SaveOrUpdate(s);
            }
            // The cache is reloaded after all writes so later reads see the new values. The JSON
            // reply holds the notifications, including any warnings or errors added above next to
            // the success entry.
            SettingsHelper.Instance.ReloadSettings();
            this.AddSuccessNotification();
            return Json(Notifications);
        }
    }
}
