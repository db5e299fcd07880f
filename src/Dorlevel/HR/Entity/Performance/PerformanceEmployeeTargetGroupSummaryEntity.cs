using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Catalogs;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Performance
{
    /// <summary>
    /// Target-setting summary for one employee target group, with setter, completion flag, question
    /// count and weight.
    /// </summary>
    public class PerformanceEmployeeTargetGroupSummaryEntity : NEntity, IHaveStamp
    {

        public virtual int EmployeeTargetGroupId { get; set; }

        public virtual int InterimEmployeeCode { get; set; }

        [HRDisplayName(LangPerformance.EN_Rating)]
        public virtual int Score { get; set; }

        [HRDisplayName(LangPerformance.EN_NumberOfQuestion)]
        public virtual int NumberOfQuestion { get; set; }



        [HRDisplayName(LangPerformance.EN_TargetGroup)]
        [NLookup("_TargetGroup")]
        [SkipValidation]
        public virtual PerformanceTargetGroupEntity TargetGroup { get; set; }

        [NRequired]
        [HRDisplayName(LangPerformance.EN_TargetGroupTargetSetterType)]
        public virtual TargetSetterTypeEnum TargetSetterType { get; set; }

        [HRDisplayName(LangPerformance.EN_TargetGroupTargetSetterType)]
        public virtual string TargetSetterTypeDisplay
        {
            get { return NLanguageResource.Translate(TargetSetterType); }
        }


        /// <summary>
        /// IsTargetSetCompleted is not nullable, so an unset row reads as the YesNoEnum zero
        /// member.
        /// </summary>
        [HRDisplayName(LangPerformance.EN_IsTargetSetCompleted)]
        public virtual YesNoEnum IsTargetSetCompleted { get; set; }

        [HRDisplayName(LangPerformance.EN_IsTargetSetCompleted)]
        public virtual string IsTargetSetCompletedDisplay
        {
            get { return NLanguageResource.Translate(IsTargetSetCompleted); }
        }


        public virtual int TargetSetterId { get; set; }

        public virtual string NameSurname { get; set; }

        /// <summary>
        /// TargetGroupCode is nullable while the TargetGroup reference is separate, so either one
        /// can be present without the other.
        /// </summary>
        public virtual int? TargetGroupCode { get; set; }

        /// <summary>
        /// Weight is nullable here, unlike the evaluator summary, so null means no weight given,
        /// which is distinct from 0.
        /// </summary>
        [HRDisplayName(LangPerformance.EN_Weight)]
        public virtual double? Weight { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        /// <summary>
        /// EID uses only EmployeeTargetGroupId. InterimEmployeeCode is not part of it.
        /// </summary>
        public override string EID
        {
            get
            {
                return this.EmployeeTargetGroupId.ToString();
            }
        }
    }
}
