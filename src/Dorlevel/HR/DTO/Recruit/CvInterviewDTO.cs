using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.HR.Resource.Recruit;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource.Employee;
using Dorlevel.HR.Entity;

namespace Dorlevel.HR.DTO.Recruit
{
    public class CvInterviewDTO : CodeNameDTO, IHRDTO
    {
        #region Properties


        /// <summary>
        /// Overrides the base Code without adding a display name.
        /// </summary>
        public override int Code { get; set; }

        [HRDisplayName(LangRecruit.Application)]
        public override string Name { get; set; }

        [HRDisplayName(LangRecruit.Resume)]
        public virtual int? CvCode { get; set; }

        /// <summary>
        /// Unlike CvCode, this is not nullable, so an unset value reads as 0.
        /// </summary>
        [HRDisplayName(LangRecruit.Resume)]
        public virtual int CandidateCode { get; set; }

        [HRDisplayName(LangRecruit.PositionCandidate)]
        public virtual string AdvertisementCode { get; set; }

        [HRDisplayName(LangEmployee.Duration)]
        public virtual int? Duration { get; set; }

        /// <summary>
        /// Nullable despite NRequired, so a missing date stays null for the required check instead
        /// of defaulting to DateTime.MinValue.
        /// </summary>
        [HRDisplayName(LangRecruit.CandidateStartDate)]
        [NRequired]
        [NDataType(DataType.DateTime)]
        public virtual DateTime? InterviewStartDate { get; set; }

        [HRDisplayName(LangRecruit.CandidateEndDate)]
        public virtual DateTime? InterviewEndDate { get; set; }

        [HRDisplayName(LangRecruit.InterviewLocation)]
        public virtual string InterviewLocation { get; set; }

        /// <summary>
        /// A plain byte rather than an enum, so it reads as 0 when unset.
        /// </summary>
        [HRDisplayName(LangRecruit.InterviewType)]
        public virtual byte InternalInterviewType { get; set; }

        #endregion
    }
}
