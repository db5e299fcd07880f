/*
 * Represents a recruitment candidate as a code-and-name entity whose Code is an alias for
 * CandidateId, so setting either one changes the same stored value, and EID reports that value as
 * text. Name and Description are read-only and built from the candidate's name parts, and they
 * stay empty until a code is assigned. The blacklist flag and the candidate status are stored as
 * raw bytes. Nullable enum wrappers convert those bytes in both directions, and display properties
 * pass the enums to NLanguageResource.Translate to get readable text.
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
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Enums.Mail;

namespace Dorlevel.HR.Entity.Recruit
{
    public class CvCandidateEntity : IdCodeNameEntity
    {
        [HRDisplayName(LangEmployee.CvEntity_Code)]
        [SkipValidation]
        public override int Code
        {
            get { return CandidateId; }
            set { CandidateId = value; }
        }

        public override string Name
        {
            // When NotAssigned reports the code as set, CandidateName and CandidateSurname are
            // joined with no separator, so "Ann" and "Lee" give "AnnLee". A null part adds nothing
            // to the result.
            get
            {
                if (!this.Code.NotAssigned())
                {
                    return string.Format("{0}{1}", this.CandidateName, this.CandidateSurname);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public override string Description
        {
            // Computed the same way as Name, so the two always return the same text.
            get
            {
                if (!this.Code.NotAssigned())
                {
                    return string.Format("{0}{1}", this.CandidateName, this.CandidateSurname);
                }
                else
                {
                    return string.Empty;
                }
            }
        }


        public virtual int CandidateId { get; set; }

        [HRDisplayName(LangEmployee.EmployeeAccountId)]
        public virtual Nullable<int> AccountId { get; set; }

        [NStringLength(50)]
        [HRDisplayName(LangRecruit.RecruitCandidateCvName)]
        public virtual string CandidateName { get; set; }

        [HRDisplayName(LangRecruit.RecruitCandidateCvSurname)]
        [NStringLength(50)]
        public virtual string CandidateSurname { get; set; }

        [NStringLength(255)]
        [HRDisplayName(LangEmployee.EmailFour)]
        [NEmail]
        public virtual string Email { get; set; }


        public override string EID
        {
            get { return CandidateId.ToString(); }
        }

        [HRDisplayName(LangRecruit.RecruitCandidateBlackList)]
        public virtual byte InternalBlackList { get; set; }
        [HRDisplayName(LangRecruit.RecruitCandidateBlackList)]

        [EnumFilterDescriptor("InternalBlackList")]
        public virtual Nullable<ByteYesNoEnum> BlackList
        {
            get
            {
                // Enum.ToObject converts any byte, including one with no named member, so this
                // getter never returns null even though its type is nullable.
                return (ByteYesNoEnum)Enum.ToObject(typeof(ByteYesNoEnum), InternalBlackList);
            }
            set
            {
                // Assigning null stores the enum's default value, 0, rather than keeping the
                // previous byte.
                InternalBlackList = (byte)value.GetValueOrDefault();
            }
        }


        [HRDisplayName(LangRecruit.RecruitCandidateBlackList)]
        public virtual string BlackListDisplay
        {
            // Translates the current BlackList value, which is never null here.
            get
            {
                return Framework.Resource.NLanguageResource.Translate(BlackList);
            }
        }

        [HRDisplayName(LangRecruit.RecruitCandidateBlackListDesc)]
        public virtual string BlackListDesc { get; set; }


        /// <summary>
        /// Raw storage for the status, defaulting to 0 on a new instance; CandidateStatus wraps it.
        /// </summary>
        [HRDisplayName(LangRecruit.RecruitCandidateStatus)]
        public virtual byte InternalCandidateStatus { get; set; }
        [HRDisplayName(LangRecruit.RecruitCandidateStatus)]

        [EnumFilterDescriptor("InternalCandidateStatus")]
        public virtual Nullable<CandidateStatusEnum> CandidateStatus
        {
            get
            {
                return (CandidateStatusEnum)Enum.ToObject(typeof(CandidateStatusEnum), InternalCandidateStatus);
            }
            set
            {
                // Unlike the BlackList setter, assigning null here throws
                // InvalidOperationException from Nullable.Value, so callers must always pass a
                // status.
                InternalCandidateStatus = (byte)value.Value;
            }
        }


        [HRDisplayName(LangRecruit.RecruitCandidateStatus)]
        public virtual string InterviewStatusDisplay
        {
            get
            {
                return Framework.Resource.NLanguageResource.Translate(CandidateStatus);
            }
        }


    }

}
