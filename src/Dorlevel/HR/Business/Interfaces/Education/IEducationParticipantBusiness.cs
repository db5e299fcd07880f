using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.B2E.Scheduler;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.Entity.Education;

namespace Dorlevel.HR.Business.Interfaces.Education
{
    public interface IEducationParticipantBusiness
    {
        RealEducationTimeDetailsDTO GetRealEducationTimeDetails(string educationCode);
        EducationPlanTimeDetailsDTO GetEducationPlanTimeDetails(string educationCode);
        bool IsParticipantAvaliableForEducation(int participantId, EducationTimeDetailsDTO educationTimeDetails);
        AddEducationParticipantConflictDTO IsParticipantAvaliableForEducationWithDetails(int participantId, EducationTimeDetailsDTO educationTimeDetails);
        IList<EducationPlanParticipantSchedulerEventModel> GetPlanParticipantSchedulerEventListByEmployeeId(int employeeId);
        IList<EducationRealParticipantSchedulerEventModel> GetRealParticipantSchedulerEventListByEmployeeId(int employeeId);
        IList<EducationPlanParticipantEmployee> ExcludeCurrentParticipantsFromParticipantList(IList<EducationPlanParticipantEmployee> participantList, string educationCode);
    }
}
