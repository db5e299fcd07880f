/*
 * Holds one evaluator's assessment of a single employee target detail. Integer codes link it to
 * the evaluator and the target detail, and it carries an optional scale, score and realization
 * value plus a comment capped at 500 characters. It also has InsertedBy, InsertDate, UpdatedBy,
 * UpdateDate and a NoAutoStamp flag, and EID derives the entity identifier from the row number.
 */
using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Performance
{
    public class PerformanceEmpTargetDetailsEvaluationEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Row number that EID turns into a string, so an unassigned default of 0 yields "0".
        /// </summary>
        public virtual int PerfEmpTargetDetailEvaNo { get; set; }

        [HRDisplayName(LangPerformance.EvaluatorCode)]
        public virtual int EvaluatorCode { get; set; }

        [HRDisplayName(LangPerformance.EmployeeTargetDetailCode)]
        public virtual int EmployeeTargetDetailCode { get; set; }
        
        /// <summary>
        /// Değerlendirici Skala
        /// </summary>
        [HRDisplayName(LangPerformance.Scale)]
        public virtual int? Scale { get; set; }
                
        /// <summary>
        /// Nullable, unlike the int Score on the evaluator entity, so an absent value stays null
        /// instead of reading as 0.
        /// </summary>
        [HRDisplayName(LangPerformance.Score)]
        public virtual double? Score { get; set; }

        /// <summary>the realization value of the target read by its Sql (scored by the realization conditions)</summary>
        public virtual double? RealizationValue { get; set; }

        [HRDisplayName(LangPerformance.Comment)]
        [NStringLength(500)]
        public virtual string Comment { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        public override string EID
        {
            get
            {
                // Computed on each read with no setter, so it always follows the current number,
                // e.g. 42 gives "42".
                return PerfEmpTargetDetailEvaNo.ToString();
            }
        }
    }
}
