/*
 * Turns absentee entities into LeaveDTO rows and turns Web-API leave DTOs back into AbsenteeEntity
 * records. Both EntityToDto overloads start from a mapper copy and then fill in related objects, a
 * translated duration unit and fixed values. Every result is marked UsedLeave with the standard
 * absence view type. ApiDtoToEntity copies API fields one by one onto an entity, and its
 * one-argument form only supplies a fresh entity.
 */
using AutoMapper;
using Dorlevel.Framework.Core.BusinessHelper.Mapper;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;


namespace Dorlevel.HR.Business.Absentee
{
    public class AbsenteeMapper
    {
        public LeaveDTO EntityToDto(AbsenteeEntity entity)
        {
            // Employee is looked up by the EmployeeId that the mapper copied into the DTO, so the
            // GeneralMapper call must run first.
            LeaveDTO leaveDTO = (LeaveDTO)GeneralMapper.GetDto<AbsenteeEntity>(entity, new LeaveDTO());
            // Employee ve ABsenceType Id durumlarına göre dto lar setlenmesi gerekiyor
            leaveDTO.Employee = Employee.EmployeeBusiness.GetById(leaveDTO.EmployeeId);
            leaveDTO.AbsenceType = new AbsenceType().GetDto(entity.AbsenteeTypeId);
            leaveDTO.AbsenceViewType = new AbsenceViewType().GetDto((int)AbsenceViewTypeEnum.StandartAbsence);
            // Days take priority whenever RequestedDays is non-null, even if it is 0.
            // RequestedHours is read only when RequestedDays is null.
            if (entity.RequestedDays != null)
            {
                leaveDTO.RequestedDurationType = NLanguageResource.Translate(LangHRCommon.Gün);
                leaveDTO.Duration = (int)entity.RequestedDays;
            }
            else
            {
                leaveDTO.RequestedDurationType = NLanguageResource.Translate(LangHRCommon.Saat);
                leaveDTO.Duration = (int)entity.RequestedHours;
            }
            leaveDTO.BeginDate = entity.AbsenteeBeginDate;
            leaveDTO.Type = Entity.Enums.Absence.EarnedUsedLeaveEnum.UsedLeave;
            return leaveDTO;
        }

        public LeaveDTO EntityToDto(AbsenteeEntity_ entity)
        {
            LeaveDTO leaveDTO = GenericMapper<AbsenteeEntity_, LeaveDTO>.GetDto(entity);
            leaveDTO.AbsenceTypeId = entity.AbsenteeTypeId;
            leaveDTO.AbsenceViewType = new AbsenceViewType().GetDto((int)AbsenceViewTypeEnum.StandartAbsence);
            // Unlike the other overload, zero counts as absent here. Days, hours and minutes are
            // checked in turn, and each non-zero part is appended to DurationInfo. Duration and
            // RequestedDurationType end with the hour values when hours are non-zero and with the
            // day values otherwise; minutes never change them. Example: 2 days, 3 hours and 30
            // minutes give Duration 3 with the hour unit and DurationInfo "2 <day> 3 <hour>
            // 30<minute>". When all three are zero, this method sets none of the three fields.
            if (entity.RequestedDays != null && (entity.RequestedDays).Value !=0)
            {
                leaveDTO.RequestedDurationType = NLanguageResource.Translate(LangHRCommon.Gün);
                leaveDTO.Duration = (int)entity.RequestedDays;
                leaveDTO.DurationInfo = leaveDTO.Duration + " " + leaveDTO.RequestedDurationType;
            }
            if (entity.RequestedHours != null && (entity.RequestedHours).Value != 0)
            {
                leaveDTO.RequestedDurationType = NLanguageResource.Translate(LangHRCommon.Saat);
                leaveDTO.Duration = (int)entity.RequestedHours;
                if (string.IsNullOrEmpty(leaveDTO.DurationInfo))
                    leaveDTO.DurationInfo = leaveDTO.Duration + " " + leaveDTO.RequestedDurationType;
                else
                    leaveDTO.DurationInfo = leaveDTO.DurationInfo + " " + leaveDTO.Duration + " " + leaveDTO.RequestedDurationType;
            }
            // Minutes are written with no space between the number and the translated unit, unlike
            // days and hours.
            if (entity.RequestedMinute != null && (entity.RequestedMinute).Value != 0)
            {
                if (string.IsNullOrEmpty(leaveDTO.DurationInfo))
                    leaveDTO.DurationInfo = entity.RequestedMinute + NLanguageResource.Translate(LangEmployee.Dakika);
                else
                    leaveDTO.DurationInfo = leaveDTO.DurationInfo + " " + entity.RequestedMinute + NLanguageResource.Translate(LangEmployee.Dakika);
            }
            leaveDTO.BeginDate = entity.AbsenteeBeginDate;
            leaveDTO.Type = Entity.Enums.Absence.EarnedUsedLeaveEnum.UsedLeave;
            leaveDTO.LeaveId = entity.AbsenteeId;
            return leaveDTO;
        }

