using System;
using System.Linq;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Business.Interfaces.Performance;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Business.Performance
{
    /// <summary>
    /// Personel dönemselliğindeki değerlendirici yetkinlikleri ile alakalı iş kurallarını içeriyor.
    /// </summary>
    public class PerformanceEmployeeEvaluatorBusiness : GenericCrudBusiness<PerformanceEmployeeEvaluatorEntity, PerformanceEmployeeEvaluatorDTO>, IPerformanceEmployeeEvaluatorBusiness
    {
        #region constructors
        /// <summary>
        /// Generic Constructor
        /// </summary>
        public PerformanceEmployeeEvaluatorBusiness(IRepository<PerformanceEmployeeEvaluatorEntity> repository)
            : base(repository)
        {
        }
        #endregion constructors


        public void ValidateBusinessRulesForAdding(PerformanceEmployeeEvaluatorDTO employeeEvaluator)
        {
            ValidateOrder(employeeEvaluator);
            ValidateColleague(employeeEvaluator);
            ValidateWeight(employeeEvaluator);
        }

        public void ValidateBusinessRulesForEditing(PerformanceEmployeeEvaluatorDTO employeeEvaluator)
        {   
            ValidateOrder(employeeEvaluator);

            if (BaseDAO.Get<PerformanceEmployeeEvaluatorEntity>(employeeEvaluator.EvaluatorId).EvaluatorEmployeeCode != employeeEvaluator.EvaluatorEmployeeCode) //Değişiklik yapıldıysa
            {
                ValidateColleague(employeeEvaluator);
            }
            ValidateWeight(employeeEvaluator);
        }

        private void ValidateOrder(PerformanceEmployeeEvaluatorDTO employeeEvaluator)
        {
            if (employeeEvaluator.Order <=0)
            {
                throw new Exception(NLanguageResource.Translate(LangPerformance.PerformanceEmployeeEvaluationOrder0CanNotSave));
            }
        }

        private void ValidateColleague(PerformanceEmployeeEvaluatorDTO employeeEvaluator)
        {
            //kişi daha önce seçilmişse uyarı ver.
            if (BaseDAO.Count<PerformanceEmployeeEvaluatorSummaryEntity>(i => i.InterimEmployeeCode == employeeEvaluator.InterimEmployeeCode && i.EvaluatorEmployeeCode == employeeEvaluator.EvaluatorEmployeeCode) > 0) {
                throw new Exception(NLanguageResource.Translate(LangPerformance.PerformanceEmployeeEvaluatorCheckIfThisColleagueIsAvailable));
            }
            

            if (employeeEvaluator.EvaluatorGroupType == EvaluatorTypeEnum.General && EvaluatorIsEvaluatedEmployee(employeeEvaluator.InterimEmployeeCode, employeeEvaluator.EvaluatorEmployeeCode))
            {
                throw new Exception(NLanguageResource.Translate(LangPerformance.PerformanceEmployeeEvaluatorCheckIfThiEvaluatorIsSubordinate));
            }
        }

        private void ValidateWeight(PerformanceEmployeeEvaluatorDTO employeeEvaluator)
        {
            if (IsGeneralEvaluatorOverWeightRate(employeeEvaluator.InterimEmployeeCode, employeeEvaluator.EvaluatorId, employeeEvaluator.Weight))
            {
                throw new Exception(NLanguageResource.Translate(LangPerformance.PerformanceEmployeeEvaluatorGeneralEvaluatorOverWeightRateError));
            }
        }



        public bool EvaluatorIsEvaluatedEmployee(int InterimPeriodEmployeeId, int evaluatorEmployeeId)
        {
            PerformanceEmployeeEntity evaluatedEmployee = BaseDAO.Get<PerformanceEmployeeEntity>(InterimPeriodEmployeeId);

            return evaluatedEmployee.EmployeeCode == evaluatorEmployeeId;
        }

        public bool IsGeneralEvaluatorOverWeightRate(int interimEmployeeCode, int exceptedEvaluatorId, double weight)
        {
            var evaluators = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == interimEmployeeCode && i.EvaluatorId != exceptedEvaluatorId);

            double totalWeight = weight;
            foreach (var evaluator in evaluators)
            {
                totalWeight += evaluator.Weight;
            }

            return totalWeight > 100;
        }

        public void UpdateTargetGroupEvaluators(PerformanceEmployeeEvaluatorDTO employeeEvaluator)
        {
            foreach (var targetGroup in BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEntity>(i => i.InterimEmployeeCode == employeeEvaluator.InterimEmployeeCode))
            {   
                var targetGroupEvaluator = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEvaluatorEntity>(i => i.EmployeeTargetGroupId == targetGroup.EmployeeTargetGroupId && i.EvaluatorId == employeeEvaluator.EvaluatorId).FirstOrDefault();
                if (targetGroupEvaluator != null)
                {
                    //Mevcut kaydı güncelliyoruz
                    targetGroupEvaluator.EvaluatorEmployeeCode = employeeEvaluator.EvaluatorEmployeeCode;
                    BaseDAO.Update(targetGroupEvaluator);
                }
                else if(employeeEvaluator.EvaluatorGroupType == EvaluatorTypeEnum.General)
                {//Ortalama durumuna göre otomatik oluşturuluyor.
                    var averageTargetEvaluator = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEvaluatorEntity>(i => i.EmployeeTargetGroupId == targetGroup.EmployeeTargetGroupId && i.EvaluatorEmployeeCode == null && i.EvaluatorGroupType == EvaluatorTypeEnum.General && i.Weight == employeeEvaluator.Weight).FirstOrDefault();
                    if (averageTargetEvaluator != null)
                    {
                        //Aynı Anasatır ve ağırlığa sahip kayıt varsa onu güncelliyoruz
                        averageTargetEvaluator.EvaluatorEmployeeCode = employeeEvaluator.EvaluatorEmployeeCode;
                        averageTargetEvaluator.EvaluatorId = employeeEvaluator.EvaluatorId;
                        BaseDAO.Update(averageTargetEvaluator);
                    }
                    else
                    {
                        averageTargetEvaluator = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEvaluatorEntity>(i => i.EmployeeTargetGroupId == targetGroup.EmployeeTargetGroupId && i.EvaluatorEmployeeCode == null).FirstOrDefault();


                        if (averageTargetEvaluator != null)
                        {
                            averageTargetEvaluator.EvaluatorEmployeeCode = employeeEvaluator.EvaluatorEmployeeCode;
                            averageTargetEvaluator.EvaluatorId = employeeEvaluator.EvaluatorId;
                            BaseDAO.Update(averageTargetEvaluator);
                        }
                    }  
                }
            }
        }

        public double GetTotalWeight(int interimPeriodEmployeeId)
        {
            var weights = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(m => m.InterimEmployeeCode == interimPeriodEmployeeId);

            double total = 0;
            foreach (var weight in weights)
            {
                total += weight.Weight;
            }
            return total;
        }
    }
}
