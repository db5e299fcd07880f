using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Business.Education
{
    public class EducationPlanParticipantMapper
    {
        public static Dorlevel.HR.DTO.Education.EduPlanParticipantSummaryDTO GetDto(Dorlevel.HR.Entity.Education.EducationPlanParticipantEmployee entity, bool withDetails = false)
        {
            // Employee.Code is the participant's EmployeeCode, while Employee.EmployeeCode is the
            // loaded employee's own value. entity.Employee must be loaded and non-null, or
            // building this DTO throws.
            EduPlanParticipantSummaryDTO eppServiceDTO = new EduPlanParticipantSummaryDTO
                {
                    Code = entity.Code,
                    Employee = new EmployeeSummaryDTO
                    {
                        Code = entity.EmployeeCode,
                        EmployeeCode = entity.Employee.EmployeeCode,
                        Name = entity.Employee.Name,
                        Surname = entity.Employee.Surname,
                    },
                    EmployeeCode = entity.EmployeeCode,
                    DepartmentName = entity.DepartmentName,
                    PositionName = entity.PositionName,

                    GetPrerequisits=entity.GetPrerequisits,
                    Selected=entity.selected,
                };
            return eppServiceDTO;
        } 
    }
}
