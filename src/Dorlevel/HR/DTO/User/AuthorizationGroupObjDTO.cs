using System;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.User
{
    /// <summary>
    /// One object row under an authorization group. Every location id and organisation lookup is
    /// optional.
    /// </summary>
    public class AuthorizationGroupObjDTO : IHRDTO
    {
        public virtual int Id { get; set; }

        [NRequired]
        public virtual int AuthGroupId { get; set; }

        /// <summary>
        /// ObjectTypeName is stored separately and is not derived from ObjectTypeId here.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangSurveyTest.ObjectType)]
        public virtual int ObjectTypeId { get; set; }

        public virtual string ObjectTypeName { get; set; }

        public virtual int? OrgCountryId { get; set; }

        /// <summary>
        /// NStringLength(8) limits OrgCityCode. Unlike the other location members, it is a string
        /// code rather than an int id.
        /// </summary>
        [NStringLength(8)]
        public virtual string OrgCityCode { get; set; }

        public virtual int? OrgTownId { get; set; }

        public virtual int? OrgDistrictId { get; set; }

        [HRDisplayName(LangEmployee.MainRegion)]
        [NLookup("_MainRegionDTO_HR")]
        public virtual MainRegionDTO MainRegion { get; set; }

        [NLookup("_SubRegionDTO_HR")]
        [HRDisplayName(LangEmployee.SubRegion)]
        public virtual SubRegionDTO SubRegion { get; set; }

        [HRDisplayName(LangEmployee.OrgSection)]
        [NLookup("_OrgSectionDTO_HR")]
        public virtual OrgSectionDTO OrgSection { get; set; }

        [HRDisplayName(LangEmployee.OrgDepartment)]
        [NLookup("_OrgDepartmentDTO_HR")]
        public virtual OrgDepartmentDTO OrgDepartment { get; set; }

        [NLookup("_OrgUnitDTO_HR")]
        [HRDisplayName(LangEmployee.OrgUnit)]
        public virtual OrgUnitDTO OrgUnit { get; set; }

        [HRDisplayName(LangEmployee.TitleId)]
        [NLookup("_PositionDTO_HR")]
        public virtual PositionDTO Position { get; set; }

        [HRDisplayName(LangHRCommon.OpertaionTime)]
        public virtual DateTime? InsertDate { get; set; }

    }
}
