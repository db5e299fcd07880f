using AutoMapper;
using Dorlevel.Framework.Core.BusinessHelper.Mapper;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Entity;


namespace Dorlevel.HR.Business.Absentee
{
    public class AbsenteeMapper
    {
        public LeaveDTO EntityToDto(AbsenteeEntity entity)
        {
            LeaveDTO leaveDTO = (LeaveDTO)GeneralMapper.GetDto<AbsenteeEntity>(entity, new LeaveDTO());
            // Employee ve ABsenceType Id durumlarına göre dto lar setlenmesi gerekiyor
            leaveDTO.Employee = Employee.EmployeeBusiness.GetById(leaveDTO.EmployeeId);
            leaveDTO.AbsenceType = new AbsenceType().GetDto(entity.AbsenteeTypeId);
            leaveDTO.AbsenceViewType = new AbsenceViewType().GetDtoByCode(AbsenteeViewTypeEnum.Legal.ValueToString());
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
            leaveDTO.AbsenceViewType = new AbsenceViewType().GetDtoByCode(AbsenteeViewTypeEnum.Legal.ValueToString());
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


    }
}
