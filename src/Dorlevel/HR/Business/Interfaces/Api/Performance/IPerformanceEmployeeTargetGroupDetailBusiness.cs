using System;
using System.Collections.Generic;
using Dorlevel.HR.Business.Interfaces.Api.Education;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Business.Interfaces.Integration;
using Dorlevel.HR.Business.Interfaces.School;
using Dorlevel.HR.DTO.Api.Performance;
using Dorlevel.HR.Entity.Enums.Performance;

namespace Dorlevel.HR.Business.Interfaces.Api.Performance
{
    public interface IPerformanceEmployeeTargetGroupDetailBusiness
    {
        IPerformanceMainPeriodBusiness _performanceMainPeriodBusiness { get; set; }
        IPerformanceMainPeriodScaleBusiness _performanceMainPeriodScaleBusiness { get; set; }
        Dorlevel.HR.Business.Interfaces.Performance.IPerformanceEmployeeTargetGroupDetailConditionBusiness _conditionBusiness { get; set; }
        IPerformanceEmployeeTargetScaleBusiness _performanceEmployeeTargetScaleBusiness { get; set; }
        IEducationBusiness _educationBusiness { get; set; }
        ICertificateBusiness _certificateBusiness { get; set; }
        IExamBusiness _examBusiness { get; set; }
        IQualityBusiness _qualityBusiness { get; set; }
        ILanguageBusiness _languageBusiness { get; set; }
        IIntegrationSettingsBusiness _integrationSettingsBusiness { get; set; }
        IList<PerformanceEmployeeTargetGroupDetailDTO> GetPerformanceEmployeeTargetGroupDetailListByEmployeeTargetGroupId(int employeeTargetGroupId);
        IList<PerformanceEvaluationFormTargetGroupDetailDTO> GetPerformanceEvaluationFormTargetGroupDetailListByEmployeeTargetGroupId(int employeeTargetGroupId);
        IList<PerformanceDefineTargetFormTargetGroupDetailDTO> GetPerformanceDefineTargetFormTargetGroupDetailListByEmployeeTargetGroupId(int employeeTargetGroupId);
        string GetPerformanceEmployeeTargetScaleExplanation(int employeeTargetGroupDetId, int employeeTargetGroupId);
        PerformanceEmployeeTargetGroupDetailDTO GetPerformanceEmployeeTargetGroupDetailByEmployeeTargetGroupDetId(int employeeTargetGroupDetId);
        int AddPerformanceEmployeeTargetGroupDetailAndGetId(PerformanceEmployeeTargetGroupDetailDTO performanceEmployeeTargetGroupDetail);
        void UpdatePerformanceEmployeeTargetGroupDetail(PerformanceEmployeeTargetGroupDetailDTO performanceEmployeeTargetGroupDetail);
        void DeletePerformanceEmployeeTargetGroupDetail(int employeeTargetGroupDetId);
        string CreateTargetGroupDetailExplanation(TargetGroupObjectTypeEnum objectType, string code, TargetGroupCondEnum? condition, string targetValue);
    }
}
