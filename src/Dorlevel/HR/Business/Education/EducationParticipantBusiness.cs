/*
 * Checks whether an employee can be added to a planned or held education without clashing with
 * sessions they already attend, and builds scheduler event lists of an employee's planned and real
 * educations. Callers load time details with GetEducationPlanTimeDetails or
 * GetRealEducationTimeDetails and pass the DTO to IsParticipantAvaliableForEducation or its
 * detailed variant. These branch on the DTO's runtime type to a private search. Each search loads
 * candidate records by date range, keeps those whose full start/end overlap the requested span,
 * and then checks the employee's membership and the times of day. The class keeps no state beyond
 * its injected repositories and mapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Interfaces.Api.B2E;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Api.B2E.Scheduler;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Business.Education
{
    public class EducationParticipantBusiness : Interfaces.Education.IEducationParticipantBusiness
    {
        /// <summary>
        /// Held sessions, keyed by string Code and searched by RealBeginDate/RealEndDate for
        /// clashes.
        /// </summary>
        private readonly ICodeRepository<EducationRealEntity> _educationRealRepository;
        /// <summary>
        /// Read only by GetEducationRealListListByParticipantEmployeeId to turn an employee's
        /// held-session links into scheduler models.
        /// </summary>
        private readonly ICodeRepository<EducationRealListEntity> _educationRealListRepository;
        /// <summary>
        /// Links an employee (EmployeeCode) to a held session (RealEducationId, an integer matched
        /// against the session's string Code).
        /// </summary>
        private readonly IRepository<EmployeeEducationEntity> _employeeEducationRepository;
        private readonly ICodeRepository<EducationPlanEntity> _educationPlanRepository;
        /// <summary>
        /// Links an employee to a planned session by EducationCode; used for clash checks and for
        /// excluding existing participants.
        /// </summary>
        private readonly IRepository<EducationPlanParticipantEntity> _educationPlanParticipantRepository;
        /// <summary>
        /// Participant detail rows; read only to find the plans an employee belongs to for the
        /// scheduler.
        /// </summary>
        private readonly IRepository<EducationPlanParticipantDetailEntity> _educationPlanParticipantDetailRepository;
        private readonly ISchedulerMapper _schedulerMapper;

        public EducationParticipantBusiness(ICodeRepository<EducationRealEntity> educationRealRepository,
            IRepository<EmployeeEducationEntity> employeeEducationRepository,
            ICodeRepository<EducationPlanEntity> educationPlanRepository,
            IRepository<EducationPlanParticipantEntity> educationPlanParticipantRepository, ISchedulerMapper schedulerMapper, IRepository<EducationPlanParticipantDetailEntity> educationPlanParticipantDetailRepository, ICodeRepository<EducationRealListEntity> educationRealListRepository)
        {
            _educationRealRepository = educationRealRepository;
            _employeeEducationRepository = employeeEducationRepository;
            _educationPlanRepository = educationPlanRepository;
            _educationPlanParticipantRepository = educationPlanParticipantRepository;
            _schedulerMapper = schedulerMapper;
            _educationPlanParticipantDetailRepository = educationPlanParticipantDetailRepository;
            _educationRealListRepository = educationRealListRepository;
        }

        public RealEducationTimeDetailsDTO GetRealEducationTimeDetails(string educationCode)
        {
            var realEducation = _educationRealRepository.GetById(educationCode);
            // When no record is found, an empty DTO is returned. The reads below call .Value on
            // four nullable fields, so a found record must have all of them filled.
            if (realEducation.NotAssigned())
            {
                return new RealEducationTimeDetailsDTO();
            }

            var realEducationDetails = new RealEducationTimeDetailsDTO
            {
                EducationCode = educationCode,
                EducationBeginDate = realEducation.RealBeginDate.Value,
                EducationEndDate = realEducation.RealEndDate.Value,
                EducationBeginTime = realEducation.RealStartTime.Value,
                EducationEndTime = realEducation.RealEndTime.Value,
            };
            return realEducationDetails;
        }
        public EducationPlanTimeDetailsDTO GetEducationPlanTimeDetails(string educationCode)
        {
            var educationPlan = _educationPlanRepository.GetById(educationCode);
            // Same pattern as for held sessions: an empty DTO when the plan is missing, otherwise
            // all four plan date/time fields must have values.
            if (educationPlan.NotAssigned())
            {
                return new EducationPlanTimeDetailsDTO();
            }

            var educationPlanDetails = new EducationPlanTimeDetailsDTO
            {
                EducationCode = educationCode,
                EducationBeginDate = educationPlan.PlanBeginDate.Value,
                EducationEndDate = educationPlan.PlanEndDate.Value,
                EducationBeginTime = educationPlan.PlanStartTime.Value,
                EducationEndTime = educationPlan.PlanEndTime.Value,
            };
            return educationPlanDetails;
        }

        public bool IsParticipantAvaliableForEducation(int participantId, EducationTimeDetailsDTO educationTimeDetails)
        {
            // Joins the begin date with the begin time's time of day, e.g. begin date D plus 09:30
            // gives D 09:30. Any time part already on the date is kept and added to.
            DateTime start = educationTimeDetails.EducationBeginDate.Add(educationTimeDetails.EducationBeginTime.TimeOfDay);
            DateTime end = educationTimeDetails.EducationEndDate.Add(educationTimeDetails.EducationEndTime.TimeOfDay);
            // An id of 0 or a missing code makes the participant unavailable, before any
            // repository query runs.
            if (participantId == 0 || string.IsNullOrEmpty(educationTimeDetails.EducationCode))
            {
                return false;
            }
            if (educationTimeDetails is EducationPlanTimeDetailsDTO)
            {
                return SearchInEducationPlans(participantId, educationTimeDetails, start, end);
            }
            if (educationTimeDetails is RealEducationTimeDetailsDTO)
            {
                return SearchInRealEducations(participantId, educationTimeDetails, start, end);
            }
            // Any other subtype of EducationTimeDetailsDTO is reported as available without a
            // search.
            return true;
        }

        public AddEducationParticipantConflictDTO IsParticipantAvaliableForEducationWithDetails(int participantId, EducationTimeDetailsDTO educationTimeDetails)
        {
            var result = new AddEducationParticipantConflictDTO();
            DateTime start = educationTimeDetails.EducationBeginDate.Add(educationTimeDetails.EducationBeginTime.TimeOfDay);
            DateTime end = educationTimeDetails.EducationEndDate.Add(educationTimeDetails.EducationEndTime.TimeOfDay);
            // In the rejected case both flags are set to false so the caller can tell a refusal
            // from a clash.
            if (participantId == 0 || string.IsNullOrEmpty(educationTimeDetails.EducationCode))
            {
                result.CanAdd = false;
                result.Conflict = false;
                return result;
            }
            if (educationTimeDetails is EducationPlanTimeDetailsDTO)
            {
                return SearchInEducationPlansWithDetails(participantId, educationTimeDetails, start, end);
            }
            // For a non-plan DTO the result is returned as constructed here, with CanAdd and
            // Conflict never assigned.
            return result;
        }

        private bool SearchInRealEducations(int participantId, EducationTimeDetailsDTO educationTimeDetails, DateTime start, DateTime end)
        {
            // Date-only prefilter that keeps sessions lying inside the range, spanning its begin
            // date, or spanning its end date. A session covering the whole range passes through
            // the second clause.
            var realEducationList = _educationRealRepository.GetAll(i =>
                i.RealBeginDate >= educationTimeDetails.EducationBeginDate &&
                i.RealEndDate <= educationTimeDetails.EducationEndDate ||
                i.RealBeginDate <= educationTimeDetails.EducationBeginDate &&
                i.RealEndDate >=
                educationTimeDetails.EducationBeginDate ||
                i.RealBeginDate <= educationTimeDetails.EducationEndDate &&
                i.RealEndDate >= educationTimeDetails.EducationEndDate);
            foreach (var education in realEducationList)
            {
                // Skips the session being checked so it never clashes with itself.
                if (educationTimeDetails is RealEducationTimeDetailsDTO && education.Code == educationTimeDetails.EducationCode)
                {
                    continue;
                }
                DateTime eduStartDate = education.RealBeginDate.Value.Add(education.RealStartTime.Value.TimeOfDay);
                DateTime eduEndDate = education.RealEndDate.Value.Add(education.RealEndTime.Value.TimeOfDay);
                // Exact overlap test on full date-times: contained, straddling start, or
                // straddling end. With a range of 09:00–12:00, an 11:00–13:00 session matches the
                // third clause, while one of 12:00–13:00 matches none because the comparisons are
                // strict.
                if (!((eduStartDate >= start && eduEndDate <= end) || (eduStartDate < start && eduEndDate > start) ||(eduStartDate < end && eduEndDate > end)))
                {
                    continue;
                }
                var employeeInRealEducation = _employeeEducationRepository.GetAll(i =>
                    i.EmployeeCode == participantId &&
                    i.RealEducationId == education.Code.ToInt()).Any();
                if (employeeInRealEducation)
                {
                    // After a full overlap, only the daily hours are compared. For a range of day
                    // 1 10:00 to day 3 12:00, a session on day 2 from 08:00 to 09:30 fails all
                    // three clauses and is not a clash.
                    if ((eduStartDate.TimeOfDay >= start.TimeOfDay && eduEndDate.TimeOfDay <= end.TimeOfDay) || (eduStartDate.TimeOfDay < start.TimeOfDay && eduEndDate.TimeOfDay > start.TimeOfDay) ||(eduStartDate.TimeOfDay < end.TimeOfDay && eduEndDate.TimeOfDay > end.TimeOfDay))
                    {
                        return false;
                    }
                }
            }

            // Reached only when no overlapping session the employee attends shares daily hours
            // with the request.
            return true;
        }

        private bool SearchInEducationPlans(int participantId, EducationTimeDetailsDTO educationTimeDetails, DateTime start, DateTime end)
        {
            // Same three-clause date prefilter as for held sessions, applied to plan begin and end
            // dates.
            var educationPlanList = _educationPlanRepository.GetAll(i =>
                i.PlanBeginDate >= educationTimeDetails.EducationBeginDate &&
                i.PlanEndDate <= educationTimeDetails.EducationEndDate ||
                i.PlanBeginDate <= educationTimeDetails.EducationBeginDate &&
                i.PlanEndDate >=
                educationTimeDetails.EducationBeginDate ||
                i.PlanBeginDate <= educationTimeDetails.EducationEndDate &&
                i.PlanEndDate >= educationTimeDetails.EducationEndDate);
            foreach (var education in educationPlanList)
            {
                // Skips the plan being checked so it does not clash with itself.
                if (educationTimeDetails is EducationPlanTimeDetailsDTO && education.Code == educationTimeDetails.EducationCode)
                {
                    continue;
                }
                DateTime eduStartDate = education.PlanBeginDate.Value.Add(education.PlanStartTime.Value.TimeOfDay);
                DateTime eduEndDate = education.PlanEndDate.Value.Add(education.PlanEndTime.Value.TimeOfDay);
                if (!((eduStartDate >= start && eduEndDate <= end) || (eduStartDate < start && eduEndDate > start) || (eduStartDate < end && eduEndDate > end)))
                {
                    continue;
                }
                var employeeInPlan = _educationPlanParticipantRepository.GetAll(i =>
                    i.EmployeeCode == participantId &&
                    i.EducationCode == education.Code).Any();
                // If the filtered query found no row, loads all participant rows of this plan and
                // compares EmployeeCode with participantId in memory.
                if (!employeeInPlan)
                {
                    foreach (var educationPlanParticipantEntity in
                        _educationPlanParticipantRepository.GetAll(i => i.EducationCode == education.Code)
                            .ToList())
                    {
                        if(educationPlanParticipantEntity.EmployeeCode==participantId)
                        {
                            employeeInPlan = true;
                        }
                    }
                }
                if (employeeInPlan)
                {
                    // The hours are compared only when the request and the plan start on the same
                    // day and end on the same day. Any other full overlap with a plan the employee
                    // is in returns false at once.
                    if (start.Date == eduStartDate.Date && end.Date == eduEndDate.Date)
                    {
                        if ((eduStartDate.TimeOfDay >= start.TimeOfDay && eduEndDate.TimeOfDay <= end.TimeOfDay) || (eduStartDate.TimeOfDay < start.TimeOfDay && eduEndDate.TimeOfDay > start.TimeOfDay) ||(eduStartDate.TimeOfDay < end.TimeOfDay && eduEndDate.TimeOfDay > end.TimeOfDay))
                        {
                            return false;
                        }

                        // Same days but daily hours that do not overlap, so the next candidate
                        // plan is checked.
                        continue;
                    }
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Returns the same clash decision as SearchInEducationPlans with two differences: the hour
        /// comparison is made for any overlapping plan, with no same-day condition, and the
        /// clashing participant rows are attached.
        /// </summary>
        private AddEducationParticipantConflictDTO SearchInEducationPlansWithDetails(int participantId, EducationTimeDetailsDTO educationTimeDetails, DateTime start, DateTime end)
        {
            var conflictModel = new AddEducationParticipantConflictDTO();
            var educationPlanList = _educationPlanRepository.GetAll(i =>
                i.PlanBeginDate >= educationTimeDetails.EducationBeginDate &&
                i.PlanEndDate <= educationTimeDetails.EducationEndDate ||
                i.PlanBeginDate <= educationTimeDetails.EducationBeginDate &&
                i.PlanEndDate >=
                educationTimeDetails.EducationBeginDate ||
                i.PlanBeginDate <= educationTimeDetails.EducationEndDate &&
                i.PlanEndDate >= educationTimeDetails.EducationEndDate);
            foreach (var education in educationPlanList)
            {
                if (educationTimeDetails is EducationPlanTimeDetailsDTO && education.Code == educationTimeDetails.EducationCode)
                {
                    continue;
                }
                DateTime eduStartDate = education.PlanBeginDate.Value.Add(education.PlanStartTime.Value.TimeOfDay);
                DateTime eduEndDate = education.PlanEndDate.Value.Add(education.PlanEndTime.Value.TimeOfDay);
                if (!((eduStartDate >= start && eduEndDate <= end) || (eduStartDate < start && eduEndDate > start) ||  (eduStartDate < end && eduEndDate > end)))
                {
                    continue;
                }
                var employeeInPlan = _educationPlanParticipantRepository.GetAll(i =>
                    i.EmployeeCode == participantId &&
                    i.EducationCode == education.Code).Any();
                if(employeeInPlan)
                {
                    // Holds the employee's participant rows for this plan. A later matching plan
                    // replaces them.
                    conflictModel.details = _educationPlanParticipantRepository.GetAll(i => i.EmployeeCode == participantId && i.EducationCode == education.Code).ToList();
                    conflictModel.Conflict = true;
                }
                if (employeeInPlan)
                {
                    if ((eduStartDate.TimeOfDay >= start.TimeOfDay && eduEndDate.TimeOfDay <= end.TimeOfDay) ||
                        (eduStartDate.TimeOfDay< start.TimeOfDay && eduEndDate.TimeOfDay > start.TimeOfDay) || (eduStartDate.TimeOfDay < end.TimeOfDay && eduEndDate.TimeOfDay > end.TimeOfDay))
                    {
                        conflictModel.Conflict = true;
                        return conflictModel;
                    }

                    // Cleared when the daily hours do not overlap. After the loop, Conflict
                    // therefore reflects the last plan the employee was found in, while details
                    // may still hold that plan's rows.
                    conflictModel.Conflict = false;
                }
            }
            // CanAdd is set to true only here, when no plan caused an early return.
            conflictModel.CanAdd = true;
            return conflictModel;
        }

        

        public IList<EducationPlanParticipantSchedulerEventModel> GetPlanParticipantSchedulerEventListByEmployeeId(int employeeId)
        {
            var result = new List<EducationPlanParticipantSchedulerEventModel>();
            // Each plan the employee takes part in becomes one scheduler event, in the order the
            // repository returns the plans.
            foreach (var educationPlanEntity in GetEducationPlanListByParticipantEmployeeId(employeeId))
            {
                var schedulerModel = _schedulerMapper.EducationPlanEntityToEducationPlanParticipantSchedulerEventModel(educationPlanEntity);
                result.Add(schedulerModel);
            }
            return result;
        }
        private IList<EducationPlanEntity> GetEducationPlanListByParticipantEmployeeId(int employeeId)
        {
            // Rows with a null EducationCode are dropped so the code list passed to IsIn contains
            // no nulls.
            var planParticipantDetailList = _educationPlanParticipantDetailRepository.GetAll(i => i.EmployeeCode == employeeId && i.EducationCode != null);
            var planIdList = planParticipantDetailList.Select(i => i.EducationCode).ToList();
            // IsIn from NHibernate.Criterion limits the plans to the collected codes. A plan
            // listed twice for the employee is still loaded once.
            return _educationPlanRepository.GetAll(i => i.Code.IsIn(planIdList));
        }
        public IList<EducationRealParticipantSchedulerEventModel> GetRealParticipantSchedulerEventListByEmployeeId(int employeeId)
        {
            var result = new List<EducationRealParticipantSchedulerEventModel>();
            foreach (var educationPlanEntity in GetEducationRealListListByParticipantEmployeeId(employeeId))
            {
                var schedulerModel = _schedulerMapper.EducationRealEntityToEducationRealParticipantSchedulerEventModel(educationPlanEntity);
                result.Add(schedulerModel);
            }
            return result;
        }

        private IList<EducationRealListEntity> GetEducationRealListListByParticipantEmployeeId(int employeeId)
        {
            var realParticipantDetailList = _employeeEducationRepository.GetAll(i => i.EmployeeCode == employeeId && i.RealEducationId != null);
            // Integer ids are turned into strings to match the string Code of the real-list
            // entity.
            var planIdList = realParticipantDetailList.Select(i => i.RealEducationId.ToString()).ToList();
            return _educationRealListRepository.GetAll(i => i.Code.IsIn(planIdList));
        }
        public IList<EducationPlanParticipantEmployee> ExcludeCurrentParticipantsFromParticipantList(IList<EducationPlanParticipantEmployee> participantList, string educationCode)
        {
            // Rows without an EmployeeCode are excluded, so they cannot match any candidate.
            var currentParticipantEmployees = _educationPlanParticipantRepository.GetAll(i => i.EducationCode == educationCode && i.EmployeeCode != null).ToList();
            // Keeps a candidate only if no current participant row has the same EmployeeCode.
            // Input order and any duplicate candidates are kept.
            return participantList.Where(p => currentParticipantEmployees.All(p2 => p2.EmployeeCode != p.EmployeeCode)).ToList();
        }
    }
}
