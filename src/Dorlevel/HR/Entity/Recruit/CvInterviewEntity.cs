/*
 * Describes a scheduled interview as a code-and-name entity that carries audit stamps through
 * IHaveStamp. It links the interview to a CV, a candidate code, a location, an advertisement and a
 * status, keeping each lookup object next to its own code property. It also records timing, type,
 * notes and mail-invitation state. The type is stored as a byte behind a nullable enum, display
 * properties convert the type, status and mail state into readable text, and getStartDate and
 * getEndDate format the schedule. Its members mirror CvInterviewDataEntity, but here Code and Name
 * override the base entity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    public class CvInterviewEntity : IdCodeNameEntity, IHaveStamp
    {
        #region Parent

        public virtual CvInterviewDynFields Dynamic { get; set; }

        /// <summary>
        /// Overrides the base Code with its own auto-property storage; EID reads it.
        /// </summary>
        public override int Code
        {
            get;
            set;
        }

        /// <summary>
        /// A plain settable override, so the name is stored as given rather than computed from
        /// other properties.
        /// </summary>
        [HRDisplayName(LangRecruit.RecruitCvInterviewEntity_Name)]
        public override string Name { get; set; }

        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewEntity_CV)]
        [NLookupAttribute(LookupDefinedSearches._CV)]
        [SkipValidation]
        public virtual CvSummEntity Cv { get; set; }

        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewCvCode)]
        public virtual Nullable<int> CvCode { get; set; }

        /// <summary>
        /// Unlike the nullable CvCode, CandidateCode is a plain int that defaults to 0 when unset;
        /// both use the same display name resource.
        /// </summary>
        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewCvCode)]
        public virtual int CandidateCode { get; set; }

        /// <summary>
        /// Limited to 8 characters. This class does not derive LocationCode from Location, and in
        /// the same way keeps AdvertisementCode apart from Advertisement and InterviewStatusCode
        /// apart from InterviewStatus.
        /// </summary>
        [NStringLength(8)]
        public virtual string LocationCode { get; set; }

        [HRDisplayNameAttribute(LangEmployee.InterviewLocation)]
        [NLookupAttribute(LookupDefinedSearches._InterviewLocation)]
        [SkipValidation]
        public virtual LocationEntity Location { get; set; }

        [NLookupAttribute(LookupDefinedSearches._Advertisement)]
        [SkipValidation]
        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewEntity_Advertisement)]
        public virtual CvAdvertisementSummEntity Advertisement { get; set; }

        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewEntity_Advertisement)]
        public virtual string AdvertisementCode { get; set; }

        [HRDisplayNameAttribute(LangEducation.EducationActivityEntity_DurationType)]
        public virtual Nullable<DayHourDurationTypeEnum> DurationType { get; set; }

        [HRDisplayNameAttribute(LangEmployee.DashboardDurationLabel)]
        public virtual Nullable<int> Duration { get; set; }

        /// <summary>
        /// Marked required by attribute, yet the type allows null, and getStartDate reads its value
        /// without checking.
        /// </summary>
        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewEntity_InterviewStartDate)]
        [NDataType(DataType.DateTime)]
        [NRequired]
        public virtual Nullable<DateTime> InterviewStartDate { get; set; }

        /// <summary>
        /// Formats InterviewStartDate as its short date, a space, and its short time in the current
        /// culture. Because it reads .Value directly, a null start date throws
        /// InvalidOperationException.
        /// </summary>
        public virtual string getStartDate()
        {
            string newtime;
            newtime = InterviewStartDate.Value.ToShortTimeString();
            string interviewDate = InterviewStartDate.Value.ToShortDateString();
            return interviewDate + " " + newtime;
        }

        public virtual string getEndDate()
        {
            // A missing end date returns an empty string, so callers can display the result
            // without checking first.
            if (!InterviewEndDate.HasValue)
                return string.Empty;
            string newtime;
            newtime = InterviewEndDate.Value.ToShortTimeString();
            string interviewDate = InterviewEndDate.Value.ToShortDateString();
            return interviewDate + " " + newtime;
        }

        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewEntity_InterviewEndDate)]
        public virtual Nullable<DateTime> InterviewEndDate { get; set; }

        /// <summary>
        /// Raw byte backing InterviewType; it is 0 on a new instance.
        /// </summary>
        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewEntity_InterviewType)]
        public virtual byte InternalInterviewType { get; set; }

        [EnumFilterDescriptor("InternalInterviewType")]
        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewEntity_InterviewType)]
        public virtual Nullable<InterviewTypeEnum> InterviewType
        {
            get
            {
                // Enum.ToObject turns any stored byte into the enum, including numbers with no
                // named member, so this getter never yields null.
                return (InterviewTypeEnum)Enum.ToObject(typeof(InterviewTypeEnum), InternalInterviewType);
            }
            set
            {
                // Assigning null throws InvalidOperationException, so InterviewType cannot be
                // cleared through this setter.
                InternalInterviewType = (byte)value.Value;
            }
        }

        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewEntity_InterviewType)]
        public virtual string InterviewTypeDisplay
        {
            get
            {
                // Passes the current enum value to NLanguageResource.Translate for the displayed
                // text.
                return NLanguageResource.Translate(InterviewType);
            }
        }

        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewEntity_PreEvaluationNotes)]
        public virtual string PreEvaluationNotes { get; set; }

        /// <summary>
        /// Here the status lookup also carries SkipValidation, which the matching property on
        /// CvInterviewDataEntity does not.
        /// </summary>
        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewEntity_InterviewStatus)]
        [NLookupAttribute(LookupDefinedSearches._InterviewStatus)]
        [SkipValidation]
        public virtual InterviewStatusEntity InterviewStatus { get; set; }

        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewEntity_InterviewStatus)]
        public virtual string InterviewStatusCode { get; set; }

        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewEntity_InterviewStatus)]
        public virtual string InterviewStatusDisplay
        {
            get
            {
                // With no status object, a single space is returned rather than an empty string,
                // and InterviewStatusCode is not consulted.
                if (this.InterviewStatus == null)
                {
                    return " ";
                }
                else
                {
                    return InterviewStatus.Name.ToString();
                }
            }

        }

        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewEntity_InterviewStatusDesc)]
        [NStringLength(50)]
        public virtual string InterviewStatusDesc { get; set; }

        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewEntity_InterviewRealizationDate)]
        [NDataType(DataType.DateTime)]
        public virtual Nullable<DateTime> InterviewRealizationDate { get; set; }


        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewEntity_InterviewRealizationNotes)]
        public virtual string InterviewRealizationNotes { get; set; }

        /// <summary>
        /// Non-nullable enum, so it starts at its zero value until it is set.
        /// </summary>
        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewEntity_MailIntInvitation)]
        public virtual MailSendStatusEnum MailIntInvitation { get; set; }

        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewEntity_MailIntInvitation)]
        public virtual string MailInvitationDisplay
        {
            get
            {
                return NLanguageResource.Translate(MailIntInvitation);
            }
        }

        public virtual Nullable<int> RelatedInterviewCode { get; set; }

        #endregion

        #region NEntity

        /// <summary>
        /// Only Code feeds EID, so EID reflects whatever the overridden Code currently holds.
        /// </summary>
        public override string EID
        {
            get { return Code.ToString(); }
        }
        public virtual string InsertedBy { get; set; }
        public virtual Nullable<DateTime> InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual Nullable<DateTime> UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion

        #region Dynamic Field
        /// <summary>
        /// A plain flag with no behaviour in this class, kept in its own region apart from the
        /// stamp members.
        /// </summary>
        public virtual bool DisabledField { get; set; }
        #endregion
    }
}
