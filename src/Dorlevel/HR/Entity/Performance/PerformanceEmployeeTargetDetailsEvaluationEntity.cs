/*
 * Holds one evaluator's assessment of an employee target detail: the evaluator, target detail and
 * target group codes, a weight, an optional scale, an optional score and a comment of up to 500
 * characters. It carries IHaveStamp audit fields, and EID returns PerfEmpTargetDetailEvaNo as a
 * string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Enums.Performance;

namespace Dorlevel.HR.Entity.Performance
{
    public class PerformanceEmployeeTargetDetailsEvaluationEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// This number is the record's key and the source of EID.
        /// </summary>
        public virtual int PerfEmpTargetDetailEvaNo { get; set; }
        [HRDisplayName(LangPerformance.InterimEvaluation_Weightower)]
        public virtual int EvaluatorCode { get; set; }
        [HRDisplayName(LangPerformance.InterimEvaluationMinumumMaximumScore)]
        public virtual int EmployeeTargetDetailCode { get; set; }
        [HRDisplayName(LangPerformance.InterimEvaluation_GoalInputGroup)]
        public virtual int EmployeeTargetGroupCode { get; set; }
        /// <summary>
        /// Weight is a non-nullable double and starts at 0.0 on a new instance.
        /// </summary>
        [HRDisplayName(LangPerformance.MainPeriod_Weight)]
        public virtual double Weight { get; set; }
        [HRDisplayName(LangPerformance.Scale)]
        public virtual Int32? Scale { get; set; }
        /// <summary>
        /// Score is a nullable double, so an unscored entry (null) differs from a score of 0.
        /// </summary>
        [HRDisplayName(LangPerformance.MainPeriod_Score)]
        public virtual double? Score { get; set; }
        [NStringLength(500)]
        [HRDisplayName(LangPerformance.PerformanceScale_Comment)]
        public virtual string Comment { get; set; }

        #region Stamps
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion Stamps
          public override string EID { get { return PerfEmpTargetDetailEvaNo.ToString(); } }
    }
}
