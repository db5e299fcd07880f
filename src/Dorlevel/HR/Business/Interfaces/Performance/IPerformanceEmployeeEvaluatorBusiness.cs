using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;

namespace Dorlevel.HR.Business.Interfaces.Performance
{
    public interface IPerformanceEmployeeEvaluatorBusiness : ICrudBusiness<PerformanceEmployeeEvaluatorDTO, int>
    {
        void ValidateBusinessRulesForAdding(PerformanceEmployeeEvaluatorDTO employeeEvaluator);
        void ValidateBusinessRulesForEditing(PerformanceEmployeeEvaluatorDTO employeeEvaluator);
        bool EvaluatorIsEvaluatedEmployee(int InterimPeriodEmployeeId, int evaluatorEmployeeId);
        bool IsGeneralEvaluatorOverWeightRate(int interimEmployeeCode, int exceptedEvaluatorId, double weight);
        void UpdateTargetGroupEvaluators(PerformanceEmployeeEvaluatorDTO employeeEvaluator);
        double GetTotalWeight(int interimPeriodEmployeeId);
    }
}
