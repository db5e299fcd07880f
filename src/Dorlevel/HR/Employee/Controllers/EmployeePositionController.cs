/*
 * Handles an employee's position history: listing, adding, editing, terminating and deleting
 * position records, plus building an organization chart from the records that are still open. Add
 * and Edit follow a GET/POST pair: the GET builds a PositionHistoryEntity for the form, and the
 * POST validates it, saves it through BaseDAO and, when payroll is off, updates the employee's
 * Active flag. The integer "type" argument is turned into a PositionOperationType, which picks the
 * promotion-reason list and, in Edit, whether the record is terminated or only updated. The
 * organization chart treats every PositionHistoryEntity with no EndDate as an active assignment
 * and nests employees as XElement nodes under the employee named by their SupervisorInfoCode.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq.Expressions;

using NHibernate;

using Telerik.Web.Mvc;

using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Parameter;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Mvc.ModelBinders;
using Dorlevel.Framework.Web.Security.Authorization;

using Dorlevel.HR.Web.Security.Authorization;

using Dorlevel.HR.Business;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.Entity;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Logo.Employee;
using Dorlevel.HR.Business.Integration.Logo.Generic;
using Dorlevel.HR.DataAccess.Logo.Generic;
using Dorlevel.HR.DTO.Validation;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Persister;
using YesNoEnum = Dorlevel.HR.Entity.YesNoEnum;


namespace Dorlevel.HR.Employee.Controllers
{
    /// <summary>
    /// Successful POST actions return a JavaScript result that calls PositionTransactionCompleted()
    /// in the page, while failed ones re-render the view with ModelState errors.
    /// </summary>
    public class EmployeePositionController : NHrController
    {
        #region [ Properties ]

        /// <summary>
        /// Column used to sort the history grid when the client sends no sort. A derived controller
        /// can override it to return EndDate instead of BeginDate.
        /// </summary>
        protected virtual BeginEndDateSortingColumn CodeNameSortingColumn
        {
            get { return BeginEndDateSortingColumn.BeginDate; }
        }

        /// <summary>
        /// Maps CodeNameSortingColumn to the member name that SortDescriptor expects. Any value
        /// other than BeginDate falls to "EndDate".
        /// </summary>
        private string SortColumn
        {
            get
            {
                switch (this.CodeNameSortingColumn)
                {
                    case BeginEndDateSortingColumn.BeginDate:
                        return "BeginDate";
                    default:
                        return "EndDate";
                }
            }
        }

        /// <summary>
        /// ViewBag values set here are shared by every view this controller renders.
        /// </summary>
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            ViewBag.SearchUrl = Url.Action("Search", "../Employee/EmployeePosition");
            // Concatenates the same two numbers used in the NActionAuthorize attributes as text
            // and parses the result: "401" + "11" gives 40111.
            ViewBag.MId = Convert.ToInt32(401.ToString() + 11.ToString());
        }

        #endregion [ Properties ]

        /// <summary>
        /// The same controller serves the history pages and the organization chart pages, so the
        /// title is chosen by whether the request URL contains "OrganizationChart".
        /// </summary>
        public override string PageTitle
        {
            get
            {
                if (!this.HttpContext.Request.Url.ToString().Contains("OrganizationChart"))
                {
                    return NLanguageResource.Translate(LangEmployee.HR_EMP_Browse_Menu);
                }
                else
                {
                    return NLanguageResource.Translate(LangEmployee.HR_EMP_Browse_OrganizationChart_Menu);
                }
            }
        }

        #region [ Position Actions ]

        /// <summary>
        /// The view only needs the id and whether the employee is active. The grid rows themselves
        /// come from _GetEmpPositionHistoryList.
        /// </summary>
        [NActionAuthorize((short)401, 11, OperationType.List)]
        public ActionResult ListPositionHistory(string id)
        {
            // Convert.ToInt32 throws on a non-numeric id. A missing employee leaves employeeInfo
            // null before Active is read.
            EmployeeAllEntity employeeInfo = BaseDAO.Get<EmployeeAllEntity>(Convert.ToInt32(id));

            ViewBag.EmployeeId = id;
            ViewBag.Active = employeeInfo.Active;
            return View();

        }

        /// <summary>
        /// Pre-fills a new position record from the employee's latest history row. When payroll
        /// integration runs in Dorlevel mode and no history exists yet, department and unit come
        /// from the payroll assignment record instead.
        /// </summary>
        public ActionResult Add(int id, int type)
        {
            // Enum.ToObject does not check the value, so an undefined type still gives a
            // PositionOperationType with that number.
            PositionOperationType opType = (PositionOperationType)Enum.ToObject(typeof(PositionOperationType), type);
            ViewBag.PositionOpType = opType;

            ViewBag.PromotionReasonList = _GetPromotionReasons(opType);

            // Latest row is the highest PositionItemId, with ties broken by the highest RowNumber.
            // With no rows the placeholder entity, which has an empty CompanyCode, is returned, so
            // no lookup below runs for the company.
            PositionHistoryListEntity lastPositionData = BaseDAO.GetByExpression<PositionHistoryListEntity>(m => m.EmployeeId == id)
                .OrderByDescending(m => m.PositionItemId).ThenByDescending(m => m.RowNumber)
                .DefaultIfEmpty(new PositionHistoryListEntity() { CompanyCode = string.Empty })
                .First();


            CompanyEntity company = null;
            DepartmentEntity department = null;
            OrganizationalSectionEntity section = null;
            PositionEntity position = null;
            UnitEntity unit = null;
            GradeEntity grade = null;

            // Each lookup runs only when its code is set, so an unset code leaves the matching
            // field null in the form model.
            if (lastPositionData.Assigned())
            {
                if (lastPositionData.CompanyCode.Assigned()) { company = BaseDAO.Get<CompanyEntity>(lastPositionData.CompanyCode); }
                if (lastPositionData.DepartmentCode.Assigned()) { department = OrgItemDAO.Get<DepartmentEntity>(lastPositionData.DepartmentCode); }
                if (lastPositionData.SectionCode.Assigned()) { section = OrgItemDAO.Get<OrganizationalSectionEntity>(lastPositionData.SectionCode); }
                if (lastPositionData.PositionCode.Assigned()) { position = BaseDAO.Get<PositionEntity>(lastPositionData.PositionCode); }
                if (lastPositionData.UnitCode.Assigned()) { unit = OrgItemDAO.Get<UnitEntity>(lastPositionData.UnitCode); }
                if (lastPositionData.GradeCode.Assigned()) { grade = BaseDAO.Get<GradeEntity>(lastPositionData.GradeCode); }
            }

            // The payroll assignment record is read only when the employee has no
            // PositionHistoryEntity rows at all. Once history exists, the latest history row alone
            // supplies the defaults.
            if (Dorlevel.HR.Web.Configuration.HRWebConfiguration.PayrollIntegrationMode == PayrollModeEnum.Dorlevel)
            {

                // Counts PositionHistoryEntity rows rather than the list entity used above, so the
                // two queries may differ in what they return.
                int countOfHistifty = BaseDAO.GetByExpression<PositionHistoryEntity>(m => m.EmployeeId == id).Count();
                using (NPersister persister = new NPersister())
                {
                    // Named queries are run on a fresh NPersister, which the using block disposes
                    // after both lookups.
                    IList<object[]> result = persister.GetNamedQuery("GetAssignRecordOfEmployee").SetInt32("EmployeeId", (int)id).SetInt32("EntityId", (int)LogonDetail.Current.CompanyId)
                     .List<object[]>();
                    if (result.Count > 0 && countOfHistifty == 0)
                    {
                        object[] assignRec = result[0];
                        // Column 0 of the first assignment row is the department key and column 1
                        // the unit key. When a key is -999 the entity id passed is 999; otherwise
                        // it is the logged-on company.
                        object deptCode = persister.GetNamedQuery("GetDeptCodeFromAssign").SetInt32("DeptCode", (int)Convert.ToInt32(assignRec[0])).SetInt32("EntityId", (int)(Convert.ToInt32(assignRec[0])== -999 ? 999: LogonDetail.Current.CompanyId)).UniqueResult();
                        object unitCode = persister.GetNamedQuery("GetUnitCodeFromAssign").SetInt32("UnitCode", (int)Convert.ToInt32(assignRec[1])).SetInt32("EntityId", (int)(Convert.ToInt32(assignRec[1]) == -999 ? 999 : LogonDetail.Current.CompanyId)).UniqueResult();


                        if (deptCode.Assigned())
                        {
                            department = OrgItemDAO.Get<DepartmentEntity>(deptCode.ToString());
                        }

                        if (unitCode.Assigned())
                        {
                            unit = OrgItemDAO.Get<UnitEntity>(unitCode.ToString());
                        }
                    }
                }
            }

            // For type 1 only the company and the begin date of the latest row are carried over,
            // and the organizational fields stay empty. Every other type copies company,
            // department, section, position, unit and grade.
            if (type == 1) //terminate
            {
                return View(new PositionHistoryEntity()
                {
                    EmployeeId = id,
                    Company = company,

                    BeginDate = lastPositionData.BeginDate,

                    HistoryOfEmployee = (SettingsHelper.Instance.KeepEmployeeHistory ? YesNoEnum.Yes : YesNoEnum.No),
                    HistoryExpireDate = DateTime.Today
                });
            }
            else
            {
                // BeginDate is not set here, so for these types the form starts without a begin
                // date.
                return View(new PositionHistoryEntity()
                {
                    EmployeeId = id,

                    Company = company,
                    Department = department,
                    Section = section,
                    Position = position,
                    Unit = unit,
                    Grade = grade,

                    HistoryOfEmployee = (SettingsHelper.Instance.KeepEmployeeHistory ? YesNoEnum.Yes : YesNoEnum.No),
                    HistoryExpireDate = DateTime.Today
                });
            }
        }

        /// <summary>
        /// Saves a new position record. The ModelState adjustments must run before
        /// ModelState.IsValid is read, because they decide whether the record is saved or the form
        /// is shown again.
        /// </summary>
        [HttpPost, NActionAuthorize((short)401, 11, OperationType.Add)]
        public ActionResult Add(PositionHistoryEntity model, int type)
        {
            // Looks up the IPayrollIntegration class registered for the configured payroll mode.
            // Its history methods decide how supervisor data is copied to person history.
            IPayrollIntegration payrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
            // Runs before validation, so lookup objects whose code is empty are already null when
            // the history and save steps see the model.
            CheckModel(model);

            PositionOperationType opType = (PositionOperationType)Enum.ToObject(typeof(PositionOperationType), type);
            ViewBag.PositionOpType = opType;

            ViewBag.PromotionReasonList = _GetPromotionReasons(opType);
            // Only type 2 stores the operation type on the record, as the string "2".
            if (type == 2)
            {
                model.PositionOperationCode = Convert.ToString(type);
            }
            // An empty supervisor is allowed: its binding errors are dropped and both the object
            // and the code are cleared, so the record is saved with no supervisor.
            if (model.SupervisorInfoCode == null)
            {
                ModelState.Remove("SupervisorInfo.Code");
                ModelState.Remove("SupervisorInfo");
                model.SupervisorInfo = null;
                model.SupervisorInfoCode = null;
            }

            // Position is required. Any binder error for Position.Code is replaced by the single
            // translated "required" message.
            if (model.PositionCode == null)
            {
                ModelState.Remove("Position.Code");
                ModelState.AddModelError("Position.Code", NLanguageResource.Translate(LangEmployee.RequiredPositionCode));
            }

            if (ModelState.IsValid)
            {
                // When history is kept and an expiry date is given, an existing person-history
                // record overlapping that date is updated with the supervisor. Otherwise, in
                // Dorlevel mode only, a supervisor history entry is set from the model. The
                // comparison goes through ToString, so it works on the enum value name.
                if ((model.HistoryOfEmployee).ToString().Equals(YesNoEnum.Yes.ToString()) && model.HistoryExpireDate.Assigned()
                    && payrollIntegration.CheckIntersectHistoryRecord(Convert.ToInt32(model.EmployeeId), ((DateTime)model.HistoryExpireDate)))
                {
                    PersonHistoryEntity personHistory = payrollIntegration.GetIntersectHistoryRecord(Convert.ToInt32(model.EmployeeId), ((DateTime)model.HistoryExpireDate));
                    payrollIntegration.UpdateSupervisorForPersonHistory(model, personHistory);
                }
                else if (model.HistoryOfEmployee.ToString().Equals(YesNoEnum.Yes.ToString()) && Dorlevel.HR.Web.Configuration.HRWebConfiguration.PayrollIntegrationMode == PayrollModeEnum.Dorlevel)
                {
                    payrollIntegration.SetSupervisorForPersonHistory(model);
                }

                // The position record is saved after the history step, so a failure in the payroll
                // integration stops the save.
                BaseDAO.Save(model);

                // Without payroll, the employee row itself is kept in step: adding a position
                // always marks the employee active.
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    EmployeeEntity employeeInfo = BaseDAO.Get<EmployeeEntity>(model.EmployeeId);

                    employeeInfo.Active = YesNoEnum.Yes;
                    // For type 2 with a company chosen, the employee's EntityId follows the
                    // company's EntityId. For example, an employee with EntityId 1 moved to a
                    // company whose EntityId is 3 is updated to 3, and nothing changes when the
                    // two already match.
                    if (model.CompanyCode.Assigned() && type == 2)
                    {
                        CompanyEntity company = BaseDAO.Get<CompanyEntity>(model.CompanyCode);
                        if (company.Assigned() && employeeInfo.EntityId != company.EntityId)
                        {
                            employeeInfo.EntityId = company.EntityId;
                        }
                    }
                    BaseDAO.Update(employeeInfo);

                }

                this.AddSuccessNotification();
                return JavaScript("PositionTransactionCompleted();");
            }
            else
            {
                // The selected reason codes are cleared before the form is redisplayed, so the
                // view shows no reasons as selected.
                model.PromotionReasonCodes = null;

                return View(model);
            }
        }

        /// <summary>
        /// Sets every lookup navigation property to null when its code is not assigned. Objects the
        /// binder creates from empty form fields then never reach the save as references without a
        /// code.
        /// </summary>
        private void CheckModel(PositionHistoryEntity model)
        {
            model.Country = model.CountryCode.NotAssigned() ? null : model.Country;
            model.City = model.CityCode.NotAssigned() ? null : model.City;
            model.Locality = model.LocalityCode.NotAssigned() ? null : model.Locality;
            model.Town = model.TownCode.NotAssigned() ? null : model.Town;
            model.MainRegion = model.MainRegionCode.NotAssigned() ? null : model.MainRegion;
            model.SubRegion = model.SubRegionCode.NotAssigned() ? null : model.SubRegion;
            model.Department = model.DepartmentCode.NotAssigned() ? null : model.Department;
            model.Section = model.SectionCode.NotAssigned() ? null : model.Section;
            model.Unit = model.UnitCode.NotAssigned() ? null : model.Unit;
            model.Position = model.PositionCode.NotAssigned() ? null : model.Position;
            model.SupervisorInfo = model.SupervisorInfoCode.NotAssigned() ? null : model.SupervisorInfo;
            model.Company = model.CompanyCode.NotAssigned() ? null : model.Company;
            model.Grade = model.GradeCode.NotAssigned() ? null : model.Grade;
        }

        /// <summary>
        /// Adds errors only and does not stop the action; the caller reads ModelState.IsValid
        /// afterwards.
        /// </summary>
        private void ValidateForTermination(PositionHistoryEntity model)
        {
            if (model.EndDate == null)
            {
                ModelState.AddModelError("EndDate", NLanguageResource.Translate(LangEmployee.RequiredEndDate));
            }
            // With a null EndDate the lifted comparison is false, so a missing end date gives only
            // the "required" error, not both.
            if (model.BeginDate > model.EndDate)
            {
                ModelState.AddModelError("EndDate", NLanguageResource.Translate(LangEmployee.EndDate_BeforeEqual_BeginDate));
            }
        }

        /// <summary>
        /// Loads the stored record by its PositionItemId; the type only decides the reason list and
        /// the operation the view shows.
        /// </summary>
        public ActionResult Edit(int id, int type)
        {
            PositionHistoryEntity model = BaseDAO.Get<PositionHistoryEntity>(id);

            PositionOperationType opType = (PositionOperationType)Enum.ToObject(typeof(PositionOperationType), type);
            ViewBag.PositionOpType = opType;

            ViewBag.PromotionReasonList = _GetPromotionReasons(opType);

            return View(model);
        }

        /// <summary>
        /// Terminate ends the stored record through OrganizationChartDAO.Terminate, and every other
        /// type updates it in place. In both cases the employee is deactivated only for termination
        /// with payroll off.
        /// </summary>
        [HttpPost, NActionAuthorize((short)401, 11, OperationType.Edit)]
        public ActionResult Edit(PositionHistoryEntity model, int type)
        {
            PositionOperationType opType = (PositionOperationType)Enum.ToObject(typeof(PositionOperationType), type);
            ViewBag.PositionOpType = opType;

            ViewBag.PromotionReasonList = _GetPromotionReasons(opType);

            // A termination form posts only a few fields. The stored record is reloaded so the
            // other columns keep their saved values rather than the nulls of a half-bound model.
            if (opType == PositionOperationType.Terminate)
            {
                // The posted end date and reason are captured before model is replaced by the
                // database copy, then written back onto it.
                DateTime? endDate = model.EndDate;
                string reasonDescription = model.ReasonDescription;

                PositionHistoryEntity fromDb = BaseDAO.Get<PositionHistoryEntity>(model.PositionItemId);
                model = fromDb;

                model.EndDate = endDate;
                model.ReasonDescription = reasonDescription;

                // ModelState is cleared to drop errors from the first binding of the partial form.
                // UpdateModel then rebinds the posted values onto the loaded entity, and
                // ValidateForTermination checks the result.
                ModelState.Clear();
                UpdateModel(model);

                ValidateForTermination(model);
            }

            // Unlike Add, only the ModelState entries are removed here. The supervisor object
            // itself is set to null by CheckModel below.
            if (model.SupervisorInfoCode == null)
            {
                ModelState.Remove("SupervisorInfo.Code");
                ModelState.Remove("SupervisorInfo");
            }

            CheckModel(model);

            if (!ModelState.IsValid)
            {
                // model isn't valid, return to page
                return View(model);
            }
            else
            {
                try
                {

                    // Any exception from the save or the employee update is caught below and shown
                    // as a form error with the inner exception's message.
                    if (opType == PositionOperationType.Terminate)
                    {
                        OrganizationChartDAO.Terminate(model);
                    }
                    else
                    {
                        BaseDAO.Update(model);
                    }

                    // Termination without payroll sets the employee's Active flag to No.
                    if (!HRWebConfiguration.IsPayrollOn && opType == PositionOperationType.Terminate)
                    {
                        /* POSITION TERMINATION */
                        EmployeeEntity employeeInfo = BaseDAO.Get<EmployeeEntity>(model.EmployeeId);


                        // When EmployeeEntity returns nothing for the id, the same employee is
                        // loaded as EmployeeAllEntity and deactivated through that type instead.
                        if (employeeInfo == null && model.EmployeeId != null)
                        {
                            var emp = BaseDAO.Get<EmployeeAllEntity>(Convert.ToInt32(model.EmployeeId));
                            emp.Active = YesNoEnum.No;
                            BaseDAO.Update(emp);
                        }
                        else
                        {
                            employeeInfo.Active = YesNoEnum.No;
                            BaseDAO.Update(employeeInfo);
                        }
                    }


                    this.AddSuccessNotification();
                    return JavaScript("PositionTransactionCompleted();");
                }
                catch (Exception ex)
                {
                    ModelState.AddModelError(
                        String.Empty,
                        ex.InnerException.Message);
                    model.PromotionReasonCodes = null;
                    return View(model);
                }
            }
        }

        /// <summary>
        /// Confirmation page for deleting a record. In Dorlevel mode it warns when the deletion
        /// changes the employee's effective supervisor.
        /// </summary>
        public ActionResult Delete(int id)
        {
            if (HRWebConfiguration.PayrollIntegrationMode == PayrollModeEnum.Dorlevel)
            {
                PositionHistoryEntity tra = BaseDAO.Get<PositionHistoryEntity>(id);
                // Previous records are those of the same employee that have ended on or before
                // this record's begin date, newest begin date first.
                IOrderedEnumerable<PositionHistoryEntity> actives = from i in BaseDAO.GetByExpression<PositionHistoryEntity>(i => i.EmployeeId == tra.EmployeeId && i.EndDate <= tra.BeginDate && i.EndDate != null)
                                                                     orderby i.BeginDate descending
                                                                     select i;
                string resultMessage = "";
                // The warning appears when the nearest earlier record has a different supervisor
                // code. For example, an earlier record with supervisor 12 and this one with 15
                // gives the message, while 12 and 12 give none. With no earlier record, any
                // supervisor on this record counts as a change.
                if (actives.Count() > 0)
                {
                    PositionHistoryEntity active = actives.First();
                    if (active.SupervisorInfoCode != tra.SupervisorInfoCode)
                    {
                        resultMessage = NLanguageResource.Translate(LangEmployee.SupervisorChanged);
                    }
                    else
                    {
                        resultMessage = null;
                    }

                }
                else
                {
                    if (tra.SupervisorInfoCode != null)
                    {
                        resultMessage = NLanguageResource.Translate(LangEmployee.SupervisorChanged);
                    }
                }


                ViewBag.SupervisorChangeInformation = resultMessage;
            }
            else
            {
                ViewBag.SupervisorChangeInformation = null;
            }
            // The view gets only the id; the record itself is loaded again by the POST action.
            return View(new PositionHistoryEntity() { PositionItemId = id });
        }

        /// <summary>
        /// Deletes the record by id with no further check; the supervisor warning is only shown by
        /// the GET action.
        /// </summary>
        [HttpPost, NActionAuthorize((short)401, 11, OperationType.Delete)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            PositionHistoryEntity model = BaseDAO.Get<PositionHistoryEntity>(id);

            BaseDAO.Delete(model);

            this.AddSuccessNotification();
            return JavaScript("PositionTransactionCompleted();");
        }

        /// <summary>
        /// Serves one page of the Telerik grid. Filtering, paging and sorting run in CommonDAO, and
        /// every row is then marked with the employee's latest position id and whether that
        /// position is still open.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpPositionHistoryList(int id, GridCommand command)
        {
            IList<SortDescriptor> sortColumn = null;
            // The client's sort wins when it sends one; otherwise rows are sorted by SortColumn in
            // descending order, newest first.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortColumn = command.SortDescriptors;
            }
            else
            {
                sortColumn = new List<SortDescriptor>
                {
                    new SortDescriptor
                    {
                        Member = this.SortColumn,
                        SortDirection = ListSortDirection.Descending
                    }
                };
            }

            // The employee filter is added to the client's filters, so the grid can only ever show
            // this employee's rows.
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, id));

            PageOf<PositionHistoryListEntity> entityList =
                CommonDAO.GetEntitiesByFilterAlias<PositionHistoryListEntity>(
                    command.FilterDescriptors, command.Page, command.PageSize, sortColumn);



            // DefaultIfEmpty on the nullable ids makes an empty page yield null rather than throw.
            // Max then gives the highest PositionItemId on this page only, not across all pages.
            var lastPositionId = entityList.PageOfResults.Select(row => row.PositionItemId).DefaultIfEmpty().Max();
            // For a null or non-zero id the position counts as open if a row with that id has no
            // EndDate: for example, max id 8 with a row whose EndDate is null gives true. Only
            // when the id is exactly 0 does the row with the lowest RowNumber decide.
            var positionIsStillWorking =
                lastPositionId != 0 || !lastPositionId.HasValue
                ? entityList.PageOfResults.Where(row => row.PositionItemId == lastPositionId && !row.EndDate.HasValue).Select(row => row.PositionItemId).Count() > 0
                : !entityList.PageOfResults.OrderBy(r => r.RowNumber).First().EndDate.HasValue;

            // Every row gets the same two values, so the view can compare each row with the latest
            // one.
            foreach (PositionHistoryListEntity row in entityList.PageOfResults)
            {
                row.LastPositionId = lastPositionId;
                row.IsStillWorking = positionIsStillWorking;
            }
            ViewBag.LastPositionId = lastPositionId;



            // The grid name passed here is the string the view's grid must match.
            return GridViewModel(new NGridData<PositionHistoryListEntity>("EmpCertificateTransaction", entityList));
        }
        #endregion [ Position Actions ]

        /// <summary>
        /// Autocomplete source that returns at most the first 10 matching sections.
        /// </summary>
        public ActionResult GetSection(string text)
        {
            return NJson<OrganizationalSectionEntity>(BaseDAO.GetPageOfEntitiesByKeyword<OrganizationalSectionEntity>(text, null, null, 1, 10), null, false);
        }

        /// <summary>
        /// Company search goes through the payroll integration, so the configured payroll mode
        /// decides which companies match. It returns page 1 with at most 10 items.
        /// </summary>
        public ActionResult GetCompany(string text)
        {
            IPayrollIntegration payrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);

            return NJson<CompanyEntity>(payrollIntegration.GetCompany(text, 1, 10), null, false);
        }

        /// <summary>
        /// Searches companies by Code and Name, keeps only those whose Active is "K" or "A", and
        /// maps each of the first 10 to OldCompanyDTO before sending JSON. The parentValue argument
        /// is not read.
        /// </summary>
        public ActionResult GetCompanyDTO(string text, string parentValue)
        {
            Expression<Func<CompanyEntity, bool>> filter = null;
            filter = c => c.Active == "K" || c.Active == "A";

            PageOf<CompanyEntity> searchResult = BaseDAO.GetPageOfEntitiesByKeyword<CompanyEntity>(text, new[] { "Code", "Name" }, null, 1, 10, filter, 1);

            // we used dto for companyDesc because we don't need all properties for ui such as EntityId.
            PageOf<DTO.Common.OldCompanyDTO> list = new PageOf<DTO.Common.OldCompanyDTO> { PageOfResults = new List<DTO.Common.OldCompanyDTO>() };

            foreach (var item in searchResult.PageOfResults)
            {
                var odto = GenericMapper<CompanyEntity, OldCompanyDTO>.GetDto(item);
                list.PageOfResults.Add(odto);
            }
            return NJson<OldCompanyDTO>(list, null, false);
        }

        /// <summary>
        /// Terminate operations get terminate reasons, and every other operation type gets
        /// promotion reasons.
        /// </summary>
        public IList<PromotionReasonEntity> _GetPromotionReasons(PositionOperationType opType)
        {
            PromotionReasonTypeEnum reasonType = (opType == PositionOperationType.Terminate
                                                    ? PromotionReasonTypeEnum.Terminate
                                                    : PromotionReasonTypeEnum.Promote);

            IList<PromotionReasonEntity> promReasons = PromotionReasonDAO.GetPromotionReasons(reasonType);

            return promReasons;
        }

        public ActionResult GetPromotionReason(string text)
        {
            return NJson<PromotionReasonEntity>(BaseDAO.GetPageOfEntitiesByKeyword<PromotionReasonEntity>(text, null, null, 1, 10), null, false);
        }


        /// <summary>
        /// Builds the whole organization chart as XML. An unassigned group comes first, followed by
        /// one tree for each active employee whose supervisor is not among the assigned employees.
        /// The optional id marks that employee's node as selected.
        /// </summary>
        public ActionResult OrganizationChart(int? id)
        {
            // Without an id, 0 is used, which no employee code is expected to match, so no node is
            // marked selected.
            int toBeSelectedId = id.NotAssigned() ? 0 : id.Value;
            ViewBag.ToBeSelectedId = toBeSelectedId;

            // An employee with no open position record cannot be shown, so the NotOpenOrgChart
            // view is returned with an error.
            if (!id.NotAssigned())
            {
                if (BaseDAO.GetByExpression<PositionHistoryEntity>(p => p.EndDate == null && p.EmployeeId == id).Count <= 0)
                {
                    ModelState.AddModelError("", "Çalışanın Ataması Yapılmamıştır.");
                    return View("NotOpenOrgChart");
                }
            }
            // Active assignments are records with no EndDate that belong to an employee.
            IList<PositionHistoryEntity> tempForNotAssigned = BaseDAO.GetByExpression<PositionHistoryEntity>(p => p.EndDate == null && p.EmployeeId != null);
            // "Not assigned" means no section, department, unit, position or supervisor line, and
            // no other active record names this employee as supervisor. Codes are compared as
            // strings because the two properties need not share a type.
            IEnumerable<PositionHistoryEntity> notAssignedList = tempForNotAssigned.Where(o => o.SectionCode.NotAssigned() &&
                                                                                                o.DepartmentCode.NotAssigned() &&
                                                                                                o.UnitCode.NotAssigned() &&
                                                                                                o.PositionCode.NotAssigned() &&
                                                                                                o.SupervisorLine.NotAssigned() &&
                                                                                                tempForNotAssigned.Where(b => b.SupervisorInfoCode.ToString() == o.EmployeeId.ToString()).Count() == 0);

            // Assigned is the exact complement of the not-assigned test above, so each active
            // record lands in one group only. The query is deferred and runs again each time
            // assignedList is enumerated.
            IList<PositionHistoryEntity> tempForAssigned = BaseDAO.GetByExpression<PositionHistoryEntity>(p => p.EndDate == null && p.EmployeeId != null);
            IOrderedEnumerable<PositionHistoryEntity> assignedList = from o in tempForAssigned.Where(o => o.SectionCode.Assigned() ||
                                                                                                o.DepartmentCode.Assigned() ||
                                                                                                o.UnitCode.Assigned() ||
                                                                                                o.PositionCode.Assigned() ||
                                                                                                o.SupervisorLine.Assigned() ||
                                                                                                tempForAssigned.Where(b => b.SupervisorInfoCode.ToString() == o.EmployeeId.ToString()).Count() > 0)
                                                                     orderby o.SupervisorInfoCode
                                                                     select o;

            XElement assignedChild = new XElement("AssignedEmployees");
            List<string> addedEmployees = new List<string>();

            foreach (PositionHistoryEntity employee in assignedList)
            {
                XElement element = new XElement("Employee",
                                    new XAttribute("info", string.Format("{0}", employee.Employee.NameSurname)),
                                    new XAttribute("pos", (employee.PositionCode.Assigned() ? employee.Position.Name : string.Empty)),
                                    new XAttribute("dept", (employee.DepartmentCode.Assigned() ? employee.Department.Name : string.Empty)),
                                    new XAttribute("id", (employee.Employee.Code)),
                                    new XAttribute("selected", employee.Employee.Code == toBeSelectedId)
                                    );
                // A node becomes a root only if it was not already placed and its supervisor is
                // not an assigned employee. Its subordinates are then attached recursively before
                // the root is added.
                if (!addedEmployees.Contains(employee.Employee.Code.ToString())
                    && !assignedList.Any(s => s.Employee.Code.ToString() == employee.SupervisorInfoCode.ToString()))
                {
                    addedEmployees.Add(employee.Employee.Code.ToString());
                    AppendChilds(element, assignedList, toBeSelectedId, addedEmployees);
                    assignedChild.Add(element);
                }
            }

            // The root element carries the company name from settings. Not-assigned employees are
            // flat children of one group node, while assigned employees keep their nested trees.
            XElement treeViewElement = new XElement("Root", new XAttribute("info", SettingsHelper.Instance.CompanyName),
                                        new XElement("NotAssignedPersonnel", new XAttribute("info", NLanguageResource.Translate(LangEmployee.NotAssigned)),
                                            notAssignedList.Select(el => new XElement("Employee",
                                                                                new XAttribute("info", string.Format("{0}", el.Employee.NameSurname)),
                                                                                new XAttribute("pos", ((el.PositionCode.Assigned()) ? el.Position.Name : string.Empty)),
                                                                                new XAttribute("dept", (el.DepartmentCode.Assigned() ? el.Department.Name : string.Empty)),
                                                                                new XAttribute("id", (el.Employee.Code)),
                                                                                new XAttribute("selected", el.Employee.Code == toBeSelectedId)
                                                                                            ))
                                        ),
                                        assignedChild.Elements()
                                        );

            return View(treeViewElement);
        }

        /// <summary>
        /// A positive startId shows the subtree under that employee, and zero or less shows only
        /// the unassigned group. Both use the OrganizationChart view.
        /// </summary>
        public ActionResult OrganizationChartStartFrom(int startId)
        {
            ViewBag.StartId = startId;
            IList<PositionHistoryEntity> activeEmployees = BaseDAO.GetByExpression<PositionHistoryEntity>(p => p.EndDate == null && p.EmployeeId != null);
            // Subordinates are searched across all active records, not only assigned ones, so the
            // subtree includes anyone whose SupervisorInfoCode points into it.
            if (startId > 0)
            {
                IEnumerable<PositionHistoryEntity> masterEnumarableEntity = activeEmployees.Where(t => t.EmployeeId == startId);
                XElement assignedEmployees = new XElement("AssignedEmployees");
                List<string> addedEmployees = new List<string>();
                foreach (PositionHistoryEntity el in masterEnumarableEntity)
                {
                    XElement child = new XElement("Employee",
                                    new XAttribute("info", string.Format("{0}", el.Employee.NameSurname)),
                                    new XAttribute("pos", (el.PositionCode.Assigned() ? el.Position.Name : string.Empty)),
                                    new XAttribute("dept", (el.DepartmentCode.Assigned() ? el.Department.Name : string.Empty)),
                                    new XAttribute("id", (el.Employee.Code)),
                                    new XAttribute("selected", el.Employee.Code == startId)
                        );
                    if (!addedEmployees.Contains(el.Employee.Code.ToString()))
                    {
                        addedEmployees.Add(el.Employee.Code.ToString());
                        AppendChilds(child, activeEmployees.AsEnumerable(), startId, addedEmployees);
                        assignedEmployees.Add(child);
                    }
                }

                // No active record for startId leaves the container empty, which gives the
                // NotOpenOrgChart view.
                if (!assignedEmployees.Elements().Any())
                {
                    ModelState.AddModelError("", "Çalışanın Ataması Yapılmamıştır.");
                    return View("NotOpenOrgChart");
                }

                // If the employee has more than one open record, only the first tree built is
                // shown.
                return View("OrganizationChart", assignedEmployees.Elements().ElementAt(0));
            }
            else
            {
                // Same not-assigned test as OrganizationChart. Here the group node gets id -1 and
                // its children carry no "selected" attribute.
                IEnumerable<PositionHistoryEntity> notAssignedList = activeEmployees.Where(o => o.SectionCode.NotAssigned() &&
                        o.DepartmentCode.NotAssigned() &&
                        o.UnitCode.NotAssigned() &&
                        o.PositionCode.NotAssigned() &&
                        o.SupervisorLine.NotAssigned() &&
                        activeEmployees.Where(b => b.SupervisorInfoCode.ToString() == o.EmployeeId.ToString()).Count() == 0);

                XElement notAssignedPersons = new XElement("NotAssignedPersonnel", new XAttribute("info", NLanguageResource.Translate(LangEmployee.NotAssigned)), new XAttribute("id", -1),
                                            notAssignedList.Select(el => new XElement("Employee",
                                                                                new XAttribute("info", string.Format("{0}", el.Employee.NameSurname)),
                                                                                new XAttribute("pos", ((el.PositionCode.Assigned()) ? el.Position.Name : string.Empty)),
                                                                                new XAttribute("dept", (el.DepartmentCode.Assigned() ? el.Department.Name : string.Empty)),
                                                                                new XAttribute("id", (el.Employee.Code))
                                                                                            ))
                                        );

                return View("OrganizationChart", notAssignedPersons);
            }
        }

        /// <summary>
        /// Recursively attaches, under master, every record whose SupervisorInfoCode equals
        /// master's "id" attribute, depth first. Each subordinate's code is recorded in
        /// addedEmployees, so OrganizationChart does not later add it again as a root.
        /// </summary>
        private void AppendChilds(XElement master, IEnumerable<PositionHistoryEntity> assignedList, int toBeSelectedId, List<string> addedEmployees)
        {
            // Matching is done on strings, so the numeric employee code in the attribute and the
            // supervisor code must print the same way.
            IEnumerable<PositionHistoryEntity> children = assignedList.Where(c => c.SupervisorInfoCode.ToString() == master.Attribute("id").Value);
            foreach (PositionHistoryEntity employee in children)
            {
                XElement element = new XElement("Employee",
                                    new XAttribute("info", string.Format("{0}", employee.Employee.NameSurname)),
                                    new XAttribute("pos", (employee.PositionCode.Assigned() ? employee.Position.Name : string.Empty)),
                                    new XAttribute("dept", (employee.DepartmentCode.Assigned() ? employee.Department.Name : string.Empty)),
                                    new XAttribute("id", (employee.Employee.Code)),
                                    new XAttribute("selected", employee.Employee.Code == toBeSelectedId)

                                            );
                // The added list is filled here but not checked here, so an employee with two open
                // records appears under its supervisor once for each record.
                addedEmployees.Add(employee.Employee.Code.ToString());
                AppendChilds(element, assignedList, toBeSelectedId, addedEmployees);
                master.Add(element);
            }
        }


        /// <summary>
        /// Used by the chart to move an employee under another supervisor. It edits the latest
        /// history record, or creates one if the employee has none.
        /// </summary>
        [HttpPost, NActionAuthorize((short)401, 11, OperationType.Edit)]
        public ActionResult ChangeSupervisor(int supervisorId, int employeeId)
        {
            // Same latest-row choice as the Add action. The placeholder returned on no rows has no
            // PositionItemId, which sends the flow to the create branch.
            PositionHistoryListEntity tra = BaseDAO.GetByExpression<PositionHistoryListEntity>(m => m.EmployeeId == employeeId)
               .OrderByDescending(m => m.PositionItemId).ThenByDescending(m => m.RowNumber)
               .DefaultIfEmpty(new PositionHistoryListEntity() { CompanyCode = string.Empty })
               .First();
            // The supervisor changes in place on the existing record, so no new history row is
            // written for the move.
            if (tra.PositionItemId.Assigned())
            {
                PositionHistoryEntity positionHistoryToPersist = BaseDAO.Get<PositionHistoryEntity>(tra.PositionItemId);
                positionHistoryToPersist.SupervisorInfoCode = supervisorId;
                BaseDAO.Update(positionHistoryToPersist);
            }
            else
            {
                // A record created here holds only employee, supervisor and the current time as
                // begin date, with no organizational codes set.
                PositionHistoryEntity positionHistoryToPersist = new PositionHistoryEntity()
                {
                    BeginDate = DateTime.Now,
                    EmployeeId = employeeId,
                    SupervisorInfoCode = supervisorId
                };
                BaseDAO.Save(positionHistoryToPersist);
            }
            AddSuccessNotification();
            return Json(Notifications);
        }

        /// <summary>
        /// Shows the latest history row. Ties on PositionItemId are broken by LastPositionId rather
        /// than RowNumber, and an employee with no rows gets the empty placeholder.
        /// </summary>
        public ActionResult EmployeePositionSummary(int id)
        {
            // Called with GET by the form when a position is picked: it returns the position's
            // grade as JSON, or an empty string for an unknown code.
            PositionHistoryListEntity tra = BaseDAO.GetByExpression<PositionHistoryListEntity>(m => m.EmployeeId == id)
                .OrderByDescending(m => m.PositionItemId).ThenByDescending(m => m.LastPositionId)
                .DefaultIfEmpty(new PositionHistoryListEntity() { CompanyCode = string.Empty })
                .First();
            return View(tra);
        }

        public JsonResult GetLookUpsFromPositionId(string positionCode)
        {
            PositionEntity position = BaseDAO.Get<PositionEntity>(positionCode);
            if (position != null)
            {
                var result = new
                {
                    Grade = position.Grade
                };



                return Json(result, JsonRequestBehavior.AllowGet);
            }
            return Json("", JsonRequestBehavior.AllowGet);
        }


        /// <summary>
        /// Returns only the employee's job description as JSON. A missing employee leaves employee
        /// null before JobDescription is read.
        /// </summary>
        [HttpPost]
        public JsonResult GetPersonJobDesc(int EmployeeId)
        {
            EmployeeAllEntity employee = BaseDAO.Get<EmployeeAllEntity>(EmployeeId);


            return Json(employee.JobDescription, JsonRequestBehavior.AllowGet);
        }
    }
}
