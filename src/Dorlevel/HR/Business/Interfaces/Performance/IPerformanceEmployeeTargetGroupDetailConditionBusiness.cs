using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Performance;

namespace Dorlevel.HR.Business.Interfaces.Performance
{
    public interface IPerformanceEmployeeTargetGroupDetailConditionBusiness
    {
        IList<PerformanceEmployeeTargetGroupDetailConditionDTO> GetListByTargetGroupDetailId(int targetGroupDetailId);
        void Validate(int employeeTargetGroupId, List<PerformanceEmployeeTargetGroupDetailConditionDTO> conditions);
        double GetEvaluationScoreByRealizationValue(int employeeTargetGroupDetId, double realizationValue);
        void SaveOrUpdate(IEnumerable<PerformanceEmployeeTargetGroupDetailConditionDTO> conditions);
        void SaveOrUpdate(PerformanceEmployeeTargetGroupDetailConditionDTO condition);
        void Save(IEnumerable<PerformanceEmployeeTargetGroupDetailConditionDTO> conditions);
        void Save(PerformanceEmployeeTargetGroupDetailConditionDTO condition);
        void Update(PerformanceEmployeeTargetGroupDetailConditionDTO condition);
        void Delete(Int32 id);
        void DeleteByTargetGroupDetailId(int targetGroupDetailId);
        bool IsRealizationConditionEnabled(int employeeTargetGroupDetId);
        bool HasCondition(int targetGroupDetailId);
    }
}
