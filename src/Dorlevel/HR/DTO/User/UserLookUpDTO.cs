using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.User
{
    /// <summary>
    /// Reuses the CodeNameDTO slots: going by their captions, Code holds the user code, Name the
    /// employee name and Description the surname.
    /// </summary>
    public class UserLookUpDTO : CodeNameDTO, IHRDTO
    {
        [HRDisplayName(LangUser.UserCode)]
        public override int Code { get; set; }

        [HRDisplayName(LangEmployee.EmployeeName)]
        public override string Name { get; set; }

        [HRDisplayName(LangEmployee.EmployeeSurname)]
        public override string Description { get; set; }

        [HRDisplayName(LangEmployee.Company)]
        public virtual string Company { get; set; }
        [HRDisplayName(LangEmployee.UserName)]
        public virtual string DomainUserName { get; set; }

        /// <summary>
        /// EmployeeId is a non-nullable int here, so an absent employee shows as 0, unlike
        /// HrAdminUserDTO's int?.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeId)]
        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee.EmployeeCode)]
        public virtual string EmployeeCode { get; set; }

        /// <summary>
        /// The organisation lookups use the same _HR lookup keys as AuthorizationGroupObjDTO.
        /// </summary>
        [HRDisplayName(LangEmployee.MainRegion)]
        [NLookup("_MainRegionDTO_HR")]
        public virtual MainRegionDTO MainRegion { get; set; }

        
        [HRDisplayName(LangEmployee.SubRegion)]
        [NLookup("_SubRegionDTO_HR")]
        public virtual SubRegionDTO SubRegion { get; set; }

        [HRDisplayName(LangEmployee.OrgSection)]
        [NLookup("_OrgSectionDTO_HR")]
        public virtual OrgSectionDTO OrgSection { get; set; }

        [HRDisplayName(LangEmployee.OrgDepartment)]
        [NLookup("_OrgDepartmentDTO_HR")]
        public virtual OrgDepartmentDTO OrgDepartment { get; set; }

        
        [HRDisplayName(LangEmployee.OrgUnit)]
        [NLookup("_OrgUnitDTO_HR")]
        public virtual OrgUnitDTO OrgUnit { get; set; }

        [HRDisplayName(LangEmployee.TitleId)]
        [NLookup("_PositionDTO_HR")]
        public virtual PositionDTO Position { get; set; }
    }
}
