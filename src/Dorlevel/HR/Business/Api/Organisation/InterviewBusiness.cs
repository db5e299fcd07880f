using Dorlevel.HR.Business.Interfaces.Api.Organisation;
using Dorlevel.HR.DataAccess.Api.Organisation;
using System.Collections.Generic;
using Dorlevel.HR.Business.Interfaces.Api.B2E;
using Dorlevel.HR.DTO.Api.B2E.Scheduler;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.Business.Api.Organisation
{
    public class InterviewBusiness : IInterviewBusiness
    {
        private readonly IInterviewRepository _repository;
        private readonly ISchedulerMapper _schedulerMapper;

        public InterviewBusiness(IInterviewRepository interviewRepository, ISchedulerMapper schedulerMapper)
        {
            _repository = interviewRepository;
            _schedulerMapper = schedulerMapper;
        }

        /// <summary>
        /// Builds a new list on every call, so callers may modify it freely; an employee with no
        /// interviews gets an empty list, not null.
        /// </summary>
        public IList<CvInterviewParticipantSchedulerEventModel> GetSchedulerEventListByEmployeeId(int employeeId)
        {
            List<CvInterviewParticipantSchedulerEventModel> employeeInterviewList = new List<CvInterviewParticipantSchedulerEventModel>();
            // Yields one event per interview entity, in the repository's order, with no filtering
            // or de-duplication.
            foreach (CvInterviewEntity entity in _repository.GetCvInterviewListByEmployeeId(employeeId))
            {
                CvInterviewParticipantSchedulerEventModel employeeInterviewEvent = _schedulerMapper.CvInterviewEntityToCvInterviewSchedulerEventModel(entity);
                employeeInterviewList.Add(employeeInterviewEvent);
            }

            return employeeInterviewList;
        }
    }
}
