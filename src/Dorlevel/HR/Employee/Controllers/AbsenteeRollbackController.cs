/*
 * Rolls back migrated absentee records through an IPayrollIntegration implementation, which is
 * chosen per request from PayrollMode.BusineeClasses using the configured
 * HRWebConfiguration.PayrollIntegrationMode. Two rollbacks are offered: one by date range and one
 * by checked record ids. Each reports its outcome as controller notifications returned in JSON. A
 * grid endpoint pages, sorts and filters the migrated records so they can be selected. Access is
 * checked against the MenuItemId set in Initialize and against per-action NActionAuthorize
 * attributes.
 */
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Criteria;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Employee.Models.Employee;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Web.Models;
using Dorlevel.HR.Web.Models.Common;
using Telerik.Web.Mvc;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Core.DataAccess.Result;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI.WebControls;
using Dorlevel.HR.Lib.Calculations;
using Dorlevel.HR.Lib.Integration;

namespace Dorlevel.HR.Employee.Controllers
{
    public class AbsenteeRollbackController : NHrController
    {
        #region Initialize

        /// <summary>
        /// Controller'a özel set edilmiş değerleri atayan fonksiyon.
        /// </summary>
        /// <param name="requestContext"></param>
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);


            // Hak kontrolü için gerekli MenuItemId atanıyor.
            // Tablodaki veri ile aynı olmalıdır
            MenuItemId = Convert.ToInt32((short)DorlevelModule.IzinTakvimi + ((int)IzinTakvimiMenuItems.IzinMuhasebedenTersGeriAl).ToString());

        }

        #endregion

        #region Properties

        public override string PageTitle
        {
            // The title is resolved through the language resource on each read, so it follows the
            // current language.
            get { return NLanguageResource.Translate(Dorlevel.HR.Resource.LangEmployee.AbsenteeRollbackTitle); }
        }

        #endregion

        public ActionResult Rollback()
        {
            return View();
        }
        
        [HttpPost]
        [NActionAuthorize((int)DorlevelModule.IzinTakvimi, (int)IzinTakvimiMenuItems.IzinMuhasebedenTersGeriAl, OperationType.ALL)]
        public JsonResult Rollback(DateTime startDate, DateTime endDate)
        {
            RollbackAbsenteeModel result = new RollbackAbsenteeModel();

            try
            {
                // The integration class is resolved inside the try, so a missing mapping or a
                // failed instance creation also ends in the generic error notification below.
                IPayrollIntegration businessClass = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
                // The list is created here and handed to the business call, which fills it with
                // the entries it could not roll back; the model exposes it directly.
                result.Unrollback = new List<string>();
               

                // The return value picks the notification below: zero shows the business error
                // message, a positive count shows the success text formatted with that count, and
                // a negative value is treated as an error.
                int rollbacked = businessClass.Rollback(startDate, endDate, result.Unrollback);

                // hasUnrollback and unrollbackcount mirror the list size so the client can test
                // them without counting the list itself.
                if(result.Unrollback.Count>0)
                {
                    result.hasUnrollback = true;
                    result.unrollbackcount = result.Unrollback.Count;

                }
                else
                {
                    result.hasUnrollback = false;
                    result.unrollbackcount = 0;
                }


                if (rollbacked == 0)
                    AddNotification(NLanguageResource.Translate(LangEmployee.MigrationBussinessError), ControllerNotificationType.Message);
                else if(rollbacked>0)
                       AddNotification(String.Format(NLanguageResource.Translate(LangEmployee.RollbackSuccess), rollbacked ),
                        ControllerNotificationType.Message);
                else
                    AddNotification(NLanguageResource.Translate(LangEmployee.MigrationDllError), ControllerNotificationType.Error);


            }
            catch
            {
                // Any exception, not only integration failures, is reported with the same error
                // text, and the JSON result is still returned.
                AddNotification(NLanguageResource.Translate(LangEmployee.MigrationDllError), ControllerNotificationType.Error);
            }

           // Notifications are copied onto the model on both the success path and the failure
           // path, so the client always receives them with the result.
           result.Notifications = this.Notifications;
            return Json(result);
        }

        /// <summary>
        /// This action is authorized with the IzinMuhasebeyeAktar item at READ level, not the
        /// rollback item used by the POST actions.
        /// </summary>
        [NActionAuthorize((int)DorlevelModule.IzinTakvimi, (int)IzinTakvimiMenuItems.IzinMuhasebeyeAktar, OperationType.READ)]
        public ActionResult RollbackList()
        {
            // The page starts with an empty list and the NOTMIGRATED selection type; the grid
            // loads its rows later through _GetEmpAbsenteeTransactions.
            AbsenteeRollbackModel model = new AbsenteeRollbackModel();
            model.absenteeList = new List<AbsenteeMigrationEntity>();
            model.AbsenteeSelectionListType = AbsenteeMigrationListTypeEnum.NOTMIGRATED;
            return View(model);
        }

        [NActionAuthorize((int)DorlevelModule.IzinTakvimi, (int)IzinTakvimiMenuItems.IzinMuhasebeyeAktar, OperationType.READ)]
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpAbsenteeTransactions(int? employeeId, DateTime? startDate, DateTime? endDate, string positionCode, string departmentCode, string unitCode, string mainRegionCode, string subRegionCode, string sectionCode, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            // When the grid sends no sort, rows are ordered by EmployeeId descending, then by
            // AbsenteeBeginDate descending.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sortDescriptors = command.SortDescriptors;
            else
                sortDescriptors = new List<SortDescriptor>()
                    {
                        new SortDescriptor
                        {
                            Member = "EmployeeId",
                            SortDirection = System.ComponentModel.ListSortDirection.Descending
                        },
                        new SortDescriptor
                        {
                            Member = "AbsenteeBeginDate",
                            SortDirection = System.ComponentModel.ListSortDirection.Descending
                        }
                    };

            IList<IFilterDescriptor> filterDescriptors = null;
            // If the grid sends no filters, an empty list is passed on, so only the explicit
            // parameters restrict the query.
            if (command.FilterDescriptors.Count > 0)
                filterDescriptors = command.FilterDescriptors;
            else
                filterDescriptors = new List<IFilterDescriptor>();

            IPayrollIntegration businessClass = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
            // All absence type ids known to the integration are passed to the query, so records of
            // every type are included.
            int[] absenceTypes = businessClass.GetAllAbsenceTypeId();

            // Telerik sort and filter descriptors are converted into the framework's order list
            // and criteria for AbsenteeMigrationEntity. Paging uses the grid's page size and page
            // number.
            PageOf<AbsenteeMigrationEntity> data = businessClass.ShowAllMigratedRecords(employeeId, startDate, endDate,absenceTypes, command.PageSize, command.Page, sortDescriptors.TransformEnumSortDescriptors<AbsenteeMigrationEntity>().ToNOrderList(), filterDescriptors.TransformEnumFilterDescriptors<AbsenteeMigrationEntity>().ToNCriteria(), positionCode, departmentCode, unitCode, mainRegionCode, subRegionCode, sectionCode);
            // The grid data is published under the name "EmpAbsenteeTransaction".
            return GridViewModel(new NGridData<AbsenteeMigrationEntity>("EmpAbsenteeTransaction", data));

        }

        /// <summary>
        /// Muhasebeye Aktar mevcut leriİptal Et
        /// </summary>
        /// <param name="checkedAbsentees"></param>
        /// <returns></returns>
        [HttpPost]
        [NActionAuthorize((int)DorlevelModule.IzinTakvimi, (int)IzinTakvimiMenuItems.IzinMuhasebedenTersGeriAl, OperationType.ALL)]
        public JsonResult RollbackItems(int[] checkedAbsentees)
        {
            // If no ids are posted, no integration class is created and no rollback is attempted.
            if (checkedAbsentees != null)
            {
                IPayrollIntegration businessClass = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);

                try
                {
                    List<string> result = new List<string>();
                    // The business call appends a message for each item it could not handle. All
                    // such messages are joined with ", " into one error notification, and no
                    // success notification is added.
                    businessClass.RollbackItems(checkedAbsentees,result);
                    if (result.Count > 0)
                    {
                        AddNotification(String.Join(", ", result.ToArray()), ControllerNotificationType.Error);
                        return Json(Notifications);
                    }
                }
                catch (MigrationException e)
                {
                    // Only MigrationException is caught here; its message becomes the error
                    // notification.
                    AddNotification(e.Message, ControllerNotificationType.Error);
                    return Json(Notifications);
                }

                // The success notification is added only when the call returned no messages and
                // threw no MigrationException.
                AddSuccessNotification();
                return Json(Notifications);
            }
            return Json(JsonRequestBehavior.AllowGet);
        }

    }
}
