using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Recruit;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Organisation
{
    public interface IInterviewRepository : IBaseRepository
    {
        /// <summary>
        /// Returns a plain list for one employee, with no paging or filter.
        /// </summary>
        IList<CvInterviewEntity> GetCvInterviewListByEmployeeId(int employeeId);
    }
}
