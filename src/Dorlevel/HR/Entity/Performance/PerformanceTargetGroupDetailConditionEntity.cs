using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Performance
{
    /// <summary>
    /// Operator, RealizationValue and EvaluationScore are all nullable, so a condition row can be
    /// saved with any of them unset.
    /// </summary>
    public class PerformanceTargetGroupDetailConditionEntity : NEntity, IHaveStamp
    {

        public virtual int Id { get; set; }

        public virtual int TargetGroupDetailId { get; set; }

        public virtual TargetRealizationConditionOperatorEnum? Operator { get; set; }

        public virtual double? RealizationValue { get; set; }

        public virtual double? EvaluationScore { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        /// <summary>
        /// EID is Id in decimal form; a row not yet given an Id reports "0".
        /// </summary>
        public override string EID
        {
            get
            {
                return this.Id.ToString();
            }
        }
    }
}
