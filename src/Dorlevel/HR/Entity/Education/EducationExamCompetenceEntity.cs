using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Data;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Competence required for an exam, laid out like EducationCertificateEntity: ExamEvaluationId
    /// refers to the exam and CompetenceCode keeps the numeric code.
    /// </summary>
    public class ExamCompetenceEntity : NEntity, IHaveStamp
    {
        public virtual int ExamCompetenceId { get; set; }

        [HRDisplayName(LangEducation.Exam)]
        public virtual int ExamEvaluationId { get; set; }

        [HRDisplayName(LangEmployee.CertificateCode)]
        public virtual int CompetenceCode { get; set; }

        [NRequired]
        [HRDisplayName(LangEmployee.Competence)]
        [NLookup("_Competence")]
        public virtual Employee.CompetenceEntity Competence { get; set; }

        /// <summary>
        /// Duration and unit are both optional; a value such as 6 only has meaning together with
        /// DurationTypeExamCom.
        /// </summary>
        [HRDisplayName(LangEmployee.Duration)]
        public virtual int? DurationExamCom { get; set; }
        [HRDisplayName(LangEmployee.DurationType)]
        public virtual QualityDurationTypeEnum? DurationTypeExamCom { get; set; }

        public override string EID
        {
            get
            {
                // The default id 0 yields "0" here.
                return ExamCompetenceId.ToString();
            }
        }
        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