        /// <summary>
        /// The absentee record of a leave of the Web-API leave business (LeaveBusiness).
        /// </summary>
        public AbsenteeEntity ApiDtoToEntity(Dorlevel.HR.DTO.Api.Leave.LeaveApiDTO dto)
        {
            return ApiDtoToEntity(dto, new AbsenteeEntity());
        }

        /// <summary>
        /// Writes every listed field onto the given entity and returns that same instance, so an
        /// already loaded entity can be updated in place. Entity fields not listed here keep their
        /// values.
        /// </summary>
        public AbsenteeEntity ApiDtoToEntity(Dorlevel.HR.DTO.Api.Leave.LeaveApiDTO dto, AbsenteeEntity entity)
        {
            entity.AbsenteeId = dto.LeaveId;
            entity.EmployeeId = dto.EmployeeId;
            entity.RequestDate = dto.RequestDate;
            entity.AbsenteeBeginDate = dto.BeginDate;
            entity.BackToWorkDate = dto.BackToWorkDate;
            entity.AbsenteeTypeId = dto.AbsenceTypeId;
            entity.AbsenceTypeReasonId = dto.AbsenceTypeReasonId;
            entity.AbsenteeReason = dto.AbsenteeReason;
            // Converts between two separate YesNoEnum types: null stays null, Yes maps to Yes, and
            // any other value maps to No.
            entity.IsPaid = dto.IsPaid.HasValue ? (Dorlevel.HR.Entity.YesNoEnum?)(dto.IsPaid.Value == Entity.Enums.Absence.YesNoEnum.Yes ? Dorlevel.HR.Entity.YesNoEnum.Yes : Dorlevel.HR.Entity.YesNoEnum.No) : null;
            entity.RequestedDays = dto.RequestedDays;
            entity.RequestedHours = dto.RequestedHours;
            entity.RequestedMinute = dto.RequestedMinute;
            entity.RequestedDurationType = dto.RequestedDurationType;
            entity.AttainableAdress = dto.AddressDuringLeave;
            entity.AttainableTel = dto.PhoneDuringLeave;
            entity.ConsolidatedRecordId = dto.ConsolidatedRecordId;
            entity.RequestSupervisorConfirmation = dto.RequestSupervisorConfirmation;
            entity.RealisationState = dto.RealisationState;
            entity.RealisationSupervisorConfirmation = dto.RealisationSupervisorConfirmation;
            entity.RealisationBeginDate = dto.RealisationBeginDate;
            entity.RealisationBackToWorkDate = dto.RealisationBackToWorkDate;
            entity.RealisationDays = dto.RealisationDays;
            entity.RealisationHours = dto.RealisationHours;
            entity.RealMinute = dto.RealMinute;
            entity.RejectionReason = dto.RejectionReason;
            entity.LLogicalRef = dto.LLogicalRef;
            return entity;
        }


    }
}
