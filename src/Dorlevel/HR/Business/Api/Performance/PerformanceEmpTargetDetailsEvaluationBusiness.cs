/*
 * Loads, derives and stores the per-target evaluations (comment, score, scale, realization value)
 * that one evaluator gives to the details of an employee's target group. Reads go through the
 * repository by detail id and evaluator id, and only the first returned record is used. The "or
 * default" read starts from the stored record or an empty entity. For SQL-text details it then
 * runs the detail's query on a connection resolved from integration settings and replaces the
 * realization value and score. Saving walks the form's target groups and details by index,
 * inserting or updating one record per detail, and the property-injected dependencies must be
 * assigned before the methods that use them run.
 */
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Interfaces.Api.Performance;
using Dorlevel.HR.Business.Interfaces.Integration;
using Dorlevel.HR.Business.Interfaces.Performance;
using Dorlevel.HR.DataAccess.Api.Performance;
using Dorlevel.HR.DTO.Api.Performance;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Lib;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.HR.Business.Api.Performance
{
    public class PerformanceEmpTargetDetailsEvaluationBusiness : IPerformanceEmpTargetDetailsEvaluationBusiness
    {
        /// <summary>
        /// Only the repository comes through the constructor; the other dependencies are public
        /// settable properties and stay null until something assigns them.
        /// </summary>
        private readonly IPerformanceEmpTargetDetailsEvaluationRepository _performanceEmpTargetDetailsEvaluationRepository;
        public IPerformanceEmployeeTargetGroupDetailBusiness _performanceEmployeeTargetGroupDetailBusiness { get; set; }
        public IPerformanceMainPeriodBusiness _performanceMainPeriodBusiness { get; set; }
        public IIntegrationSettingsBusiness _integrationSettingsBusiness { get; set; }
        public IPerformanceEmployeeTargetGroupDetailConditionBusiness _conditionBusiness { get; set; }

        public PerformanceEmpTargetDetailsEvaluationBusiness(
            IPerformanceEmpTargetDetailsEvaluationRepository performanceEmpTargetDetailsEvaluationRepository)
        {
            _performanceEmpTargetDetailsEvaluationRepository = performanceEmpTargetDetailsEvaluationRepository;
        }

        /// <summary>
        /// Returns null when the repository has no record for the detail and evaluator pair;
        /// otherwise the first element, in whatever order the repository returns, is mapped to a
        /// DTO and any further records are ignored.
        /// </summary>
        public PerformanceEmpTargetDetailsEvaluationDTO GetPerformanceEmpTargetDetailsEvaluation(int employeeTargetGroupDetId, int evaluatorId)
        {
            var performanceEmpTargetDetailsEvaluationList = _performanceEmpTargetDetailsEvaluationRepository.GetPerformanceEmpTargetDetailsEvaluationList(employeeTargetGroupDetId, evaluatorId);

            if (performanceEmpTargetDetailsEvaluationList.Count > 0)
            {
                return performanceEmpTargetDetailsEvaluationList.First()
                    .InjectFrom<PerformanceEmpTargetDetailsEvaluationDTO>();
            }
            return null;
        }

        public PerformanceEmpTargetDetailsEvaluationDTO GetEmployeeTargetDetailsEvaluationForSupervisorOrDefault(
            PerformanceEvaluationFormEnum? mode,
            int employeeTargetGroupDetId, PerformanceEmployeeEvaluatorDTO selfEvaluator,
            int employeeEvaluatorId)
        {
            // Only the two supervisor period modes load stored data; any other mode, including a
            // null mode, yields an empty DTO with default values.
            if (mode == PerformanceEvaluationFormEnum.SUPERVISOR_INIT_TIME_PERIOD || mode == PerformanceEvaluationFormEnum.SUPERVISOR_FINAL_TIME_PERIOD)
            {
                // When a selfEvaluator is supplied, its EvaluatorId is used and
                // employeeEvaluatorId is ignored.
                if (selfEvaluator != null)
                {
                    return GetPerformanceEmpTargetDetailsEvaluationOrDefault(employeeTargetGroupDetId, selfEvaluator.EvaluatorId);
                }
                return GetPerformanceEmpTargetDetailsEvaluationOrDefault(employeeTargetGroupDetId, employeeEvaluatorId);
            }

            return new PerformanceEmpTargetDetailsEvaluationDTO();
        }

        public PerformanceEmpTargetDetailsEvaluationDTO GetPerformanceEmpTargetDetailsEvaluationOrDefault(int employeeTargetGroupDetId, int evaluatorId)
        {
            // Starting from a new entity keeps the result non-null, so a detail without a stored
            // record still returns a DTO that can carry a computed realization value and score.
            var performanceEmpTargetDetailsEvaluation = new PerformanceEmpTargetDetailsEvaluationEntity();

            var performanceEmpTargetDetailsEvaluationList = _performanceEmpTargetDetailsEvaluationRepository.GetPerformanceEmpTargetDetailsEvaluationList(employeeTargetGroupDetId, evaluatorId);
            if (performanceEmpTargetDetailsEvaluationList.Count > 0)
            {
                performanceEmpTargetDetailsEvaluation =  performanceEmpTargetDetailsEvaluationList.First();
            }

            // The detail is dereferenced without a null check, so a lookup that returns null for
            // an unknown id throws here.
            var empTargetGroupDetail =
                _performanceEmployeeTargetGroupDetailBusiness.GetPerformanceEmployeeTargetGroupDetailByEmployeeTargetGroupDetId(
                    employeeTargetGroupDetId);

            // Computation happens only for SqlText details with non-blank SQL; every other detail
            // returns the stored values unchanged.
            if (empTargetGroupDetail.ObjectType == TargetGroupObjectTypeEnum.SqlText && !string.IsNullOrWhiteSpace(empTargetGroupDetail.Sql))
            {
                var realizationValue = GetRealizationValueFromSql(
                    empTargetGroupDetail.IntegrationSettingsCode,empTargetGroupDetail.Sql);

                // A query that returns no rows leaves the stored RealizationValue and Score
                // untouched.
                if (realizationValue != null)
                {
                    performanceEmpTargetDetailsEvaluation.RealizationValue = realizationValue;
                    // Example: a query returning 85 sets RealizationValue to 85 and Score to
                    // whatever the condition business maps 85 to; if that lookup throws, Score
                    // becomes null while RealizationValue stays 85.
                    performanceEmpTargetDetailsEvaluation.Score = GetEvaluationScoreByRealizationValue(employeeTargetGroupDetId, realizationValue.Value);
                }
            }

            // The computed values exist only in the returned DTO; nothing is written back to the
            // repository here.
            return performanceEmpTargetDetailsEvaluation.InjectFrom<PerformanceEmpTargetDetailsEvaluationDTO>();
        }
        
        private double? GetRealizationValueFromSql(string integrationSettingsCode, string sqlText)
        {
            // The integration settings code selects which connection the stored SQL runs against.
            string connectionString  = _integrationSettingsBusiness.GetAsConnectionStringByCodeOrDefault(integrationSettingsCode);
            var result = new DbOperations().ExecuteWithCustomConnectionString(sqlText, connectionString);
            // Only the first column of the first row of the first result table is read; additional
            // rows and columns are ignored.
            if (result.Tables.Count > 0 && result.Tables[0].Rows.Count > 0)
            {
                return result.Tables[0].Rows[0][0].ToString().ToDouble();
            }

            return null;
        }
        
        private double? GetEvaluationScoreByRealizationValue(int employeeTargetGroupDetId, double value)
        {
            try
            {
                // Any exception from the condition lookup is caught and turned into a null score,
                // so loading an evaluation still completes.
                return _conditionBusiness.GetEvaluationScoreByRealizationValue(employeeTargetGroupDetId, value);
            }
            catch (Exception )
            {
                return  null;
            }
            
        }

        /// <summary>
        /// Takes a target group id, not a detail id, and expands it into its details before the
        /// per-detail lookups.
        /// </summary>
        public List<PerformanceEmpTargetDetailsEvaluationDTO> GetPerformanceEmpTargetDetailsEvaluationList(int employeeTargetGroupId, int evaluatorId)
        {
            List<PerformanceEmpTargetDetailsEvaluationDTO> performanceEmpTargetDetailsEvaluations =
                new List<PerformanceEmpTargetDetailsEvaluationDTO>();

            foreach (var empTargetGroupDetail in _performanceEmployeeTargetGroupDetailBusiness
                .GetPerformanceEmployeeTargetGroupDetailListByEmployeeTargetGroupId(employeeTargetGroupId))
            {
                var perEvaluation =
                    GetPerformanceEmpTargetDetailsEvaluation(empTargetGroupDetail.EmployeeTargetGroupDetId,
                        evaluatorId);
                // Details without a stored record are left out, so the result can be shorter than
                // the detail list, and positions in it do not match detail positions.
                if (perEvaluation != null)
                    performanceEmpTargetDetailsEvaluations.Add(perEvaluation);
            }

            return performanceEmpTargetDetailsEvaluations;
        }
        
        public void SavePerformanceEmpTargetDetailsEvaluationsFromPerformanceEvaluationForm(PerformanceEvaluationFormDTO performanceEvaluationForm)
        {
           // The main period is loaded once before the loops; its GradingType decides for every
           // detail whether numeric fields are copied.
           var mainPeriodObj = _performanceMainPeriodBusiness.GetPerformanceMainPeriodByMainPeriodId(performanceEvaluationForm.MainPeriod.MainPeriodId);
           
           // The evaluation lists are read with the same indices as the detail lists, so
           // EvaluationFormTargetGroupEvaluationList must run parallel to
           // EvaluationFormTargetGroupList and each TargetDetailEvaluationList parallel to its
           // detail list; group 1, detail 2 reads evaluation [1][2].
           for (int targetGroupIndex = 0;
                targetGroupIndex < performanceEvaluationForm.EvaluationFormTargetGroupList.Count;
                targetGroupIndex++)
           {
               for (int targetGroupDetIndex = 0;
                    targetGroupDetIndex < performanceEvaluationForm.EvaluationFormTargetGroupList[targetGroupIndex].EvaluationFormTargetGroupDetailList.Count;
                    targetGroupDetIndex++)
               {
                   var evaluationFormTargetGroup = performanceEvaluationForm.EvaluationFormTargetGroupList[targetGroupIndex];
                   var evaluationFormTargetGroupDetail =
                       evaluationFormTargetGroup.EvaluationFormTargetGroupDetailList[targetGroupDetIndex];
                   var performansEmpTargetDetailsEvaluation = performanceEvaluationForm
                       .EvaluationFormTargetGroupEvaluationList[targetGroupIndex]
                       .TargetDetailEvaluationList[targetGroupDetIndex];

                   // A fresh lookup for each detail decides between inserting a new record and
                   // updating the stored one.
                   var perEmpTargetDetailsEvaluation = GetPerformanceEmpTargetDetailsEvaluation(
                       evaluationFormTargetGroupDetail.EmployeeTargetGroupDetId,
                       performanceEvaluationForm.EmployeeEvaluator.EvaluatorId);

                   if (perEmpTargetDetailsEvaluation == null)
                   {
                       // The evaluator id and the detail id become the codes that tie the new
                       // record to the pair used in the lookups.
                       var newPersonelTargetDetailsEvaluation = new PerformanceEmpTargetDetailsEvaluationDTO()
                       {
                           EvaluatorCode = performanceEvaluationForm.EmployeeEvaluator.EvaluatorId,
                           EmployeeTargetDetailCode = evaluationFormTargetGroupDetail.EmployeeTargetGroupDetId,
                           Comment = performansEmpTargetDetailsEvaluation.Comment
                       };
                       // Under Name grading only the comment is saved, so a new record keeps
                       // default Score, Scale and RealizationValue.
                       if(mainPeriodObj.GradingType != GradingEvaluationEnum.Name) 
                       {
                           newPersonelTargetDetailsEvaluation.Score = performansEmpTargetDetailsEvaluation.Score;
                           newPersonelTargetDetailsEvaluation.Scale = performansEmpTargetDetailsEvaluation.Scale;
                           newPersonelTargetDetailsEvaluation.RealizationValue = performansEmpTargetDetailsEvaluation.RealizationValue;
                       }
                       
                       SavePerformanceEmpTargetDetailsEvaluation(newPersonelTargetDetailsEvaluation);
                   }
                   else
                   {
                       perEmpTargetDetailsEvaluation.Comment = performansEmpTargetDetailsEvaluation.Comment;
                       // Under Name grading an existing record keeps its previously stored Score,
                       // Scale and RealizationValue, and only its comment changes.
                       if(mainPeriodObj.GradingType != GradingEvaluationEnum.Name) 
                       {
                           perEmpTargetDetailsEvaluation.Score = performansEmpTargetDetailsEvaluation.Score;
                           perEmpTargetDetailsEvaluation.Scale = performansEmpTargetDetailsEvaluation.Scale;
                           perEmpTargetDetailsEvaluation.RealizationValue = performansEmpTargetDetailsEvaluation.RealizationValue;
                       }

                       UpdatePerformanceEmpTargetDetailsEvaluation(perEmpTargetDetailsEvaluation);
                   }
               }
           }
        }
        
        private void SavePerformanceEmpTargetDetailsEvaluation(PerformanceEmpTargetDetailsEvaluationDTO performansEmpTargetDetailsEvaluation)
        {
            // The DTO is mapped to an entity because the repository works with entities.
            var performanceEmpTargetDetailsEvaluation = performansEmpTargetDetailsEvaluation.InjectFrom<PerformanceEmpTargetDetailsEvaluationEntity>();
            _performanceEmpTargetDetailsEvaluationRepository.SavePerformanceEmpTargetDetailsEvaluation( performanceEmpTargetDetailsEvaluation);
        }

        private void UpdatePerformanceEmpTargetDetailsEvaluation(
            PerformanceEmpTargetDetailsEvaluationDTO performansEmpTargetDetailsEvaluation)
        {
            // The updated entity is built from the DTO returned by the earlier lookup, so it
            // carries that record's identifying values along with the new field values.
            var performanceEmpTargetDetailsEvaluation = performansEmpTargetDetailsEvaluation.InjectFrom<PerformanceEmpTargetDetailsEvaluationEntity>();
            _performanceEmpTargetDetailsEvaluationRepository.UpdatePerformanceEmpTargetDetailsEvaluation(performanceEmpTargetDetailsEvaluation);
        }
    }
}
