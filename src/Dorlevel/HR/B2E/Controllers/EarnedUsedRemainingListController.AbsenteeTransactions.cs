using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Employee;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.Extensions;

namespace Dorlevel.HR.B2E.Controllers
{
    public partial class EarnedUsedRemainingListController : NHrController
    {
        /// <summary>
        /// Custom binding means paging and sorting happen in the query, not in memory.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpAbsenteeTransactions(int id, GridCommand command)
        {
            // With no sort from the grid (null or empty), default to the newest RequestDate first.
            var sortDescr = command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0 ? command.SortDescriptors : new List<SortDescriptor> { new SortDescriptor { Member = "RequestDate", SortDirection = ListSortDirection.Descending } };

            // Appended to the client's own filters, so every query is limited to employee id
            // whatever the grid sends.
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, id));

            var resEmp =
                CommonDAO.GetEntitiesByFilterAlias<EmployeeAbsenteeEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescr);

            return GridViewModel(new NGridData<EmployeeAbsenteeEntity>("GroupAbsenteeTransaction", resEmp));
        }
    }
}
