using Dorlevel.HR.DTO.Api.B2E.Scheduler;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.Business.Interfaces.Api.B2E
{
    /// <summary>
    /// Maps education plans, realised educations, absentee plans/requests and CV interviews to the events of the self-service scheduler (SchedulerMapper).
    /// </summary>
    public interface ISchedulerMapper
    {
        EducationPlanParticipantSchedulerEventModel EducationPlanEntityToEducationPlanParticipantSchedulerEventModel(EducationPlanEntity plan);
        EducationPlanEducatorSchedulerEventModel EducationPlanEntityToEducationPlanEducatorSchedulerEventModel(EducationPlanEntity plan);
        EducationRealParticipantSchedulerEventModel EducationRealEntityToEducationRealParticipantSchedulerEventModel(EducationRealListEntity real);
        EducationRealEducatorSchedulerEventModel EducationRealEntityToEducationRealEducatorSchedulerEventModel(EducationRealEntity real);
        LeavePlanSchedulerEventModel AbsenteePlanEntityToLeavePlanSchedulerEventModel(AbsenteePlanEntity plan);
        LeavePlanSchedulerEventModel EmployeeAbsenteeEntityToLeavePlanSchedulerEventModel(EmployeeAbsenteeEntity absentee);
        CvInterviewParticipantSchedulerEventModel CvInterviewEntityToCvInterviewSchedulerEventModel(CvInterviewEntity interview);
    }
}
