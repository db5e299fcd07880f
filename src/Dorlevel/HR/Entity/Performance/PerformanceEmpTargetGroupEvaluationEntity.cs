using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Performance
{
    /// <summary>
    /// A score and comment given by one evaluator (EvaluatorCode) to one employee target group
    /// (EmployeeTargetGroupCode).
    /// </summary>
    public class PerformanceEmpTargetGroupEvaluation : NEntity, IHaveStamp
    {
        /// <summary>
        /// This number is the identity, and the EID is its decimal text.
        /// </summary>
        public virtual int PerfEmpTargetGroupEvaNo { get; set; }

        [HRDisplayName(LangPerformance.EvaluatorCode)]
        public virtual int EvaluatorCode { get; set; }

        [HRDisplayName(LangPerformance.EmployeeTargetGroupCode)] //"Grup kodu"
        public virtual int EmployeeTargetGroupCode { get; set; }

        /// <summary>
        /// Score is a double here, whereas PerformanceEmployeeEntity keeps its Score as an int.
        /// </summary>
        [HRDisplayName(LangPerformance.Score)] // "puan"
        public virtual double? Score { get; set; }

        [HRDisplayName(LangPerformance.Comment)] //Yorum
        [NStringLength(500)]
        public virtual string Comment { get; set; }
        
        /// <summary>
        /// Değerlendirici Skala
        /// </summary>
        [HRDisplayName(LangPerformance.Scale)]
        public virtual int? Scale { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        public override string EID
        {
            get
            {
                return PerfEmpTargetGroupEvaNo.ToString();
            }
        }
    }
}
