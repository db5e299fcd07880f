/*
 * MVC controller for health examination records. It lists them in a Telerik grid, creates and
 * edits them through an ExaminationConstraintMap, deletes them, offers a quick-entry form, and
 * lists one employee's constraints. The GET actions for Add and Edit load the employee and fill in
 * a disability degree description. That description comes from a payroll integration chosen by
 * configuration. After saving the examination, the POST actions for Add and Edit copy the posted
 * disability fields onto the stored EmployeeEntity, so the employee record follows the last saved
 * examination.
 */
using System.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Web.Models;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using System.ComponentModel;
using System.Collections.Generic;
using Dorlevel.Framework.Entity.Date;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;

using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.DataAccess.SafetyAndHealth;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Web.Utils;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Business.SafetyAndHealth;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Web;
using Dorlevel.HR.Entity.Common;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.DataAccess.Payroll;

namespace Dorlevel.HR.SafetyAndHealth.Controllers
{
    public class ExaminationController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Initialize runs before each action, so every view of this controller gets this
            // search URL.
            ViewBag.SearchUrl = Url.Action("Search", "../SafetyAndHealth/Examination");

            // The menu item id is made by joining the two values' ToString output and parsing the
            // text as an integer. Convert.ToInt32 throws FormatException if the joined text is not
            // numeric.
            MenuItemId = System.Convert.ToInt32(NModuleOperationAction.ExaminationOperation.ToString() + NModuleOperation.Show.ToString());
        }

        public override string PageTitle
        {
            get
            {
                // The title is translated on every read, so it follows the current request's
                // language.
                return NLanguageResource.Translate(LangSafetyAndHealth.ExaminationManager);
            }
        }

        [NActionAuthorize(NModuleOperationAction.ExaminationOperation, NModuleOperation.Show)]
        public ActionResult ListExamination(string id)
        {
            // The id goes to the view as given and is not parsed or checked here.
            ViewBag.ExaminationId = id;

            return View();
        }

        [NActionAuthorize(NModuleOperationAction.ExaminationOperation, NModuleOperation.Show)]
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetExaminationList(GridCommand command)
        {
            // With custom binding the grid sends its own sort. When it sends none, the list falls
            // back to newest ExaminationDate first.
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor() { Member = "ExaminationDate", SortDirection = ListSortDirection.Descending } };
            }

            // This filter is appended to whatever the client sent, so the grid can only show
            // Health examinations. The enum is cast to char to match how InternalExaminationType
            // is compared.
            command.FilterDescriptors.Add(new FilterDescriptor("ExaminationDefinition.InternalExaminationType", FilterOperator.IsEqualTo, (char)Dorlevel.HR.Entity.Enums.SafetyAndHealth.ExaminationTypeEnum.Health));
            // Paging and sorting are done in the query itself, using the grid's page number and
            // page size.
            var examinations = Dorlevel.Framework.Web.DAO.CommonDAO.GetEntitiesByFilterAlias<ExaminationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            return GridViewModel(new NGridData<ExaminationEntity>("ExaminationList", examinations));
        }

        public ActionResult Add(string id, int? selectedTabIndex)
        {
            ViewBag.EmployeeCode = id;
            // With no tab index the first tab (0) is selected. The same default appears in each
            // action that sets it.
            ViewBag.SelectedTabIndex = (selectedTabIndex.HasValue ? selectedTabIndex.Value : 0);

            var model = new ExaminationConstraintMap();
            model.Initialize();
            if (!string.IsNullOrEmpty(id))
            {
                // With an employee code the form opens prefilled with that employee's summary, so
                // disability fields start from the employee record.
                model.examinationEntity.Employee = EmployeeDAO.GetEmployeeSummaryDetails(id);

                model.examinationEntity.EmployeeCode = id;

                // The integration class is looked up in PayrollMode.BusineeClasses by the
                // configured mode. The disability degree is passed to it as a string.
                IPayrollIntegration payrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
                model.examinationEntity.Employee.DisabilityDegreeDesc = payrollIntegration.GetDisabilityDegreeDesc(model.examinationEntity.Employee.DisabilityDegree.ToString());
                
                return View(model);
            }
            else
            {
                // With no employee code the entity gets "0" instead of an empty code.
                model.examinationEntity.EmployeeCode = "0";
                return View(model);
            }
        }

        [NActionAuthorize(NModuleOperationAction.ExaminationOperation, NModuleOperation.Save)]
        [HttpPost]
        public ActionResult Add(ExaminationConstraintMap model, int? selectedTabIndex)
        {
            if (ModelState.IsValid)
            {
                //Aynı tarihten varsa tekrar eklemeye izin verilmiyor
                bool result = ExaminationDAO.IsThereExistExamination(model.examinationEntity);
                // On a duplicate, ModelState is cleared so the view renders from the model, not
                // from the posted values. Then a single error is added under the "Code" key.
                if (result == true)
                {
                    ModelState.Clear();
                    ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangSafetyAndHealth.ExistingExamination)));
                    ViewBag.SelectedTabIndex = (selectedTabIndex.HasValue ? selectedTabIndex.Value : 0);
                    return View(model);
                }

                // The examination is saved first, so ExaminationId is set for the redirect below.
                BaseDAO.Save(model.examinationEntity);
                //Employee Modeldeki engellilik bilgileri güncelleniyor
                Dorlevel.HR.Entity.Employee.EmployeeEntity employeeEntity = BaseDAO.Get<EmployeeEntity>(model.examinationEntity.EmployeeCode.ToInt());
                // The seven disability fields posted with the examination replace those on the
                // stored employee.
                employeeEntity.DisabilityDegree = model.examinationEntity.Employee.DisabilityDegree;
                employeeEntity.DisabilityCode = model.examinationEntity.Employee.DisabilityCode;
                employeeEntity.DisabilityRatio = model.examinationEntity.Employee.DisabilityRatio;
                employeeEntity.DisabilityDefinition = model.examinationEntity.Employee.DisabilityDefinition;
                employeeEntity.TermDisability = model.examinationEntity.Employee.TermDisability;
                employeeEntity.DisabilityStartDate = model.examinationEntity.Employee.DisabilityStartDate;
                employeeEntity.DisabilityExpireDate = model.examinationEntity.Employee.DisabilityExpireDate;

                BaseDAO.Update(employeeEntity);
                // After a successful add the user lands on the Edit page of the new record.
                return Redirect(Url.Action("Edit", "../SafetyAndHealth/Examination", new { id = model.examinationEntity.ExaminationId.ToString() }));
            }
            else
            {
                ViewBag.SelectedTabIndex = (selectedTabIndex.HasValue ? selectedTabIndex.Value : 0);
                return View(model);
            }
        }


        /// <summary>
        /// Loads the stored examination details and replaces the empty entity that Initialize
        /// created.
        /// </summary>
        public ActionResult Edit(int id, int? selectedTabIndex)
        {
            ViewBag.SelectedTabIndex = (selectedTabIndex.HasValue ? selectedTabIndex.Value : 0);
            
            var model = new ExaminationConstraintMap();
            model.Initialize();
            model.examinationEntity = ExaminationDAO.GetExaminationDetails(id);

            // This is the same payroll lookup as in Add, so the description shown matches the
            // stored degree.
            IPayrollIntegration payrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
            model.examinationEntity.Employee.DisabilityDegreeDesc = payrollIntegration.GetDisabilityDegreeDesc(model.examinationEntity.Employee.DisabilityDegree.ToString());

            ViewBag.EmployeeCode = model.examinationEntity.EmployeeCode;
            return View(model);
        }

        [NActionAuthorize(NModuleOperationAction.ExaminationOperation, NModuleOperation.Update)]
        [HttpPost]
        public ActionResult Edit(ExaminationConstraintMap model)
        {
            // Removes only the ModelState entry with an empty key before validation.
            ModelState.Remove("");
            if (ModelState.IsValid)
            {
                // The examination is updated before the employee is loaded. The employee's
                // disability fields are then overwritten just as in Add.
                BaseDAO.Update(model.examinationEntity);
                Dorlevel.HR.Entity.Employee.EmployeeEntity employeeEntity = BaseDAO.Get<EmployeeEntity>(model.examinationEntity.EmployeeCode.ToInt());

                //Employee Modeldeki engellilik bilgileri güncelleniyor
                employeeEntity.DisabilityDegree = model.examinationEntity.Employee.DisabilityDegree;
                employeeEntity.DisabilityCode = model.examinationEntity.Employee.DisabilityCode;
                employeeEntity.DisabilityRatio = model.examinationEntity.Employee.DisabilityRatio;
                employeeEntity.DisabilityDefinition = model.examinationEntity.Employee.DisabilityDefinition;
                employeeEntity.TermDisability = model.examinationEntity.Employee.TermDisability;
                employeeEntity.DisabilityStartDate = model.examinationEntity.Employee.DisabilityStartDate;
                employeeEntity.DisabilityExpireDate = model.examinationEntity.Employee.DisabilityExpireDate;

                BaseDAO.Update(employeeEntity);

                // The success notification is queued before the redirect so the Edit page can show
                // it.
                this.AddSuccessNotification();
                return Redirect(Url.Action("Edit", "../SafetyAndHealth/Examination", new { id = model.examinationEntity.ExaminationId.ToString() }));
            }
            else
                return View(model);
        }

        [NActionAuthorize(NModuleOperationAction.ExaminationOperation, NModuleOperation.Delete)]
        public ActionResult Delete(string id)
        {
            // The entity built here holds only the id for the confirmation view. Convert.ToInt32
            // throws on a non-numeric id and gives 0 for null.
            ExaminationEntity examination = new ExaminationEntity();
            examination.ExaminationId = System.Convert.ToInt32(id);

            return View(examination);
        }

        [NActionAuthorize(NModuleOperationAction.ExaminationOperation, NModuleOperation.Delete)]
        [HttpPost]
        public ActionResult Delete(string id, FormCollection collection)
        {
            // The entity is loaded by id first, and ExaminationDAO performs the delete on it.
            ExaminationEntity examination = BaseDAO.Get<ExaminationEntity>(System.Convert.ToInt32(id));
            ExaminationDAO.Delete(examination);

            this.AddSuccessNotification();
            // Returns script that calls TransactionCompleted with the grid name "ExaminationList",
            // so the client page can react to the finished delete.
            return this.JavaScript(string.Format("TransactionCompleted('{0}');", "ExaminationList"));
        }

        public ActionResult QuickExamination(string id)
        {
            // Clearing ModelState keeps stale values from an earlier post out of the empty form.
            ModelState.Clear();
            ExaminationEntity examination = new ExaminationEntity();
            examination.ExaminationId = System.Convert.ToInt32(id);
            return View(examination);
        }

        [NActionAuthorize(NModuleOperationAction.ExaminationOperation, NModuleOperation.Save)]
        [HttpPost]
        public ActionResult QuickExamination(ExaminationEntity model)
        {
            // Model binding errors are dropped, so CheckModel alone decides whether the entry is
            // valid.
            ModelState.Clear();
            if (!CheckModel(model))
            {
                return View(model);
            }
            // The save goes through ExaminationDAO.saveExamination rather than BaseDAO.Save.
            ExaminationDAO.saveExamination(model);
            
            this.AddSuccessNotification();
            // On success the user goes back to the list with an empty id.
            return Redirect(Url.Action("ListExamination", "../SafetyAndHealth/Examination", new { id = string.Empty }));
        }

        public bool CheckModel(ExaminationEntity model)
        {

            // Returns false when the definition id or the date is not assigned. An error is added
            // only when the date has no value. For example, a date with no definition returns
            // false and adds no message.
            if (model.ExaminationDefinitionId.NotAssigned() || model.ExaminationDate.NotAssigned())
            {
                if (!model.ExaminationDate.HasValue)
                {
                    // The message is formatted with ExaminationDefinitionId.
                    ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangSafetyAndHealth.ExaminationHaventBeenSaved)
                                                                    , model.ExaminationDefinitionId));
                }

                return false;
            }
            else
            {
                return true;
            }
        }

        [NActionAuthorize(NModuleOperationAction.ExaminationOperation, NModuleOperation.Update)]
        public ActionResult ConstraintForm(string code, string eid)
        {
            // Both values go to the view as raw strings.
            ViewBag.Code = code;
            ViewBag.ExaminationID = eid;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetConstraintList(string id, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            // The sort is always ConstraintId descending. Any sort sent by the grid is ignored.
            sortDescriptors = new List<SortDescriptor>() { new SortDescriptor() { Member = "ConstraintId", SortDirection = ListSortDirection.Descending } };

            // Constraints are limited to the employee whose code is the id, converted to int.
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeCode", FilterOperator.IsEqualTo, System.Convert.ToInt32(id)));
            var Constraintes = Dorlevel.Framework.Web.DAO.CommonDAO.GetEntitiesByFilterAlias<ConstraintEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            return GridViewModel(new NGridData<ConstraintEntity>("ConstraintList", Constraintes));
        }
    }
}
