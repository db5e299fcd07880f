using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Eğitimin verildiği yetkinlik
    /// </summary>
    public class EducationCompetenceEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Pk alanı
        /// </summary>
        public virtual int EducationCompetenceId { get; set; }

        /// <summary>
        /// Eğitim değerlendirmesi
        /// </summary>
        [HRDisplayName(LangEducation.EducationEvaluations)]
        public virtual int EducationEvaluationId { get; set; }

        /// <summary>
        /// Yetkinlik kodu
        /// </summary>
        [HRDisplayName(LangEmployee.CompetenceCode)]
        public virtual int CompetenceCode { get; set; }

        /// <summary>
        /// Yetkinlik Entity
        /// </summary>
        [HRDisplayName(LangEmployee.Competence)]
        [NRequired]
        [NLookup("_Competence")]
        public virtual CompetenceEntity Competence { get; set; }

        /// <summary>
        /// Süre
        /// </summary>
        [HRDisplayName(LangEmployee.Duration)]
        public virtual int? DurationEduCom { get; set; }

        /// <summary>
        /// Süre birimi
        /// </summary>
        [HRDisplayName(LangEmployee.DurationType)]
        public virtual QualityDurationTypeEnum? DurationTypeEduCom { get; set; }


        public override string EID
        {
            get { return EducationCompetenceId.ToString(); }
        }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
