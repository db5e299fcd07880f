/*
 * Manages advance payroll integration definitions through a Telerik grid and add, edit and delete
 * forms. The grid action turns the grid's paging, filter and sort request into a FilterDTO for
 * EmployeeDebtAdvanceBusiness. Each action creates its own business object for a single call and
 * disposes it afterwards. The POST actions answer with a script that calls TransactionCompleted
 * with "PayrollIntegrationDefList", the same name the grid data is registered under, which ties
 * each change back to that grid.
 */
namespace Dorlevel.HR.Main.Controllers
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web.Mvc;
    using System.ComponentModel;
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Core.DataAccess.Result;
    using Dorlevel.Framework.Core.Logging;
    using Dorlevel.Framework.Core.Security.Account;
    using Dorlevel.Framework.Core.Security.Authorization;
    using Dorlevel.Framework.DTO.Object;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Web.Security.Authorization;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Resource.SourceTexts;
    using Dorlevel.Framework.SecurityManager;
    using Dorlevel.Framework.Web.Security.Attributes;
    using Dorlevel.Framework.DTO.FormPermission;
    using Telerik.Web.Mvc;
    using Dorlevel.Framework.Utils.Extensions;

    using Dorlevel.HR.Lib;
    using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
    using Dorlevel.HR.DTO;
    using Dorlevel.HR.Business;
    using Dorlevel.HR.Business.Payroll;
    using Dorlevel.HR.Business.Security;
    using Dorlevel.HR.Resource;
    using Dorlevel.HR.Entity;
    using Dorlevel.HR.Entity.Enums.Common;
    using Dorlevel.HR.Entity.Payroll;
    using Dorlevel.HR.DTO.Payroll;
    using Dorlevel.HR.DTO.General;
    using Dorlevel.HR.Web;
    using Dorlevel.HR.Web.Mvc;
    using Dorlevel.HR.Web.Utilities;
    using Dorlevel.HR.Entity.Enums;
    using Dorlevel.HR.DTO.Enums;
    using Dorlevel.HR.DTO.Common;
    using Dorlevel.HR.Entity.Enums.Payroll;
    #endregion
    public class AdvancePayrollIntegrationController : NHrController
    {
        public override string PageTitle
        {
            // The title is translated through the language resource every time it is read.
            get { return NLanguageResource.Translate(LangPayroll.AdvancePayrollIntegration); }
        }

        public ActionResult ListPayrollIntegrationDefs()
        {
            return View();
        } 

        /// <summary>
        /// With EnableCustomBinding the grid sends its paging, sorting and filtering here instead
        /// of applying them in memory, so the business call has to return only the requested page.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetPayrollIntegrationDefMasterList(GridCommand command)
        {
            using (EmployeeDebtAdvanceBusiness business = new EmployeeDebtAdvanceBusiness())
            {
                IList<SortDescriptor> sortDescriptors = null;
                // When the grid sends no sort, records are ordered by descending Id, so the newest
                // definitions show first.
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    sortDescriptors = command.SortDescriptors;
                }
                else
                {
                    sortDescriptors = new List<SortDescriptor>() { new SortDescriptor() { Member = "Id", SortDirection = System.ComponentModel.ListSortDirection.Descending } };
                }

                // The filter and sort descriptors first go through the enum transforms for
                // PayrollIntegrationDTO and are then converted to the framework's criteria and
                // order list. Page number and page size are copied from the grid unchanged.
                FilterDTO filterDTO = new FilterDTO() { Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors< PayrollIntegrationDTO>().ToNCriteria(), PageNo = command.Page, PageSize = command.PageSize, OrderList = sortDescriptors.TransformEnumSortDescriptors<PayrollIntegrationDTO>().ToNOrderList()};

                PageOf<PayrollIntegrationDTO> result = business.GetAdvancePayrollIntegrationDefs(filterDTO);

                // The grid name given here is the one that the POST actions pass to
                // TransactionCompleted.
                return GridViewModel(new NGridData<PayrollIntegrationDTO>("PayrollIntegrationDefList", result));               
            }
        }

        public ActionResult Add()
        {
            // A new definition is preset to the logged-on company, the Advance wage type and the
            // Integration operation, so the form opens already set for this kind of definition.
            PayrollIntegrationDTO dto = new PayrollIntegrationDTO();
            dto.EntityId = LogonDetail.Current.CompanyId;
            dto.WageType = WageTypeEnum.Advance;
            dto.OperationType = PayrollIntegrationEnum.Integration;
            return View(dto);
        }

        [HttpPost]
        public ActionResult Add(PayrollIntegrationDTO dto)
        {
            using (EmployeeDebtAdvanceBusiness business = new EmployeeDebtAdvanceBusiness())
            {
                // No ModelState check is made. The posted DTO goes straight to the business layer,
                // and the success notification is queued only if that call returns without
                // throwing.
                business.AddPayrollIntegrationDef(dto);
            }

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "PayrollIntegrationDefList"));
        }

        public ActionResult Delete(int id)
        {
            using (EmployeeDebtAdvanceBusiness business = new EmployeeDebtAdvanceBusiness())
            {
                // The GET action loads the record so the confirmation view can show it. The POST
                // overload below deletes by id alone.
                PayrollIntegrationDTO dto = business.GetPayrollIntegrationDef(id);
                
                return View(dto);
            }
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            using (EmployeeDebtAdvanceBusiness business = new EmployeeDebtAdvanceBusiness())
            {
                business.DeletePayrollIntegrationDef(id);
            }

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "PayrollIntegrationDefList"));
        }

        public ActionResult Edit(int id)
        {
            using (EmployeeDebtAdvanceBusiness business = new EmployeeDebtAdvanceBusiness())
            {
                PayrollIntegrationDTO dto = business.GetPayrollIntegrationDef(id);
                return View(dto);
            }
        }

        [HttpPost]
        public ActionResult Edit(PayrollIntegrationDTO dto)
        {
            using (EmployeeDebtAdvanceBusiness business = new EmployeeDebtAdvanceBusiness())
            {
                // Saves the posted definition and, as Add does, returns the script that refreshes
                // the definition grid.
                business.EditPayrollIntegrationDef(dto);
            }

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "PayrollIntegrationDefList"));
        }
    }
}
