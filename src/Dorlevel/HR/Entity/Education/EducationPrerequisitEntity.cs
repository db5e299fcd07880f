using Dorlevel.Framework.Entity;
using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// One prerequisite of the education named by EducationCode; each nullable Prerequisit* key
    /// pairs with a lookup entity of the same stem.
    /// </summary>
    public class EducationPrerequisitEntity : NEntity, IHaveStamp
    {
        public EducationPrerequisitEntity()
        {
        }

        [HRDisplayName(LangEducation.Prerequisit)]
        public virtual int PrerequisitId { get; set; }


        [HRDisplayName(LangEducation.EducationsCode)]
        [NStringLength(15)]
        public virtual string EducationCode { get; set; }

        #region (!)
        [HRDisplayName(LangEducation.EducationPrerequisitsEnum)]
        public virtual PrerequisitSubjectEnum PrerequisitSubject { get; set; }

        /// <summary>
        /// Computed from PrerequisitSubject on every read and has no setter, so the required and
        /// length rules apply to the translated text.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEducation.EducationPrerequisitsEnum)]
        [NStringLength(50)]
        public virtual string PrerequisitSubjectDisplay
        {
            get
            {
                return NLanguageResource.Translate(this.PrerequisitSubject);
            }
        }

        [HRDisplayName(LangEducation.Prerequisit)]
        public virtual PrerequisitCriteriaEnum Prerequisit { get; set; }

        /// <summary>
        /// Computed from Prerequisit the same way; changing the enum changes this text on the next
        /// read.
        /// </summary>
        [HRDisplayName(LangEducation.Prerequisit)]
        [NRequired]
        [NStringLength(50)]
        public virtual string PrerequisitCriteriaDisplay
        {
            get
            {
                return NLanguageResource.Translate(this.Prerequisit);
            }
        }


        public virtual int? PrerequisitLanguageId { get; set; }

        /// <summary>
        /// Lookup objects carry SkipValidation, so only the scalar keys beside them are subject to
        /// the entity's own rules.
        /// </summary>
        [SkipValidation]
        [NLookup("_Language_HR")]
        [HRDisplayName(LangEmployee.Languages)]
        public virtual LanguageEntity PrerequisitLanguage { get; set; }


        public virtual string PrerequisitExamCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.ExamType)]
        [NLookup("_Exam")]
        public virtual ExamDefinitionEntity PrerequisitExam { get; set; }

        [NStringLength(15)]
        public virtual string PrerequisitEducationCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.Education)]
        [NLookup("_EducationDefinition")]
        public virtual EducationDefinitionEntity PrerequisitEducation { get; set; }

        /// <summary>
        /// Nullable with no range attribute, so any int or none is accepted here.
        /// </summary>
        [HRDisplayName(LangEmployee.Score)]
        public virtual int? Score { get; set; }


        public virtual int? PrerequisitCertificateId { get; set; }

        [HRDisplayName(LangEmployee.CertificateCode)]
        [NLookup("_Certificate")]
        [SkipValidation]
        public virtual CertificateEntity PrerequisitCertificate { get; set; }


        public virtual int? PrerequisitCompetenceId { get; set; }

        [NLookup("_Competence")]
        [HRDisplayName(LangEmployee.Competence)]
        [SkipValidation]
        public virtual CompetenceEntity PrerequisitCompetence { get; set; }

        [HRDisplayName(LangEmployee.Code)]
        public virtual string Display
        {
            get
            {
                return "";
            }
        } 
        #endregion

        #region Base

        /// <summary>
        /// EID is PrerequisitId as text.
        /// </summary>
        public override string EID
        {
            get { return PrerequisitId.ToString(); }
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
