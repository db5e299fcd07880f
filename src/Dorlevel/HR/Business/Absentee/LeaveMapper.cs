/*
 * Converts earned-leave records, given either as an entity or as an EarnedLeaveDTO, into LeaveDTO.
 * Each result is marked as earned leave or time in lieu, and its length is expressed as a duration
 * with a unit.
 */
using Dorlevel.Framework.Core.DataMapper;
using Dorlevel.Framework.Core.NHelper;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Enums.Absence;
using System;
namespace Dorlevel.HR.Business.Absentee
{
    /// <summary>
    /// Leavemapper sınıfı
    /// </summary>
    public class LeaveMapper
    {
        /// <summary>
        /// Entity i dto ya çeviren method
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>leave dto</returns>
        public LeaveDTO EntityToDto(EarnedLeaveEntity entity)
        {
            // GeneralMapper copies the matching fields first. The lines after it look up the
            // employee and absence type by their ids and override the duration and begin date with
            // the earned values.
            LeaveDTO dto = (LeaveDTO)GeneralMapper.GetDto<EarnedLeaveEntity>(entity, new LeaveDTO());
            dto.Employee = EmployeeBusiness.GetById(dto.EmployeeId);
            dto.AbsenceType = new AbsenceType().GetDto(dto.AbsenceTypeId);
            dto.Duration = entity.EarnedDay;
            // A fixed literal, whereas DtpToLeaveDto translates its unit through
            // NLanguageResource.
            dto.RequestedDurationType = "Gün";
            dto.BeginDate = entity.EarnedDate;
            dto.Type = EarnedUsedLeaveEnum.EarnedLeave;
            dto.LeaveId = entity.EarnedLeaveId; //Perkle izin ile normal izini ayırmak için
            return dto;
        }

        /// <summary>
        /// Dp turuncden doga donusturen method
        /// </summary>
        /// <param name="leaveDto">dto</param>
        /// <returns>dto</returns>
        public LeaveDTO DtpToLeaveDto(EarnedLeaveDTO leaveDto)
        {
            // leaveDto.Employee and leaveDto.AbsenceType must be non-null, since their NameSurname
            // and Name are read. When EarnedDay is nonzero, hours are added at 8 per day with unit
            // Day; for example, EarnedDay 2 and EarnedHour 8 give 3. When EarnedDay is zero,
            // Duration is the raw hours with unit Hour. Only TimeInLieu maps to TimeInLieu, and
            // every other EarnedLeaveType becomes EarnedLeave.
            LeaveDTO dto = new LeaveDTO
                               {
                                   Employee = leaveDto.Employee,
                                   DemandantName = leaveDto.Employee.NameSurname,
                                   AbsenceType = leaveDto.AbsenceType,
                                   AbsenceTypeName = leaveDto.AbsenceType.Name,
                                   Duration = leaveDto.EarnedDay != 0?leaveDto.EarnedDay + (leaveDto.EarnedHour / 8):leaveDto.EarnedHour,
                                   RequestedDurationType = leaveDto.EarnedDay != 0 ? NLanguageResource.Translate(UnitTypeEnum.Day) : NLanguageResource.Translate(UnitTypeEnum.Hour),
                                   BeginDate = leaveDto.EarnedDate,
                                   Type = leaveDto.EarnedLeaveType == EarnedLeaveTypeEnum.TimeInLieu ? EarnedUsedLeaveEnum.TimeInLieu : EarnedUsedLeaveEnum.EarnedLeave ,
                                   LeaveId = leaveDto.EarnedLeaveId,  //Perkle izin ile normal izini ayırmak için
                                   DurationInfo = leaveDto.EarnedTime
                               };
            return dto;
        }
    }
}
