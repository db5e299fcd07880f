/*
 * Maps education plans and realisations, leave plans, absences and CV interviews into scheduler
 * event models for a calendar screen. Each public method builds a new model with a freshly
 * generated Id and fills Start, End and, where it applies, IsAllDay. The four education mappings
 * share SetEducationDateTimeFields, which merges separate date and time values. The absence
 * mapping uses SetLeaveDateTimeFields, which chooses between a timed same-day event and an all-day
 * span. The class holds no state, so calls are independent and can come in any order.
 */
using System;
using System.Data.SqlTypes;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Interfaces.Api.B2E;
using Dorlevel.HR.DTO.Api.B2E.Scheduler;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Business.Api.B2E
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of mapping calls.
    /// </summary>
    public class SchedulerMapper : ISchedulerMapper
    {
        #region Education

        /// <summary>
        /// Takvim ekraninda baska bir calisanin Plan seviyesindeki bir egitime katilimcisi oldugu icin gosterilecek event DTO'su
        /// </summary>
        /// <param name="plan"></param>
        /// <returns></returns>
        public EducationPlanParticipantSchedulerEventModel EducationPlanEntityToEducationPlanParticipantSchedulerEventModel(EducationPlanEntity plan)
        {
            // Title falls back from the plan's own Definition to the linked Education's Name, and
            // finally to an empty string. The same text also becomes Description.
            string title = plan.Definition.Assigned() ? plan.Definition : plan.Education.Assigned() ? plan.Education.Name : string.Empty;
            var schedulerEventModel = new EducationPlanParticipantSchedulerEventModel
            {
                Id = Guid.NewGuid(),
                Title = title,
                Description = title,
            };
            // Passes the planned dates and times. The helper leaves Start or End unset when the
            // matching date is not assigned.
            SetEducationDateTimeFields(schedulerEventModel, plan.PlanBeginDate, plan.PlanStartTime, plan.PlanEndDate, plan.PlanEndTime, (DurationTypeEnum?)plan.DurationType);
            return schedulerEventModel;
        }

        /// <summary>
        /// Takvim ekraninda baska bir calisanin Plan seviyesindeki bir egitimin egitmeni oldugu icin gosterilecek event DTO'su
        /// </summary>
        /// <param name="plan"></param>
        /// <returns></returns>
        public EducationPlanEducatorSchedulerEventModel EducationPlanEntityToEducationPlanEducatorSchedulerEventModel(EducationPlanEntity plan)
        {
            // Uses the same title fallback as the participant mapping; only the returned model
            // type differs.
            string title = plan.Definition.Assigned() ? plan.Definition : plan.Education.Assigned() ? plan.Education.Name : string.Empty;
            var schedulerEventModel = new EducationPlanEducatorSchedulerEventModel
            {
                Id = Guid.NewGuid(),
                Title = title,
                Description = title,
            };
            SetEducationDateTimeFields(schedulerEventModel, plan.PlanBeginDate, plan.PlanStartTime, plan.PlanEndDate, plan.PlanEndTime, (DurationTypeEnum?)plan.DurationType);
            return schedulerEventModel;
        }

        /// <summary>
        /// Takvim ekraninda baska bir calisanin gerceklesme seviyesindeki bir egitime katilimcisi oldugu icin gosterilecek event DTO'su
        /// </summary>
        /// <param name="real"></param>
        /// <returns></returns>
        public EducationRealParticipantSchedulerEventModel EducationRealEntityToEducationRealParticipantSchedulerEventModel(EducationRealListEntity real)
        {
            // Unlike the other education mappings, this has no empty-string fallback: when
            // EducationRealDesc is not assigned, EducationDesc is used as it is.
            string title = real.EducationRealDesc.Assigned() ? real.EducationRealDesc : real.EducationDesc;
            var schedulerEventModel = new EducationRealParticipantSchedulerEventModel
            {
                Id = Guid.NewGuid(),
                Title = title,
                Description = title,
            };
            // Uses the realised dates and times rather than the planned ones.
            SetEducationDateTimeFields(schedulerEventModel, real.RealBeginDate, real.RealStartTime, real.RealEndDate, real.RealEndTime, (DurationTypeEnum?)real.DurationType);
            return schedulerEventModel;
        }

        /// <summary>
        /// Takvim ekraninda baska bir calisanin gerceklesme seviyesindeki bir egitimin egitmeni oldugu icin gosterilecek event DTO'su
        /// </summary>
        /// <param name="real"></param>
        /// <returns></returns>
        public EducationRealEducatorSchedulerEventModel EducationRealEntityToEducationRealEducatorSchedulerEventModel(EducationRealEntity real)
        {
            // Takes a full EducationRealEntity rather than the list entity, so the fallback reads
            // the linked Education's Name.
            string title = real.EducationRealDesc.Assigned() ? real.EducationRealDesc : real.Education.Assigned() ? real.Education.Name : string.Empty;
            var schedulerEventModel = new EducationRealEducatorSchedulerEventModel
            {
                Id = Guid.NewGuid(),
                Title = title,
                Description = title
            };
            SetEducationDateTimeFields(schedulerEventModel, real.RealBeginDate, real.RealStartTime, real.RealEndDate, real.RealEndTime, (DurationTypeEnum?)real.DurationType);
            return schedulerEventModel;
        }

        /// <summary>
        /// A date without a time is used as it is. When a date is not assigned, Start or End keeps
        /// its previous value. IsAllDay is only ever set to true here and is never cleared.
        /// </summary>
        private void SetEducationDateTimeFields(BaseSchedulerEventModel evnt, DateTime? beginDate, DateTime? startTime, DateTime? endDate, DateTime? endTime, DurationTypeEnum? durationType)
        {
            if (beginDate.Assigned())
            {
                if (startTime.Assigned())
                {
                    // The date supplies the day and startTime supplies the clock time through
                    // ChangeTime.
                    evnt.Start = beginDate.Value.ChangeTime(startTime.Value);
                }
                else
                {
                    evnt.Start = beginDate.Value;
                }
            }

            if (endDate.Assigned())
            {
                if (endTime.Assigned())
                {
                    evnt.End = endDate.Value.ChangeTime(endTime.Value);
                }
                else
                {
                    evnt.End = endDate.Value;
                }
            }

            // eger isaretli durationType saatlik degilse event'in sadece bas ve bitis tarihini gosterecek sekilde IsAllDay eventleri bu sekilde gosterilmektedir
            if (durationType.HasValue && !durationType.Value.isInList(DurationTypeEnum.Hour, DurationTypeEnum.Minute))
            {
                // Any duration type other than Hour or Minute makes the event all-day. Hour,
                // Minute or no type at all leaves IsAllDay as it was.
                evnt.IsAllDay = true;
            }
        }

        #endregion

        #region Leave

        /// <summary>
        /// Takvim ekraninda baska bir calisanin Plan seviyesindeki bir izin talebi oldugu icin gosterilecek event DTO'su
        /// </summary>
        /// <param name="plan"></param>
        /// <returns></returns>
        public LeavePlanSchedulerEventModel AbsenteePlanEntityToLeavePlanSchedulerEventModel(AbsenteePlanEntity plan)
        {
            // No Title is set; the state text goes to StateDisplay. When PlannedDays is positive
            // and the end date is above SqlDateTime.MinValue, End moves one day back and the event
            // is all-day: a plan ending on day 12 with 2 planned days shows as ending on day 11.
            // Zero or negative PlannedDays keep the raw end date and a timed event.
            return new LeavePlanSchedulerEventModel
            {
                Id = Guid.NewGuid(),
                StateDisplay = plan.StateDisplay,
                Start = plan.PlanBeginDate,
                End = (SqlBoolean)(plan.PlannedDays <= 0) || (SqlDateTime)plan.PlanEndDate <= SqlDateTime.MinValue ? plan.PlanEndDate : plan.PlanEndDate.AddDays(-1),
                IsAllDay = plan.PlannedDays > 0
            };
        }

        /// <summary>
        /// Takvim ekraninda baska bir calisanin gercekelestirdigi bir izin talebi oldugu icin gosterilecek event DTO'su
        /// </summary>
        /// <param name="absentee"></param>
        /// <returns></returns>
        public LeavePlanSchedulerEventModel EmployeeAbsenteeEntityToLeavePlanSchedulerEventModel(EmployeeAbsenteeEntity absentee)
        {
            var schedulerEventModel = new LeavePlanSchedulerEventModel
            {
                Id = Guid.NewGuid(),
            };

            // Title and Description stay unset when the absence type name is not assigned.
            if (absentee.AbsenceTypeName.Assigned())
            {
                schedulerEventModel.Title = absentee.AbsenceTypeName;
                schedulerEventModel.Description = absentee.AbsenceTypeName;
            }

            // Once the supervisor has accepted the realisation, the realised dates, times and
            // hours are used. Any other confirmation state falls back to the requested values.
            if (absentee.RealisationSupervisorConfirmation == ConfirmationEnum.Accepted)
            {
                SetLeaveDateTimeFields(schedulerEventModel,
                    absentee.RealisationBeginDate, absentee.RealBeginTime, absentee.RealisationBackToWorkDate, absentee.RealEndTime,
                    absentee.RealisationHours);
            }
            else
            {
                SetLeaveDateTimeFields(schedulerEventModel,
                    absentee.AbsenteeBeginDate, absentee.RequestBeginTime, absentee.BackToWorkDate, absentee.RequestEndTime,
                    absentee.RequestedHours);
            }

            return schedulerEventModel;
        }

        /// <summary>
        /// beginDate and backToWorkDate are read with .Value, so callers must pass non-null dates
        /// or an InvalidOperationException is thrown.
        /// </summary>
        private void SetLeaveDateTimeFields(LeavePlanSchedulerEventModel evnt, DateTime? beginDate, DateTime? beginTime, DateTime? backToWorkDate, DateTime? endTime, double? hours)
        {
            // Equals compares the full DateTime, including its time part. A same-day request of 3
            // hours with times 09:00 and 12:00 becomes a timed event from 09:00 to 12:00. A zero
            // or missing hour count, or differing dates, goes to the all-day branch.
            if (beginDate.Value.Equals(backToWorkDate.Value) && hours.Assigned() && hours > 0)
            {
                if (beginTime.Assigned())
                {
                    beginDate = beginDate.Value.ChangeTime(beginTime.Value);
                }
                if (endTime.Assigned())
                {
                    backToWorkDate = backToWorkDate.Value.ChangeTime(endTime.Value);
                }
                evnt.IsAllDay = false;
            }
            else
            {
                // The all-day event ends on the day before the back-to-work date: begin day 10 and
                // back day 13 give End day 12. A date not above SqlDateTime.MinValue is left
                // unchanged.
                if ((SqlDateTime)backToWorkDate.Value > SqlDateTime.MinValue)
                {
                    backToWorkDate = backToWorkDate.Value.AddDays(-1);
                }
                evnt.IsAllDay = true;
            }
            // Start and End are written only after either branch has adjusted the local copies of
            // the dates.
            evnt.Start = beginDate.Value;
            evnt.End = backToWorkDate.Value;
        }
        #endregion

        #region Recruit
        /// <summary>
        /// InterviewStartDate and InterviewEndDate are read with .Value, so both must be set before
        /// calling.
        /// </summary>
        public CvInterviewParticipantSchedulerEventModel CvInterviewEntityToCvInterviewSchedulerEventModel(CvInterviewEntity interview)
        {
            // Title and Description both start as the translated LangRecruit.Görüşme resource.
            CvInterviewParticipantSchedulerEventModel cvInterviewSchedulerEventModel = new CvInterviewParticipantSchedulerEventModel
            {
                Id = Guid.NewGuid(),
                Title = NLanguageResource.Translate(LangRecruit.Görüşme),
                Description = NLanguageResource.Translate(LangRecruit.Görüşme),
                Start = interview.InterviewStartDate.Value,
                End = interview.InterviewEndDate.Value
            };

            // With a named CV, the title becomes the translated text followed by " - " and the CV
            // name, while Description is replaced by the name alone.
            if (interview.Cv.Assigned() && interview.Cv.Name.Assigned())
            {
                cvInterviewSchedulerEventModel.Title += " - " + interview.Cv.Name;
                cvInterviewSchedulerEventModel.Description = interview.Cv.Name;
            }

            // DurationDisplay stays unset without a Duration, and IsAllDay is turned on only for
            // the Day unit.
            if (interview.Duration.Assigned())
            {
                if (interview.DurationType.Assigned())
                {
                    cvInterviewSchedulerEventModel.DurationDisplay = interview.Duration + " " + NLanguageResource.Translate(interview.DurationType);

                    if (interview.DurationType == DayHourDurationTypeEnum.Day)
                    {
                        cvInterviewSchedulerEventModel.IsAllDay = true;
                    }
                }
                else
                {
                    // Without a DurationType the unit defaults to Hour, so a Duration of 2 shows
                    // as 2 followed by the translated Hour text.
                    cvInterviewSchedulerEventModel.DurationDisplay = interview.Duration + " " + NLanguageResource.Translate(DayHourDurationTypeEnum.Hour);
                }
            }

            return cvInterviewSchedulerEventModel;
        }
        #endregion
    }
}
