/*
 * Serves the grid pages that list employee debit requests. Each List action only returns its view.
 * Each underscore-prefixed action answers the grid's custom-binding call for one page of rows. All
 * three grid actions follow the same path: use the client's sort or fall back to newest
 * RequestedDate first, sometimes append a DebitType filter, convert filters and sorts against
 * EmployeeDebitRequestEntity into the business layer's criteria and order list, and fetch the page
 * from EmployeeDebtAdvanceBusiness. A new business object is created for each call, and its using
 * block disposes it once the rows are wrapped as named grid data.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using System.Web.Security;
using Dorlevel.Framework.Core.Security.Authentication;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Core.Security;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.DTO.EmpDebit;
using Dorlevel.HR.Entity.EmpDebit;
using Dorlevel.HR.DTO.Enums;
namespace Dorlevel.HR.NewPayroll.Controllers
{
    public class AdvanceRequestController : NHrController
    {
        public override string PageTitle
        {
            // The title comes from the language resource, so it follows the current translation
            // rather than a fixed string.
            get { return NLanguageResource.Translate(LangPayroll.PageTitle_Advance_Request); }
        }


        public ActionResult ListAdvanceRequests()
        {
            return View();
        }

        /// <summary>
        /// With custom binding, the grid sends paging, sorting and filtering in GridCommand and
        /// shows the returned page as given, so this action must apply all three itself.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAdvanceRequests(GridCommand command)
        {

            IList<SortDescriptor> SortDescriptors = null;

            // The client's sort is used only when it holds at least one descriptor. Otherwise, for
            // example on first load, rows come newest RequestedDate first.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                SortDescriptors = command.SortDescriptors;
            }
            else
            {
                SortDescriptors = new List<SortDescriptor>{
                    new SortDescriptor
                    {
                        Member = "RequestedDate",
                        SortDirection = ListSortDirection.Descending

                    }
                };
            }

            // The filter is added to the command's own list before conversion, so this grid shows
            // only advance-type debits on top of any column filters the user set. The enum is
            // passed as its integer value.
            command.FilterDescriptors.Add(new FilterDescriptor("DebitType", FilterOperator.IsEqualTo, (int)DebitTypeEnum.Advance));

            using (var employeeDebtAdvanceBusiness = new EmployeeDebtAdvanceBusiness())
            {
                // Member names in filters and sorts are resolved against
                // EmployeeDebitRequestEntity. Page and PageSize pass through unchanged. The
                // trailing flag is true here and in _GetDebtRequests but false in
                // _GetDebtAdvances.
                var dataList = employeeDebtAdvanceBusiness.GetEmployeeRequests(command.FilterDescriptors.TransformEnumFilterDescriptors<EmployeeDebitRequestEntity>().ToNCriteria(), command.Page, command.PageSize, SortDescriptors.TransformEnumSortDescriptors<EmployeeDebitRequestEntity>().ToNOrderList(), true);

                // The first argument is the name the grid data is returned under.
                return GridViewModel(new NGridData<EmployeeDebitRequestDTO>("AdvanceRequestsList", dataList));
            }
        }

        public ActionResult ListDebtRequests()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetDebtRequests(GridCommand command)
        {

            IList<SortDescriptor> SortDescriptors = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                SortDescriptors = command.SortDescriptors;
            }
            else
            {
                SortDescriptors = new List<SortDescriptor>{
                    new SortDescriptor
                    {
                        Member = "RequestedDate",
                        SortDirection = ListSortDirection.Descending

                    }
                };
            }

            // This follows the same path as _GetAdvanceRequests, except that rows are restricted
            // to DebitType Debt.
            command.FilterDescriptors.Add(new FilterDescriptor("DebitType", FilterOperator.IsEqualTo, (int)DebitTypeEnum.Debt));


            using (var employeeDebtAdvanceBusiness = new EmployeeDebtAdvanceBusiness())
            {
                var dataList = employeeDebtAdvanceBusiness.GetEmployeeRequests(command.FilterDescriptors.TransformEnumFilterDescriptors<EmployeeDebitRequestEntity>().ToNCriteria(), command.Page, command.PageSize, SortDescriptors.TransformEnumSortDescriptors<EmployeeDebitRequestEntity>().ToNOrderList(), true);

                // The same grid name is used by DebtRequestController._GetDebtRequests.
                return GridViewModel(new NGridData<EmployeeDebitRequestDTO>("DeptRequestsList", dataList));
            }
        }

        public ActionResult ListDebtAdvanceInProcess()
        {
            return View();
        }

        public ActionResult ListDebtAdvances()
        {

            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetDebtAdvances(GridCommand command)
        {
            IList<SortDescriptor> SortDescriptors = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                SortDescriptors = command.SortDescriptors;
            }
            else
            {
                SortDescriptors = new List<SortDescriptor>{
                    new SortDescriptor
                    {
                        Member = "RequestedDate",
                        SortDirection = ListSortDirection.Descending

                    }
                };
            }

            // No DebitType filter is added here, so debts and advances both appear unless the user
            // filters them. The flag passed to GetEmployeeRequests is false.
            using (var employeeDebtAdvanceBusiness = new EmployeeDebtAdvanceBusiness())
            {
                var dataList = employeeDebtAdvanceBusiness.GetEmployeeRequests(command.FilterDescriptors.TransformEnumFilterDescriptors<EmployeeDebitRequestEntity>().ToNCriteria(), command.Page, command.PageSize, SortDescriptors.TransformEnumSortDescriptors<EmployeeDebitRequestEntity>().ToNOrderList(), false);

                // "EmployeeDebtAdvanceList" is also the name DebtRequestController passes to
                // TransactionCompleted after realizing a request.
                return GridViewModel(new NGridData<EmployeeDebitRequestDTO>("EmployeeDebtAdvanceList", dataList));
            }

        }

        public ActionResult ListDebtPayment()
        {
            return View();
        }
    }
}
