/*
 * Builds paged debit lists by narrowing a FilterDTO from the caller and passing it to
 * FilterDao.GetPageOf. Both methods change the passed filter in place. They add an equality
 * criterion on the given employee id and, when the caller set no order, a default order of
 * BeginDate descending.
 */
using Dorlevel.HR.Entity.Api.Education;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DTO.General;
using NHibernate;
using System.Collections.Generic;
using Dorlevel.HR.DataAccess.Filtering;
using Dorlevel.Framework.Utils.Extensions;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Lib.Extensions;
using Dorlevel.HR.Entity.Api.Debit;

namespace Dorlevel.HR.DataAccess.Api.Debit
{
    public class DebitMaterialRepository : IDebitMaterialRepository
    {
        public IPagedResult<DebitFormAllEntity> GetDebitList(int employeeId, FilterDTO filter)
        {
            // The &= combines this with any criteria already on the filter, so those still apply
            // alongside the ReceiverEmployeeCode match. The caller's filter object keeps the added
            // criterion afterwards.
            filter.Criteria &= new Framework.Core.DataAccess.Criteria.NCriteria("ReceiverEmployeeCode", Framework.Core.DataAccess.Criteria.NCrType.Eq, employeeId);
            if (!filter.OrderList.Assigned())
                filter.OrderList = new List<Framework.Core.DataAccess.Criteria.NOrder>()
                {
                    new Framework.Core.DataAccess.Criteria.NOrder("BeginDate", Framework.Core.DataAccess.Criteria.NOrderDir.Desc)
                };
            return FilterDao.GetPageOf<DebitFormAllEntity>(filter);
        }


        public IPagedResult<DebitSubEmployeeFormAllEntity> GetTeamDebitList(int employeeId, FilterDTO filter)
        {
            // Uses the same pattern but matches rows whose SupervisorId is the given id, so it
            // returns the debits of the supervisor's team rather than the supervisor's own.
            filter.Criteria &= new Framework.Core.DataAccess.Criteria.NCriteria("SupervisorId", Framework.Core.DataAccess.Criteria.NCrType.Eq, employeeId);
            if (!filter.OrderList.Assigned())
                filter.OrderList = new List<Framework.Core.DataAccess.Criteria.NOrder>()
                {
                    new Framework.Core.DataAccess.Criteria.NOrder("BeginDate", Framework.Core.DataAccess.Criteria.NOrderDir.Desc)
                };
            return FilterDao.GetPageOf<DebitSubEmployeeFormAllEntity>(filter);
        }

    }
}
