/*
 * Converts performance-review entities into DTOs for the HR layer. Most converters copy top-level
 * fields with GenericMapper and then set nested DTOs from the entity's navigation properties.
 * GetPerformansOperationsDto pairs an employee with an evaluator. The grid converter reads from
 * that operations DTO, so its PerfEmployee, Employee and InterimPeriod must be filled first. The
 * evaluation-result converter also reads the main period and its scale rows through BaseDAO to
 * choose between a scale explanation and a numeric score.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DTO.Api.Performance;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using System.Linq;

namespace Dorlevel.HR.Business.Performance
{
    /// <summary>
    /// entity to dto & dto to dto converts
    /// </summary>
    public class PerformanceMapper
    {
        public PerformanceEmployeeDTO PerformanceEmployeeEntityToDto(PerformanceEmployeeEntity employeeEntity)
        {
            // The first call maps the entity's own fields. Employee, Template and InterimPeriod
            // are then each set from a separate GenericMapper conversion of the matching
            // navigation property.
            var perfEmpl = GenericMapper<PerformanceEmployeeEntity, PerformanceEmployeeDTO>.GetDto(employeeEntity);
            perfEmpl.Employee = GenericMapper<EmployeeEntity, EmployeeDTO>.GetDto(employeeEntity.Employee);
            perfEmpl.Template = GenericMapper<PerformanceTemplateEntity, PerformanceTemplateDTO>.GetDto(employeeEntity.Template);
            perfEmpl.InterimPeriod = GenericMapper<PerformanceInterimPeriodEntity, PerformanceInterimPeriodDTO>.GetDto(employeeEntity.InterimPeriod);
            return perfEmpl;
        }

        public PerformanceEmployeeEvaluatorDTO PerformanceEmployeeEvaluatorEntityToDto(PerformanceEmployeeEvaluatorEntity entity)
        {
            // Only EvaluatorEmployee is converted as a nested object here. The rest comes from the
            // generic field mapping.
            var employeeEvaluatorDto = GenericMapper<PerformanceEmployeeEvaluatorEntity, PerformanceEmployeeEvaluatorDTO>.GetDto(entity);
            employeeEvaluatorDto.EvaluatorEmployee = GenericMapper<EmployeeEntity, EmployeeDTO>.GetDto(entity.EvaluatorEmployee);
            return employeeEvaluatorDto;
        }

        public PerformanceOperationsDTO GetPerformansOperationsDto(PerformanceEmployeeEntity employee,
            PerformanceEmployeeEvaluatorEntity evaluator)
        {
            // Bundles the two converted sides into one DTO. The employee and evaluator are
            // converted independently of each other.
            var result = new PerformanceOperationsDTO();

            result.PerfEmployee = this.PerformanceEmployeeEntityToDto(employee);

            result.PerfEmployeeEvaluator = this.PerformanceEmployeeEvaluatorEntityToDto(evaluator);

            return result;
        }
        
        /// <summary>
        /// performanceOperationsDTO to PerformanceGridDto
        /// </summary>
        public PerformanceGridDTO PerformanceOperationsDtoToPerformanceGridDto(
           PerformanceOperationsDTO performanceOperationsDto)
        {
            var result = new PerformanceGridDTO();
            // Every assignment below dereferences PerfEmployee, and three also dereference its
            // Employee or InterimPeriod without a null check. The input should therefore come from
            // GetPerformansOperationsDto with those navigation properties loaded.
            result.InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId;
            // EvaluatedEmployeeId is taken from EmployeeCode, not from an id field.
            result.EvaluatedEmployeeId = performanceOperationsDto.PerfEmployee.EmployeeCode;
            result.PerformanceEmployeeNameSurname = performanceOperationsDto.PerfEmployee.Employee.NameSurname;
            result.InterimPeriodName = performanceOperationsDto.PerfEmployee.InterimPeriod.InterimPeriodName;
            result.InterimPeriodEndDate = performanceOperationsDto.PerfEmployee.InterimPeriod.InterimPeriodEndDate;
            return result;
        }

        public PerformanceDefineTargetFormTargetGroupDetailDTO PerformanceEmployeeTargetGroupDetailEntityToPerformanceDefineTargetFormTargetGroupDetailDto(PerformanceEmployeeTargetGroupDetailEntity targetGroupDetail)
        {
            // The define-target form needs only the detail id, explanation, order and weight.
            var dto = new PerformanceDefineTargetFormTargetGroupDetailDTO
            {
                EmployeeTargetGroupDetId = targetGroupDetail.EmployeeTargetGroupDetId,
                Explanation = targetGroupDetail.Explanation,
                SequenceNo = targetGroupDetail.SequenceNo,
                Weight = targetGroupDetail.Weight,
            };
            return dto;
        }

         public PerformanceEvaluationFormTargetGroupDetailDTO PerformanceEmployeeTargetGroupDetailEntityToPerformanceEvaluationFormTargetGroupDetailDto(PerformanceEmployeeTargetGroupDetailEntity targetGroupDetail)
        {
            // The evaluation form carries the same four fields as the define-target form, plus
            // ObjectType, Sql and RealValueDesc.
            var dto = new PerformanceEvaluationFormTargetGroupDetailDTO
            {
                EmployeeTargetGroupDetId = targetGroupDetail.EmployeeTargetGroupDetId,
                Explanation = targetGroupDetail.Explanation,
                SequenceNo = targetGroupDetail.SequenceNo,
                Weight = targetGroupDetail.Weight,
                ObjectType = targetGroupDetail.ObjectType,
                Sql = targetGroupDetail.Sql,
                RealValueDesc = targetGroupDetail.RealValueDesc,
            };
            return dto;
        }

        public PerformanceDefineTargetFormTargetGroupDTO PerformanceEmployeeTargetGroupEntityToPerformanceDefineTargetFormTargetGroupDto(PerformanceEmployeeTargetGroupEntity targetGroup)
        {
            // TargetGroupName is read through the TargetGroup navigation property, so it must be
            // loaded or this throws.
            var dto = new PerformanceDefineTargetFormTargetGroupDTO
            {
                EmployeeTargetGroupId = targetGroup.EmployeeTargetGroupId,
                TargetGroupName = targetGroup.TargetGroup.Name,
                Weight = targetGroup.Weight,
            };
            return dto;

        }

        public PerformanceEvaluationResultDTO PerformanceEmployeeEntityToPerformanceEvaluationResultDto(PerformanceEmployeeEntity employeeEntity)
        {
            // This loads the main period by the interim period's MainPeriodId, which requires
            // InterimPeriod to be loaded. Its ScaleType and ScaleResultAfterGradeEval settings
            // decide the result format below.
            var mainPeriod = BaseDAO.Get<PerformanceMainPeriodEntity>(employeeEntity.InterimPeriod.MainPeriodId);
            var performanceEvaluationResultDto = new PerformanceEvaluationResultDTO
            {
                InterimPeriodEmployeeId = employeeEntity.InterimPeriodEmployeeId,
                EmployeeId = employeeEntity.EmployeeCode,
                InterimPeriodId = employeeEntity.InterimPeriodId,
                InterimPeriodName = employeeEntity.InterimPeriod.InterimPeriodName,
                MainPeriodId = employeeEntity.InterimPeriod.MainPeriodId,
                MainPeriodName = mainPeriod.MainPeriodName
            };

            // The result is shown as a scale explanation when ScaleType is JustScaleEvalation or
            // ScaleResultAfterGradeEval is true. In every other case the raw Score is shown.
            if (mainPeriod.ScaleType == ScaleTypeEnum.JustScaleEvalation || mainPeriod.ScaleResultAfterGradeEval)
            {
                // If Scale has no value, EvalutionResult stays at whatever the DTO's initializer
                // left.
                if (employeeEntity.Scale.HasValue)
                {
                    // This finds the scale row with the same main period and the employee's scale
                    // value. If several rows match, the first one is used.
                    var scale =
                        BaseDAO.GetByExpression<PerformanceMainPeriodScaleEntity>(i => i.MainPeriodId == employeeEntity.InterimPeriod.MainPeriodId
                                                                                                && i.ScaleValue == employeeEntity.Scale)                        
                        .FirstOrDefault();
                    // If no scale row matches, EvalutionResult is left unset instead of falling
                    // back to the score.
                    if (scale != null)
                    {
                        performanceEvaluationResultDto.EvalutionResult = scale.Explanation;
                    }
                    
                }
            }
            else
            {
                // The score's own ToString formatting is used. The main period's scale rows are
                // not consulted on this path.
                performanceEvaluationResultDto.EvalutionResult = employeeEntity.Score.ToString();
            }
                         
            return performanceEvaluationResultDto;
        }
    }
}
