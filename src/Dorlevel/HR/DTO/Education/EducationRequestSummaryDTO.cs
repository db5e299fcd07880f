using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
namespace Dorlevel.HR.DTO.Education
{
    public class EducationRequestSummaryDTO : IApprovalProcessObject, IHRDTO
    {
        [HRDisplayName(LangEducation.lblRequester)]
        public virtual string RequesterNameSurname { get; set; }

        [HRDisplayName(LangEducation.lblRequesterPosition)]
        public virtual string RequesterPositionName { get; set; }

        [HRDisplayName(LangEducation.lblEducationName)]
        public virtual string EducationName { get; set; }

        [HRDisplayName(LangEducation.lblRequestReason)]
        public virtual string RequestReason { get; set; }

        /// <summary>
        /// The requested dates have no caption of their own. They only reach the user through
        /// ProcessDescription.
        /// </summary>
        public virtual Nullable<DateTime> RequestedBeginDate { get; set; }
        public virtual Nullable<DateTime> RequestedEndDate { get; set; }


        [HRDisplayName(LangEmployee.lblRequestDate)]
        public virtual Nullable<DateTime> RequestDate { get; set; }

        [HRDisplayName(LangEmployee.lblEmployeeId)]
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Each part is dropped when its value is null, but the spaces and the " - " stay. With
        /// every value null the result is "  -  ". The BetweenDates text follows only the end date,
        /// and dates use the current culture's short date format.
        /// </summary>
        public string ProcessDescription => $"{(RequestReason != null ? RequestReason + NLanguageResource.Translate(LangHRCommon.lblForIt) : string.Empty)} {(RequestedBeginDate.HasValue ? RequestedBeginDate.Value.ToShortDateString() : string.Empty)} - {(RequestedEndDate.HasValue ? RequestedEndDate.Value.ToShortDateString() + NLanguageResource.Translate(LangHRCommon.lblBetweenDates) : string.Empty) } {(EducationName != null ? EducationName + NLanguageResource.Translate(LangHRCommon.lblEducationName) + NLanguageResource.Translate(LangHRCommon.lblSuffix) : string.Empty)}";
    }
}
