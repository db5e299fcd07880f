using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.Performance;

namespace Dorlevel.HR.Business.Interfaces.Api.Performance
{
    public interface IPerformanceEmployeeTargetScaleBusiness
    {
        IPerformanceMainPeriodBusiness _performanceMainPeriodBusiness { get; set; }
        IPerformanceMainPeriodScaleBusiness _performanceMainPeriodScaleBusiness { get; set; }
        IList<PerformanceEmployeeTargetScaleDTO> GetPerformanceEmployeeTargetScaleListByEmployeeTargetGroupDetId(int employeeTargetGroupDetId);
        IList<PerformanceEmployeeTargetScaleDTO> GetDefaultPerformanceEmployeeTargetScaleList(int employeeTargetGroupId);
        IList<PerformanceEmployeeTargetScaleDTO> GetPerformanceEmployeeTargetScaleList(int employeeTargetGroupId, int employeeTargetGroupDetId);
        void SavePerformanceEmployeeTargetScaleList(int employeeTargetGroupCode, IList<PerformanceEmployeeTargetScaleDTO> employeeTargetScaleList);
        void UpdatePerformanceEmployeeTargetScaleList(int employeeTargetGroupCode, int employeeTargetGroupDetId, IList<PerformanceEmployeeTargetScaleDTO> employeeTargetScaleList);
    }
}
