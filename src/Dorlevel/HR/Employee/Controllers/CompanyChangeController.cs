/*
 * Serves a company-change page and the data for its Telerik grid, and both actions are guarded by
 * the same HrActionAuthorize arguments. The grid action forces a filter on the logged-on user's
 * company. When the grid sends no sort, it sorts by EmployeeId descending. It then turns the
 * filters and sorts into the business layer's criteria and order list, and wraps the returned page
 * of DTOs as grid data.
 */
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Employee;
using Telerik.Web.Mvc;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.Framework.Utils.Extensions;
using System.Collections.Generic;
using Dorlevel.Framework.Core.Security.Authorization;

namespace Dorlevel.HR.Employee.Controllers
{
    public class CompanyChangeController : NHrController
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.CompanyChange_CompanyChange); }
        }

        [HrActionAuthorize(401, 39, OperationType.View)]
        public ActionResult List()
        {
            return View();
        }

        [HrActionAuthorize(401, 39, OperationType.View)]
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetCompanyChangeList(GridCommand command)
        {
            #region Filter

            // The company comes from the session's logon details, not from the request.
            int companyId = LogonDetail.Current.CompanyId;

            // This is appended to the client's own filters, so any filter the user sets is further
            // narrowed to the current company.
            command.FilterDescriptors.Add(new FilterDescriptor("EntityId", Telerik.Web.Mvc.FilterOperator.IsEqualTo, companyId));

            #endregion

            #region Sorter

            System.Collections.Generic.IList<SortDescriptor> SortList;

            // With no sort from the grid, the list falls back to one default order instead of an
            // unsorted query.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                SortList = command.SortDescriptors;
            }
            else
            {
                SortList = new List<SortDescriptor>
                               {
                                   new SortDescriptor
                                       {
                                           // Descending EmployeeId puts the highest employee ids
                                           // on the first page.
                                           Member = "EmployeeId",
                                           SortDirection = System.ComponentModel.ListSortDirection.Descending
                                       }
                               };
            }

            #endregion

            // The page size is fixed at 25 regardless of command.PageSize, while the requested
            // page number is still honoured.
            PageOf<Dorlevel.HR.DTO.Employee.CompanyChangeDTO> grid =
                new EmployeeBusiness()
                    .GetCompanyChangeEmployee(command.FilterDescriptors.TransformEnumFilterDescriptors<CompanyChangeEntity>().ToNCriteria(), command.Page, 25, SortList.TransformEnumSortDescriptors<CompanyChangeEntity>().ToNOrderList());

            return GridViewModel(new NGridData<Dorlevel.HR.DTO.Employee.CompanyChangeDTO>("CompanyChangeList", grid));
        }
    }
}
