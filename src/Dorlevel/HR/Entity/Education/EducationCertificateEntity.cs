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
    /// Certificate attached to an exam record, with EvaluationId shown under the exam label.
    /// </summary>
    public class EducationCertificateEntity : NEntity, IHaveStamp
    {
        public EducationCertificateEntity()
        {

        }
        public virtual int EducationCertificateId { get; set; }

        [HRDisplayName(LangEducation.Exam)]
        public virtual int EvaluationId { get; set; }

        [HRDisplayName(LangEmployee.CertificateCode)]
        public virtual int CertificateCode { get; set; }

        /// <summary>
        /// The only required member; its lookup key is "_Certificate", while CertificateCode keeps
        /// the plain numeric code.
        /// </summary>
        [NLookup("_Certificate")]
        [NRequired]
        [HRDisplayName(LangEmployee.Certificate)]
        public virtual Employee.CertificateEntity Certificate { get; set; }

        /// <summary>
        /// Duration and its unit are both optional and read as a pair: a value like 2 means nothing
        /// without DurationTypeEduCert.
        /// </summary>
        [HRDisplayName(LangEmployee.Duration)]
        public virtual int? DurationEduCert { get; set; }

        [HRDisplayName(LangEmployee.DurationType)]
        public virtual QualityDurationTypeEnum? DurationTypeEduCert { get; set; }

        public override string EID
        {
            get
            {
                // An entity still holding the default id reports "0" here.
                return EducationCertificateId.ToString();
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
