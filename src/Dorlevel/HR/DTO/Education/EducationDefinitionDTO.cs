using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.DTO.Education
{
    /// <summary>
    /// Education definition shown in lists and forms. Each enum has a paired *Display string that
    /// is recomputed on every read, so the two never drift apart.
    /// </summary>
    public class EducationDefinitionDTO : IHRDTO
    {
        [HRDisplayName(LangEmployee.lblCodeAP)]
        public virtual string Code { get; set; }

        [HRDisplayName(LangEducation.lblEducationName)]
        public virtual string Name { get; set; }

        [HRDisplayName(LangEducation.lblProgramCategory)]
        public virtual string CategoryCode { get; set; }

        [HRDisplayName(LangEducation.lblInternalExternal)]
        public virtual Nullable<InternalExternalEnum> InternalExternal { get; set; }

        /// <summary>
        /// Read-only and uses the same caption as InternalExternal, so the raw and translated
        /// columns are labelled alike.
        /// </summary>
        [HRDisplayName(LangEducation.lblInternalExternal)]
        public virtual string InternalExternalDisplay => Dorlevel.Framework.Resource.NLanguageResource.Translate(InternalExternal);

        [HRDisplayName(LangEducation.lblDevelopmentTechnic)]
        public virtual Nullable<EducationTypeEnum> DevelopmentTechnic { get; set; }

        [HRDisplayName(LangEducation.lblDevelopmentTechnic)]
        public virtual string DevelopmentTechnicDisplay => Dorlevel.Framework.Resource.NLanguageResource.Translate(DevelopmentTechnic);

        [HRDisplayName(LangEmployee.lblDurationType)]
        public virtual Nullable<DurationTypeEnum> DurationType { get; set; }

        [HRDisplayName(LangEmployee.lblTime)]
        public virtual Nullable<double> Duration { get; set; }

        [HRDisplayName(LangEducation.lblPurpose)]
        public virtual string EducationPurpose { get; set; }

        [HRDisplayName(LangEducation.lblParticipantRating)]
        public virtual Nullable<ParticipantsRatingEnum> ParticipantRating { get; set; }


        /// <summary>
        /// ExamCode has no display caption and is set separately from ExamDefinition. Setting one
        /// does not update the other.
        /// </summary>
        public virtual string ExamCode { get; set; }
        [HRDisplayName(LangEmployee.lblExamDefinition)]
        public virtual ExamDefinitionEntity ExamDefinition { get; set; }

        [HRDisplayName(LangEducation.lblScoreRatingMaxScore)]
        public virtual Nullable<int> ScoreRatingMaxScore { get; set; }

        [HRDisplayName(LangEducation.lblScoreRatingPassScore)]
        public virtual Nullable<int> ScoreRatingPassScore { get; set; }

        public virtual Nullable<int> CertificateCode { get; set; }

        #region Entity Objects

        /// <summary>
        /// Shares the caption of CategoryCode. The code and this object are separate properties,
        /// and neither is filled from the other here.
        /// </summary>
        [HRDisplayName(LangEducation.lblProgramCategory)]
        public virtual EducationCategoryDTO EducationCategory { get; set; }

        #endregion Entity Objects
    }
}
