/*
 * Converts leave records into scheduler entries. GantDtoToSchedulerDto fills in missing clock
 * times on hourly leave and shortens the end of day-based leave by one day.
 * AbsenteeAndPlanEntityToSchedulerDto maps absence and plan rows, choosing the entry type from the
 * state and the plan flag. Both build a new list in input order, and the first one also rewrites
 * BeginDate and ReturnDate on the input DTOs.
 */
using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Api.Leave;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Business.Api.Leave
{
    public class LeaveSchedulerMapper
    {
        public IList<LeavePlanSchedulerDTO> GantDtoToSchedulerDto(IList<GantLeaveDto> gantList)
        {
            List<LeavePlanSchedulerDTO> leavePlanSchedulerDtos = new List<LeavePlanSchedulerDTO>();

            foreach (var dto in gantList)
            {
                // Times are adjusted only for hourly entries: a begin time of exactly 00:00:00 is
                // treated as unset and becomes 08:00, while any other time is kept.
                if (dto.Hour > 0)
                {
                    //In case user has 0:00 as begin time and return time, then set it to work beginning time for user etc. 08:00
                    TimeSpan beginTime = new TimeSpan(dto.BeginTime.Hour, dto.BeginTime.Minute, dto.BeginTime.Second);
                    if (dto.BeginTime.Hour == 0)
                        if (dto.BeginTime.Minute == 0)
                            if (dto.BeginTime.Second == 0)
                                beginTime = new TimeSpan(8, 0, 0);

                    // This overwrites the input DTO's BeginDate with its date part plus the chosen
                    // time, and DetermineEndDate later reads the rewritten ReturnDate.
                    dto.BeginDate = dto.BeginDate.Date + beginTime;

                    // A midnight return time becomes the begin time plus Hour, so a begin of 08:00
                    // with Hour 3.5 gives 11:30; a sum past 24 hours rolls into the next day when
                    // it is added to the date.
                    TimeSpan returnTime = new TimeSpan(dto.ReturnTime.Hour, dto.ReturnTime.Minute, dto.ReturnTime.Second);
                    //In case user has 0:00 as begin time and return time, then set it to (work begin time + hourly written time) for user etc. 08:00
                    if (dto.ReturnTime.Hour == 0)
                        if (dto.ReturnTime.Minute == 0)
                            if (dto.ReturnTime.Second == 0)
                                returnTime = beginTime.Add(TimeSpan.FromHours(dto.Hour.ToDouble()));

                    dto.ReturnDate = dto.ReturnDate.Date + returnTime;
                }

                // IsAllDay is true when Day is positive, and Type is converted to an int before
                // being turned into the entry-type enum.
                LeavePlanSchedulerDTO leavePlanSchedulerDto = new LeavePlanSchedulerDTO
                {
                    EmployeeId = dto.EmployeeId,
                    Start = dto.BeginDate,
                    End = DetermineEndDate(dto),
                    IsAllDay = dto.Day > 0 ? true : false,
                    Title = dto.EmployeeName,
                    AbsenteeEntryType = (AbsenteeEntryTypeEnum)Enum.ToObject(typeof(AbsenteeEntryTypeEnum), Convert.ToInt32(dto.Type)),
                    Description = dto.EmployeeName,
                    AbsenceTypeName = dto.AbsenceTypeName
                };

                leavePlanSchedulerDtos.Add(leavePlanSchedulerDto);

            }


            return leavePlanSchedulerDtos;
        }

        public static IList<LeavePlanSchedulerDTO> AbsenteeAndPlanEntityToSchedulerDto(IList<AbsenteeAndPlanAllPositionHistoryEntity> absenteeList)
        {
            List<LeavePlanSchedulerDTO> leavePlanSchedulerDtos = new List<LeavePlanSchedulerDTO>();

            foreach (var dto in absenteeList)
            {
                LeavePlanSchedulerDTO leavePlanSchedulerDto = new LeavePlanSchedulerDTO
                {
                    EmployeeId = dto.EmployeeId,
                    Start = dto.AbsenteeBeginDate,
                    End = dto.BackToWorkDate,
                    IsAllDay = dto.RealDays > 0,
                    Title = dto.DemandantName,
                    Description = dto.DemandantName,
                    AbsenceTypeName = dto.AbsenceType.Name                    
                };

                // The addition state takes precedence, so an addition row is typed Addition even
                // when IsPlan is true.
                if (dto.StateDisplay == AbsenteeOverallStateEnum.AdditionLeave)
                {
                    leavePlanSchedulerDto.AbsenteeEntryType = AbsenteeEntryTypeEnum.Addition;
                }
                else
                {
                    if (dto.IsPlan)
                    {
                        leavePlanSchedulerDto.AbsenteeEntryType = AbsenteeEntryTypeEnum.Planned;
                    }
                    else
                    {
                        leavePlanSchedulerDto.AbsenteeEntryType = AbsenteeEntryTypeEnum.Absence;
                    }
                }

                leavePlanSchedulerDtos.Add(leavePlanSchedulerDto);

            }


            return leavePlanSchedulerDtos;
        }

        /// <summary>
        /// Day-based entries end one day before their return date, so a return on the 10th shows an
        /// end on the 9th; hourly entries, and return dates at or before the cutoff date, are
        /// returned unchanged.
        /// </summary>
        private DateTime DetermineEndDate(GantLeaveDto dto)
        {
            if (dto.Day <= 0 || dto.ReturnDate <= new DateTime(1753, 1, 1))
            {
                return dto.ReturnDate;
            }

            return dto.ReturnDate.AddDays(-1);
        }
    }
}
