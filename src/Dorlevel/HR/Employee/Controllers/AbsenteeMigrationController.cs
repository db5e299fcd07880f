using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;

using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Resource;

using Telerik.Web.Mvc;
using Telerik.Web.Mvc.UI;

using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web;
using Dorlevel.HR.Web.Models;
using Dorlevel.HR.Web.Controllers;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Web.Models.Common;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Employee.Models.Employee;
using Dorlevel.HR.Lib;
using System.Web.UI.WebControls;
using Dorlevel.HR.Lib.Integration;

namespace Dorlevel.HR.Employee.Controllers
{
    public class AbsenteeMigrationController : NHrController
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
            MenuItemId = Convert.ToInt32(401.ToString() + 5.ToString());

        }

        #endregion

        #region Properties

        /// <summary>
        /// Sayfanın Title propertysi
        /// </summary>
        /// <returns></returns>
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(Dorlevel.HR.Resource.LangEmployee.EmployeeAbsenteeMigrationPageTitle); }
        }

        #endregion

        /// <summary>
        /// Listeleme Aksiyonu
        /// </summary>
        /// <returns></returns>
        [NActionAuthorize((int)DorlevelModule.IzinTakvimi, (int)IzinTakvimiMenuItems.IzinMuhasebeyeAktar, OperationType.READ)]
        public ActionResult AbsenteeMigrationList()
        {
            AbsenteeMigrationModel model = new AbsenteeMigrationModel();
            model.absenteeList = new List<AbsenteeMigrationEntity>();
            model.AbsenteeMigrationListType = AbsenteeMigrationListTypeEnum.NOTMIGRATED;
            return View(model);
        }

        /// <summary>
        /// İzin Listeleme
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        [GridAction(EnableCustomBinding = true)]
        [NActionAuthorize((int)DorlevelModule.IzinTakvimi, (int)IzinTakvimiMenuItems.IzinMuhasebeyeAktar, OperationType.READ)]
        public ActionResult _GetEmpAbsenteeTransactions(int? employeeId, DateTime? startDate, DateTime? endDate, string positionCode, string departmentCode, string unitCode, string mainRegionCode, string subRegionCode, string sectionCode, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            // When the grid sends no sort, rows come highest EmployeeId first, then latest
            // AbsenteeBeginDate, so paging stays in a fixed order.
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
            // An empty list rather than null is passed on when the grid sends no filters.
            if (command.FilterDescriptors.Count > 0)
                filterDescriptors = command.FilterDescriptors;
            else
                filterDescriptors = new List<IFilterDescriptor>();

            // The payroll integration is chosen by the configured mode, so the absence types
            // listed here are only those that integration reports.
            IPayrollIntegration businessClass = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
            int[] absenceTypes = businessClass.GetAllAbsenceTypeId();

            // Paging follows the grid command's PageSize and Page, and the organisation codes are
            // passed through unchanged alongside the grid filters.
            PageOf<AbsenteeMigrationEntity> data = EmployeeAbsenteeDAO.ShowAllNonMigratedRecords(employeeId, startDate, endDate, absenceTypes, command.PageSize, command.Page, sortDescriptors.TransformEnumSortDescriptors<AbsenteeMigrationEntity>().ToNOrderList(), filterDescriptors.TransformEnumFilterDescriptors<AbsenteeMigrationEntity>().ToNCriteria(), positionCode,departmentCode,unitCode,mainRegionCode,subRegionCode,sectionCode );
            return GridViewModel(new NGridData<AbsenteeMigrationEntity>("EmpAbsenteeTransaction", data));

        }

        /// <summary>
        /// Muhasebeye aktar
        /// </summary>
        /// <param name="checkedAbsentees"></param>
        /// <returns></returns>
        [HttpPost]
        [NActionAuthorize((int)DorlevelModule.IzinTakvimi, (int)IzinTakvimiMenuItems.IzinMuhasebeyeAktar, OperationType.ALL)]
        public JsonResult Migrate(int[] checkedAbsentees)
        {
            // A post with no selected ids never reaches the payroll integration.
            if (checkedAbsentees != null)
            {
                // The integration is resolved by the same lookup as the list action, so records
                // migrate through the integration that listed them.
                IPayrollIntegration businessClass = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);

                try
                {
                    // Only MigrationException is turned into an error notification; any other
                    // exception leaves this action unhandled.
                    businessClass.Migrate(checkedAbsentees);
                }
                catch (MigrationException e)
                {
                    AddNotification(e.Message, ControllerNotificationType.Error);
                    return Json(Notifications);
                }

                // The success notification is added only after Migrate returns without throwing.
                AddSuccessNotification();
                return Json(Notifications);
            }
            return Json(JsonRequestBehavior.AllowGet);
        }

    }
}
