using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DataAccess.Filtering;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.EmpDebit;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Finance
{
    public class AdvanceRepository : IAdvanceRepository 
    {
        public IPagedResult<EmployeeDebitRequestEntity> GetAdvanceRequests(int employeeId, FilterDTO filter)
        {
            // ANDed onto the caller's filter, which is changed in place; reusing it adds these
            // conditions again.
            filter.Criteria &= new NCriteria("EmployeeId", NCrType.Eq, employeeId);
            filter.Criteria &= new NCriteria("DebitType", NCrType.Eq, 1);
            // Newest RequestDate first, only when the caller set no order.
            if (!filter.OrderList.Assigned())
                filter.OrderList = new List<NOrder>()
                {
                    new NOrder("RequestDate", NOrderDir.Desc)
                };
            return FilterDao.GetPageOf<EmployeeDebitRequestEntity>(filter);
        }
    }
}
