using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Candidate summary per CV. Each *Display property turns a missing value into "--" for
    /// listing.
    /// </summary>
    public class CvAdCandidateDetailEntity : NEntity
    {
        
        public virtual Int32 CvId { get; set; }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee._Name)]
        public virtual string Name
        { get; set; }


        [NStringLength(50)]
        [HRDisplayName(LangEmployee._Surname)]
        public virtual string Surname
        { get; set; }

        [HRDisplayName(LangEmployee._Gender)]
        public virtual GenderEnum? Gender
        { get; set; }

        /// <summary>
        /// An empty translation is shown as "--". Translate is called a second time to get the
        /// non-empty text.
        /// </summary>
        public virtual string GenderDisplay
        { get { return NLanguageResource.Translate(Gender) == "" ? "--" : NLanguageResource.Translate(Gender) ; } }
        

        [HRDisplayName(LangEmployee._Gender)]
        public virtual string Age { get; set; }

        /// <summary>
        /// Age is stored as text. Null and "0" both show "--", but an empty string passes through
        /// as empty.
        /// </summary>
        public virtual string AgeDisplay { 
            get 
            { 
                return (Age==null || Age=="0"? "--" : Age); } }


        [HRDisplayName(LangEmployee.MilitaryStatus)]
        public virtual ListMilitaryStatuEnum? MilitaryState
        { get; set; }

        /// <summary>
        /// Unlike GenderDisplay, there is no "--" fallback, so an empty translation is shown as is.
        /// </summary>
        public virtual string MilitaryStateDisplay
        { get { return NLanguageResource.Translate(MilitaryState); } }
        

        [HRDisplayName(LangEmployee._MaritalState)]
        public virtual CivilStateRecruitEnum? CivilState
        { get; set; }

        public virtual string CivilStateDisplay
        { get { return NLanguageResource.Translate(CivilState) == "" ? "--" : NLanguageResource.Translate(CivilState); } }
        

        /// <summary>
        /// Candidate E-Mail Address
        /// </summary>
        public virtual string Email
        { get; set; }
        /// <summary>
        /// Only null becomes "--"; an empty Email is shown empty.
        /// </summary>
        public virtual string EmailDisplay
        { get { return Email == null ? "--" : Email; } }

        
        public virtual string Mobile
        { get; set; }
        public virtual string MobileDisplay
        { get { return Mobile == null ? "--" : Mobile; } }

        [HRDisplayName(LangEmployee._CandidateContinuingEducationLevel)]
        public virtual EducationLevelEnum? CurrentEducationLevel
        { get; set; }

        public virtual string CurrentEducationLevelDisplay
        { get { return NLanguageResource.Translate(CurrentEducationLevel) == "" ? "--" : NLanguageResource.Translate(CurrentEducationLevel); } }

        
        [HRDisplayName(LangEmployee._AcceptedEducationLevelElvivel)]
        public virtual EducationLevelEnum? GraduatedEducationLevel
        { get; set; }
        public virtual string GraduatedEducationLevelDisplay
        { get { return NLanguageResource.Translate(GraduatedEducationLevel) == "" ? "--" : NLanguageResource.Translate(GraduatedEducationLevel) ; } }
        

        [HRDisplayName(LangEmployee._TotalWorking)]
        public virtual Int32? TotalWorkExperience
        { get; set; }
        /// <summary>
        /// Only null becomes "--". For example, 5 shows "5" and 0 shows "0", unlike AgeDisplay.
        /// </summary>
        public virtual string TotalWorkExperienceDisplay
        { get { return TotalWorkExperience == null ? "--" : TotalWorkExperience.ToString() ; } }
        

        [HRDisplayName(LangEmployee._State)]
        public virtual WorkingStatusEnum? WorkingType
        { get; set; }

        /// <summary>
        /// No "--" fallback here; the translation is returned as is.
        /// </summary>
        public virtual string WorkingTypeDisplay
        { get { return NLanguageResource.Translate(WorkingType); } }

        

        public virtual string GraduatedSchoolName
        { get; set; }

        /// <summary>
        /// Same rule as EmailDisplay: null becomes "--" and an empty string stays empty.
        /// </summary>
        public virtual string GraduatedSchoolNameDisplay
        { get { return GraduatedSchoolName == null ? "--" : GraduatedSchoolName; } }

        
        
        
        public virtual string CurrentSchoolName
        { get; set; }

        public virtual string CurrentSchoolNameDisplay
        { get { return CurrentSchoolName == null ? "--" : CurrentSchoolName; } }

        
        

        
        public virtual string LastWorkedPlaceName
        { get; set; }

        public virtual string LastWorkedPlaceNameDisplay
        { get { return LastWorkedPlaceName == null ? "--" : LastWorkedPlaceName; } }
        
       

        public virtual Int32 ApplicationTraId
        { get; set; }

        [HRDisplayName(LangEmployee._AdvertisementCode)]
        public virtual Int32 AdvertisementCode
        { get; set; }

        public virtual string CandidateStatus
        { get; set; }

        public virtual CandidateGeneralStatusEnum? CandidateGeneralStatus
        { get; set; }

        /// <summary>
        /// Returns the translation unchanged, with no "--" substitute.
        /// </summary>
        public virtual string CandidateGeneralStatusDisplay
        { get { return NLanguageResource.Translate(CandidateGeneralStatus); } }

        [HRDisplayName(LangRecruit._HRCandidateCode)]
        public virtual Int32 CandidateCode
        { get; set; }

        public virtual YesNoEnum? DeletedCv
        { get; set; }

        /// <summary>
        /// EID is CvId, so it identifies the CV row and not the application or the advertisement.
        /// </summary>
        public override string EID
        {
            get
            {
                return this.CvId.ToString();
            }
        }
    }
}
