using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Resource.Employee;
using Dorlevel.HR.Resource.Recruit;
using Dorlevel.Framework.Core;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Labels come from resource keys through HRDisplayName. Properties without the attribute
    /// (group name, country, city, applicant count) have no label of their own here.
    /// </summary>
    [HRDisplayName(LangRecruit.AdvertisementInformation)]
    public class AdvertisementDTO : IHRDTO
    {
        #region Properties

        [HRDisplayName(LangEmployee.Position)]
        public virtual int AdvertisementId { get; set; }

        [HRDisplayName(LangEmployee.Entity)]
        public virtual int? EntityId { get; set; }

        [HRDisplayName(LangEmployee.Code)]
        public virtual string AdvertisementShortCode { get; set; }

        [HRDisplayName(LangEmployee.Group)]
        public virtual int? AdvertisementGroupCode { get; set; }

        public virtual string AdvertisementGroupName { get; set; }

        [HRDisplayName(LangEmployee.Type)]
        public virtual ByteInternalExternalEnum? AdvertisementType { get; set; }

        /// <summary>
        /// NStringLength caps region codes at eight characters, the same cap as GradeCode below.
        /// </summary>
        [NStringLength(8)]
        public virtual string MainRegionCode { get; set; }

        [NStringLength(8)]
        public virtual string SubRegionCode { get; set; }

        [HRDisplayName(LangEmployee.SectionCode)]
        public virtual string SectionCode { get; set; }

        [HRDisplayName(LangEmployee.DepartmentCode)]
        public virtual string DepartmentCode { get; set; }

        [HRDisplayName(LangEmployee.UnitCode)]
        public virtual string UnitCode { get; set; }

        [HRDisplayName(LangEmployee.PositionCode)]
        public virtual string PositionCode { get; set; }

        [HRDisplayName(LangEmployee.GradeCode)]
        [NStringLength(8)]
        public virtual string GradeCode { get; set; }

        public virtual int? CountryCode { get; set; }

        public virtual string CityCode { get; set; }

        [HRDisplayName(LangEmployee.Qualifications)]
        public virtual string Qualifications { get; set; }

        [HRDisplayName(LangEmployee.JobDescription)]
        public virtual string JobDescription { get; set; }

        /// <summary>
        /// Nullable, so an unset count stays null instead of reading as zero.
        /// </summary>
        [HRDisplayName(LangEmployee.NumberOfCandidate)]
        public virtual int? NumberOfCandidate { get; set; }

        [HRDisplayName(LangEmployee.Gender)]
        public virtual GenderEnum? Gender { get; set; }

        [HRDisplayName(LangEmployee.Disable)]
        public virtual YesNoEnum? IsDisabilityAdvertisement { get; set; }

        /// <summary>
        /// Nullable YesNoEnum, so null means neither yes nor no has been chosen.
        /// </summary>
        [HRDisplayName(LangEmployee.Active)]
        public virtual YesNoEnum? Active { get; set; }

        public virtual int? NumberOfApplicant { get; set; }

        #endregion
    }
}
