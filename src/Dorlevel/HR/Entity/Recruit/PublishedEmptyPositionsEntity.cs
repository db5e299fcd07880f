using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Flattened row joining an org history entry to its announcement and request form, with codes
    /// and names copied in. It has no Id of its own and no stamp fields.
    /// </summary>
    [NLocalized(LangEmployeeEnum.ResourceKeys.ResRecruit), EntityState(EntityState.Staging)]
    public class PublishedEmptyPositionsEntity : NEntity
    {
        /// <summary>
        /// OrgHistoryId alone forms the EID, so rows for one org history under different
        /// announcements share an EID.
        /// </summary>
        public virtual int OrgHistoryId { get; set; }

        public virtual int AnnRelationId { get; set; }

        public virtual int AnnPublishId { get; set; }

        public virtual int AnnId { get; set; }

        public virtual int PerRequestFormId { get; set; }

        /// <summary>
        /// Nullable, unlike the ids above, so a row may carry no publish count.
        /// </summary>
        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResPublishCountName)]
        public virtual int? PublishPersonnelCount { get; set; }

        /// <summary>
        /// Codes are capped at 8 characters and names at 100.
        /// </summary>
        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResMainRegionCode), NStringLength(8)]
        public virtual string MainRegionCode { get; set; }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResMainRegionName), NStringLength(100)]
        public virtual string MainRegionName { get; set; }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResSubRegionCode), NStringLength(8)]
        public virtual string SubRegionCode { get; set; }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResSubName), NStringLength(100)]
        public virtual string SubRegionName { get; set; }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResDepartmentCode), NStringLength(8)]
        public virtual string DepartmentCode { get; set; }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResDepartmentName), NStringLength(100)]
        public virtual string DepartmentName { get; set; }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResSectionCode), NStringLength(8)]
        public virtual string SectionCode { get; set; }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResSectionName), NStringLength(100)]
        public virtual string SectionName { get; set; }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResPositionCode), NStringLength(8)]
        public virtual string PositionCode { get; set; }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResPositionName), NStringLength(100)]
        public virtual string PositionName { get; set; }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResUnitCode), NStringLength(8)]
        public virtual string UnitCode { get; set; }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResUnitName), NStringLength(100)]
        public virtual string UnitName { get; set; }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResGradeCode), NStringLength(8)]
        public virtual string GradeCode { get; set; }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResGradeName), NStringLength(100)]
        public virtual string GradeName { get; set; }

        /// <summary>
        /// CountryCode and CityCode carry no length cap, unlike the other codes.
        /// </summary>
        [HRDisplayName(LangHRCommonEnum.ResourceKeys.ResCountryCode)]
        public virtual string CountryCode { get; set; }

        [HRDisplayName(LangHRCommonEnum.ResourceKeys.ResCountryName), NStringLength(100)]
        public virtual string CountryName { get; set; }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResCity)]
        public virtual string CityCode { get; set; }

        /// <summary>
        /// CityName is capped at 50, not the 100 used for the other names.
        /// </summary>
        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResName), NStringLength(50)]
        public virtual string CityName { get; set; }

        public override string EID
        {
            get { return OrgHistoryId.ToString(); }
        }
    }
}
