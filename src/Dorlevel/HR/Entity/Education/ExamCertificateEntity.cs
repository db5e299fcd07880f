using Dorlevel.Framework.Entity;
using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Links an exam evaluation to a certificate, with an optional duration whose unit is
    /// DurationTypeExamCer.
    /// </summary>
    public class ExamCertificateEntity : NEntity, IHaveStamp
    {


        public virtual int ExamCertificateId { get; set; }

        [HRDisplayName(LangEducation.ExamEvaluations)]
        public virtual int ExamEvaluationId { get; set; }


        [HRDisplayName(LangEmployee.CertificateCode)]  
        public virtual int CertificateCode { get; set; }

           /// <summary>
           /// The Certificate lookup is required, while the CertificateCode int beside it carries
           /// no required rule.
           /// </summary>
           [NRequired]
        [HRDisplayName(LangEmployee.Certificate)]
           [NLookup("_Certificate")]
        public virtual Employee.CertificateEntity Certificate { get; set; }

        [HRDisplayName(LangEmployee.ExamDuration)]
        public virtual int? DurationExamCer { get; set; }
        [HRDisplayName(LangEmployee.ExamDurationType)]
        public virtual QualityDurationTypeEnum? DurationTypeExamCer { get; set; }

        #region Base

        /// <summary>
        /// EID is ExamCertificateId as text.
        /// </summary>
        public override string EID
        {
            get { return ExamCertificateId.ToString(); }
        }
        #endregion

        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }


        #endregion

    }
}
