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
    public class CvInterviewParticipantEntity : CodeNameEntity, IHaveStamp
    {
        #region Parent


        public virtual int Id
        {
            get;
            set;
        }


        [NRequired]
        [HRDisplayNameAttribute(LangRecruit.RecruitCvInterviewParticipantEntity_Advertisement)]
        public virtual int InterviewCode { get; set; }

        [NRequired]
        public virtual Nullable<int> EmployeeCode { get; set; }


        /// <summary>
        /// Employee is excluded from validation, so the required-value check rests on EmployeeCode
        /// alone.
        /// </summary>
        [NLookupAttribute(LookupDefinedSearches._EmployeeSummary)]
        [HRDisplayNameAttribute(LangEducation.EducationParticipantsParticipantCode)]
        [SkipValidation]
        public virtual EmployeeEntity Employee { get; set; }


        /// <summary>
        /// This is an int, not a bool, so any value other than the ones callers expect is stored
        /// unchanged.
        /// </summary>
        [HRDisplayNameAttribute(LangEducation.EducationParticipantsselected)]
        public virtual int selected { get; set; }


        public virtual int CalendarId { get; set; }

        #endregion

        /// <summary>
        /// EID is the numeric Id as text; an Id left at 0 yields "0", not an empty value.
        /// </summary>
        public override string EID
        {
            get { return this.Id.ToString(); }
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
