using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Organization;

namespace Dorlevel.HR.DTO.Debit
{
    /// <summary>
    /// Attaches org and location fields to a template. Same shape as DocGroupOrgItemDTO. Only
    /// DebitTemplateId is marked required; every other field may be null.
    /// </summary>
    public class DebitTemplateOrgItemDTO : IHRDTO
    {
        public virtual int Id
        {
            get; set;
        }
        
        /// <summary>
        /// A non-nullable int, so an unset id arrives as 0 rather than null.
        /// </summary>
        [NRequired]
        public virtual int DebitTemplateId
        {
            get; set;
        }

        public virtual int? OrgCountryId
        {
            get; set;
        }

        /// <summary>
        /// City is a string code capped at 8 characters, while country, town and district are
        /// nullable int ids.
        /// </summary>
        [NStringLength(8)]
        public virtual string OrgCityCode
        {
            get; set;
        }

        public virtual int? OrgTownId
        {
            get; set;
        }

        public virtual int? OrgDistrictId
        {
            get; set;
        }
        [NLookup("_MainRegionDTO_HR")]
        [HRDisplayName(LangEmployee.L10146)]
        public virtual MainRegionDTO MainRegion
        {
            get; set;
        }
        [NLookup("_SubRegionDTO_HR")]
        [HRDisplayName(LangEmployee.L10245)]
        public virtual SubRegionDTO SubRegion
        {
            get; set;
        }
        [NLookup("_OrgSectionDTO_HR")]
        [HRDisplayName(LangEmployee.L10343)]
        public virtual OrgSectionDTO OrgSection
        {
            get; set;
        }
        [HRDisplayName(LangEmployee.L10066)]
        [NLookup("_OrgDepartmentDTO_HR")]
        public virtual OrgDepartmentDTO OrgDepartment
        {
            get; set;
        }
        [NLookup("_OrgUnitDTO_HR")]
        [HRDisplayName(LangEmployee.L10534)]
        public virtual OrgUnitDTO OrgUnit
        {
            get; set;
        }
        [HRDisplayName(LangEmployee.L10198)]

        [NLookup("_PositionDTO_HR")]
        public virtual PositionDTO Position
        {
            get; set;
        }

        /// <summary>
        /// Nullable, so rows may have no insert date.
        /// </summary>
        [HRDisplayName(LangHRCommon.L178)]
        public virtual DateTime? InsertDate
        {
            get; set;
        }
    }

}
