using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Recruit;
using NHibernate.Criterion;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace Dorlevel.HR.DataAccess.Api.Organisation
{
    public class InterviewRepository : IInterviewRepository
    {
        /// <summary>
        /// Runs two queries. Participant rows give the interview codes, then interviews are matched
        /// by Code, so duplicate codes still return each interview once.
        /// </summary>
        public IList<CvInterviewEntity> GetCvInterviewListByEmployeeId(int employeeId)
        {
            var interviewIdList = GetInterviewIdListByParticipantEmployeeId(employeeId);
            return BaseDAO.GetByExpression<CvInterviewEntity>(i => i.Code.IsIn(interviewIdList.ToArray()));
        }
        private IList<int> GetInterviewIdListByParticipantEmployeeId(int employeeId)
        {
            // Participant rows whose InterviewCode is 0 are left out of the code list.
            return BaseDAO.GetByExpression<CvInterviewParticipantEntity>(i => i.EmployeeCode == employeeId && i.InterviewCode!=0).Select(i => i.InterviewCode).ToList();
        }
    }
}
