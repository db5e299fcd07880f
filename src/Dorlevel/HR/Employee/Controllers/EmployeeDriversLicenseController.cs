/*
 * Serves the employee driver's licence screens: a list page, Add/Edit/Delete dialogs, a JSON
 * history check and a paged grid feed. The POST handlers save through an NPersister unit that is
 * committed once at the end, or, for delete, through BaseDAO. When the history flag is Yes, the
 * Add and Delete handlers also pass the licence to the payroll integration chosen by
 * HRWebConfiguration.PayrollIntegrationMode. Successful POSTs return a script calling
 * TransactionCompleted with the "EmpDriversLicenseTransaction" key rather than a view. Validation
 * failures and duplicates re-render the posted model instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Resource;

using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Core.DataAccess.Filtering;
using System.Linq.Expressions;
using Dorlevel.HR.Web.DAO;
using Dorlevel.Framework.Utils.Extensions;
using System.ComponentModel;
using Dorlevel.Framework.Web.ViewModelManagement;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Logo.Employee;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Entity;
using YesNoEnum = Dorlevel.HR.Entity.YesNoEnum;

namespace Dorlevel.HR.Employee.Controllers
{
    public class EmployeeDriversLicenseController : NHrController
    {
	    #region Initialize

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The search URL is a relative path resolved against the Employee area, so the Search
            // action is expected on this controller.
            ViewBag.SearchUrl = this.Url.Action("Search", "../Employee/EmployeeDriversLicense");
            // The menu id is built by joining the text of the module value and the menu value and
            // parsing the result, so that joined text must be a valid integer or Convert.ToInt32
            // throws.
            ViewBag.MId = Convert.ToInt32(NModule.InventoryEmployee.ToString() + NMenu.EmployeeDriversLicense.ToString());
        }
        #endregion
        public override string PageTitle
        {
            // The title comes from the language resources, so it follows the current translation.
            get { return NLanguageResource.Translate(LangEmployee.emSecLicenseInfo); }
		}

        #region Actions

        [NActionAuthorize(NModule.InventoryEmployee, NMenu.EmployeeDriversLicense)]
        public ActionResult ListDriversLicense(string id)
        {
            // The id is stored in the ViewBag as it arrived (a string) so the view can request the
            // grid rows for this employee.
            ViewBag.EmployeeId = id;

            return View();
        }


        [HttpPost]
        public JsonResult CheckIntersectHistoryRecord(int employeeId, DateTime historyExpireDate, YesNoEnum historyOfEmployee)
        {
            bool result = false;
            // The integration implementation is looked up by the configured payroll mode in
            // PayrollMode.BusineeClasses, so an unmapped mode fails here.
            IPayrollIntegration payrollIntegration =
                CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
            
            if (historyOfEmployee.ToString().Equals(YesNoEnum.Yes.ToString()) &&
               payrollIntegration.CheckIntersectHistoryRecord(Convert.ToInt32(employeeId), historyExpireDate))
            {
               result = true;
               return Json(result);
            }

            return Json(result);
        }

        public ActionResult Add(int id)
        {
            // Clears state left by binding the route id so the view shows the defaults set below.
            ModelState.Clear();
            EmployeeDriversLicenseEntity model = new EmployeeDriversLicenseEntity();
            // The history flag defaults from the global KeepEmployeeHistory setting, and the
            // history date defaults to today.
            model.HistoryOfEmployee = SettingsHelper.Instance.KeepEmployeeHistory ? YesNoEnum.Yes : YesNoEnum.No;
            model.HistoryExpireDate = DateTime.Today;
            model.EmployeeId = id;
            return View(model);
        }


        [NActionAuthorize(NModule.InventoryEmployee, NMenu.EmployeeDriversLicense, OperationType.Add)]
        [HttpPost]
        public ActionResult Add(EmployeeDriversLicenseEntity model)
        {
            // Resolved before validation, so a bad payroll-mode mapping fails even for invalid
            // posts.
            IPayrollIntegration payrollIntegration =
                CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
            
            if (ModelState.IsValid)
            {
                //Ehliyet kodu atanýyor
                model.LicenseTypeCode = Convert.ToInt32(model.LicenseType.Code);

                //Ehliyet sýnýfýna ait kayýt yapýlmýs mý kontrol ediliyor. Varsa ekleme ekranýna izin verilmiyor
                if (BaseDAO.Count<EmployeeDriversLicenseEntity>(t => t.EmployeeId == model.EmployeeId && t.LicenseTypeCode == model.LicenseTypeCode) > 0)
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.emAddPrefix));
                    return View(model);
                }
                if (model.HistoryOfEmployee.ToString().Equals(YesNoEnum.Yes.ToString()))
                {
                    // HistoryExpireDate is nullable; .Value throws if the form posted no date
                    // while history is Yes.
                    if (payrollIntegration.CheckIntersectHistoryRecord(Convert.ToInt32(model.EmployeeId), model.HistoryExpireDate.Value))
                    {
                        // When a history record intersects the date, that record is fetched and
                        // updated with this licence class; otherwise a new history entry is set,
                        // but only in Dorlevel mode.
                        PersonHistoryEntity personHistory = payrollIntegration.GetIntersectHistoryRecord(Convert.ToInt32(model.EmployeeId), model.HistoryExpireDate.Value);
                        payrollIntegration.UpdateDrivingClassForPersonHistory(model, personHistory);
                    }
                    else if (model.HistoryOfEmployee.ToString().Equals(YesNoEnum.Yes.ToString()) &&
                             HRWebConfiguration.PayrollIntegrationMode == PayrollModeEnum.Dorlevel)
                    {
                        payrollIntegration.SetDrivingClassForPersonHistory(model);
                    }
                }
                using (var model_Persister = new NPersister())
                {
                    // In Dorlevel mode with history No, the save runs between the two named
                    // queries, so the statements before and after it always come as a pair around
                    // this one SaveOrUpdate.
                    if (HRWebConfiguration.PayrollIntegrationMode == PayrollModeEnum.Dorlevel)
                    {
                        if (model.HistoryOfEmployee.ToString().Equals(YesNoEnum.No.ToString()))
                        {
                            model_Persister.GetNamedQuery("DisableTBLEHLIYET_I").UniqueResult();
                            model_Persister.SaveOrUpdate(model);
                            model_Persister.GetNamedQuery("EnableTBLEHLIYET_I").UniqueResult();
                        }
                        else
                        {
                            model_Persister.SaveOrUpdate(model);
                        }
                    }
                    else
                    {
                        model_Persister.SaveOrUpdate(model);
                    }
                    // Dynamic is saved after the licence so model.Id is already assigned and can
                    // be copied as the link.
                    if (model.Dynamic != null)
                    {
                        model.Dynamic.EmpDriversLicenceId = model.Id;
                        model_Persister.Save(model.Dynamic);
                        foreach (var item in model.Dynamic.Fields)
                        {
                            // Each dynamic field becomes its own row keyed by licence id and field
                            // id, all in the same persister unit.
                            var entity = new EmployeeDriversLicenseDynEntity()
                                {
                                    DynDriverLicenseId = model.Dynamic.EmpDriversLicenceId,
                                    DynFieldId = item.FieldId,
                                    FieldValue = item.Value
                                };
                            model_Persister.SaveOrUpdate(entity);
                        }
                    }
                    // A single commit covers the licence, the dynamic header and every field row.
                    model_Persister.Commit();
                }

                AddSuccessNotification();
                // The client script is given the transaction key so the page can react to the
                // completed operation.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpDriversLicenseTransaction"));
            }

            return View(model);
        }

        public ActionResult Edit(int id)
        {
            // Loads the stored licence by id for the edit form.
            EmployeeDriversLicenseEntity model = BaseDAO.Get<EmployeeDriversLicenseEntity>(id);
            return View(model);
        }

        [NActionAuthorize(NModule.InventoryEmployee, NMenu.EmployeeDriversLicense, OperationType.Modify)]
        [HttpPost]
        public ActionResult Edit(EmployeeDriversLicenseEntity model)
        {
            // Unlike Add, the edit path runs no duplicate-type check and does not touch payroll
            // history.
            if (ModelState.IsValid)
            {
                using (var model_Persister = new NPersister())
                {
                    model_Persister.SaveOrUpdate(model);
                    if (model.Dynamic != null)
                    {
                        model.Dynamic.EmpDriversLicenceId = model.Id;
                        // SaveOrUpdate here, unlike Save in Add, since the dynamic header may
                        // already exist.
                        model_Persister.SaveOrUpdate(model.Dynamic);
                        foreach (var item in model.Dynamic.Fields)
                        {
                            var entity = new EmployeeDriversLicenseDynEntity()
                                {
                                    DynDriverLicenseId = model.Dynamic.EmpDriversLicenceId,
                                    DynFieldId = item.FieldId,
                                    FieldValue = item.Value
                                };
                            model_Persister.SaveOrUpdate(entity);
                        }
                    }
                    model_Persister.Commit();
                }
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpDriversLicenseTransaction"));
            }
            return View(model);
        }

        [NActionAuthorize(NModule.InventoryEmployee, NMenu.EmployeeDriversLicense)]
        public ActionResult Delete(int id)
        {
            EmployeeDriversLicenseEntity model = BaseDAO.Get<EmployeeDriversLicenseEntity>(id);

            // The delete form is prefilled like Add: the history flag from KeepEmployeeHistory and
            // today as the history date.
            model.HistoryOfEmployee = SettingsHelper.Instance.KeepEmployeeHistory ? YesNoEnum.Yes : YesNoEnum.No;
            model.HistoryExpireDate = DateTime.Today;  //Güncel Tarih
            return View(model);
        }

        [NActionAuthorize(NModule.InventoryEmployee, NMenu.EmployeeDriversLicense, OperationType.Delete)]
        [HttpPost]
        public ActionResult Delete(EmployeeDriversLicenseEntity model)
        {
            IPayrollIntegration payrollIntegration =
                CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
            // The stored entity is reloaded and only the two history fields are taken from the
            // post, so other posted values do not affect what is deleted.
            EmployeeDriversLicenseEntity drivingEnt = BaseDAO.Get<EmployeeDriversLicenseEntity>(model.Id);
            drivingEnt.HistoryExpireDate = model.HistoryExpireDate;
            drivingEnt.HistoryOfEmployee = model.HistoryOfEmployee;

            // History is only maintained in Dorlevel mode; other modes go straight to the delete.
            if (HRWebConfiguration.PayrollIntegrationMode == PayrollModeEnum.Dorlevel)
            {
                if (model.HistoryOfEmployee.ToString().Equals(YesNoEnum.Yes.ToString()) &&
                   payrollIntegration.CheckIntersectHistoryRecord(Convert.ToInt32(drivingEnt.EmployeeId), model.HistoryExpireDate.Value))
                {
                    PersonHistoryEntity personHistory = payrollIntegration.GetIntersectHistoryRecord(Convert.ToInt32(model.EmployeeId), model.HistoryExpireDate.Value);
                    payrollIntegration.UpdateDrivingClassForPersonHistory(model, personHistory);
                }
                else if (model.HistoryOfEmployee.ToString().Equals(YesNoEnum.Yes.ToString()) &&
                         HRWebConfiguration.PayrollIntegrationMode == PayrollModeEnum.Dorlevel)
                {
                    // Walks from the employee to its payroll person, then to the family row with
                    // Relation 0, then to identity info; each First() throws if no row matches.
                    PersonEntity logoEmp = BaseDAO.GetByExpression<PersonEntity>(p => p.EmployeeId == drivingEnt.EmployeeId).First();
                    FamilyEntity  familyEnt = BaseDAO.GetByExpression<FamilyEntity>(p => p.PerRef == logoEmp.LogicalRef && p.Relation == 0).First();
                    // The stored DrivingClass is compared with the licence code plus one, e.g.
                    // LicenseTypeCode 2 matches DrivingClass 3; only on a match is the history
                    // entry set.
                    if (BaseDAO.GetByExpression<PersonIdentityInfoEntiy>(f => f.LogicalRef == familyEnt.IdRef && f.DrivingClass == drivingEnt.LicenseTypeCode + 1).Count() > 0)
                    {
                        payrollIntegration.SetDrivingClassForPersonHistory(drivingEnt);
                    }
                }
            }

            // The delete goes through BaseDAO rather than an NPersister unit and runs after any
            // history change.
            BaseDAO.Delete(drivingEnt);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpDriversLicenseTransaction"));
        }


        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpDriversLicenseTransactions(int id, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            // The grid's own sort is used when it sends one; otherwise rows are sorted by licence
            // type code ascending.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sortDescriptors = command.SortDescriptors;
            else
                sortDescriptors = new List<SortDescriptor>
                                      {
                                          new SortDescriptor
                                              {
                                                  Member = EmployeeDriversLicenseEntity.PropertyNames.LicenseTypeCode, 
                                                  SortDirection = ListSortDirection.Ascending
                                              }
                                      };
            // The employee filter is appended to whatever filters the grid sent, so rows are
            // always limited to this employee.
            command.FilterDescriptors.Add(new FilterDescriptor(EmployeeDriversLicenseEntity.PropertyNames.EmployeeId, Telerik.Web.Mvc.FilterOperator.IsEqualTo, id));
            // Paging uses the grid's page and page size, so only the requested page is fetched.
            var carCashSituation = CommonDAO.GetEntitiesByFilterAlias<EmployeeDriversLicenseEntity>(command.FilterDescriptors, command.Page,
                                                                            command.PageSize, sortDescriptors);
            // Rows are wrapped under the EmpDriversLicenseTransaction grid name for the Telerik
            // grid view model.
            return GridViewModel(new NGridData<EmployeeDriversLicenseEntity>(NGridViewModelNames.EmpDriversLicenseTransaction, carCashSituation));
        }
        #endregion
    }
}
