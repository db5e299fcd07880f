using Dorlevel.HR.DTO.Document;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Common.Document;
using Dorlevel.HR.Business.Organization;

namespace Dorlevel.HR.Business.Document
{
    public class DocGroupOrgItemMapper
    {
        #region Public methods

        /// <summary>
        /// Each of the six organization codes becomes a nested DTO. The DTO is loaded in full only
        /// when withDetails is true and the code is not blank. Otherwise it is a stub holding just
        /// the code, which may be null or blank. Because every nested DTO is always set, GetEntity
        /// can read each .Code.
        /// </summary>
        public static DocGroupOrgItemDTO GetDto(DocGroupOrgItemEntity entity, bool withDetails = false)
        {
            // Created on every call, even when withDetails is false and no lookup happens.
            var organizationBusiness = new OrganizationItemBusiness();
            DocGroupOrgItemDTO dto = GenericMapper<DocGroupOrgItemEntity, DocGroupOrgItemDTO>.GetDto(entity);

            if (!string.IsNullOrWhiteSpace(entity.MainRegionCode) && withDetails==true)
                dto.MainRegion = organizationBusiness.GetMainRegionByCode(entity.MainRegionCode);
            else
                dto.MainRegion = new MainRegionDTO { Code = entity.MainRegionCode };

            if (!string.IsNullOrWhiteSpace(entity.SubRegionCode) && withDetails == true)
                dto.SubRegion = organizationBusiness.GetSubRegionByCode(entity.SubRegionCode);
            else
                dto.SubRegion = new SubRegionDTO { Code = entity.SubRegionCode };

            

            if (!string.IsNullOrWhiteSpace(entity.SectionCode) && withDetails == true)
                dto.OrgSection = organizationBusiness.GetOrgSectionByCode(entity.SectionCode);
            else
                dto.OrgSection = new OrgSectionDTO { Code = entity.SectionCode };
            

            if (!string.IsNullOrWhiteSpace(entity.DepartmentCode) && withDetails == true)
                dto.OrgDepartment = organizationBusiness.GetOrgDepartmentByCode(entity.DepartmentCode);
            else
                dto.OrgDepartment = new OrgDepartmentDTO { Code = entity.DepartmentCode };
            

            if (!string.IsNullOrWhiteSpace(entity.UnitCode) && withDetails == true)
                dto.OrgUnit = organizationBusiness.GetOrgUnitByCode(entity.UnitCode);
            else
                dto.OrgUnit = new OrgUnitDTO { Code = entity.UnitCode };
            

            if (!string.IsNullOrWhiteSpace(entity.PositionCode) && withDetails == true)
                dto.Position = organizationBusiness.GetPositionByCode(entity.PositionCode);
            else
                dto.Position = new PositionDTO { Code = entity.PositionCode };

            return dto;
        }

        /// <summary>
        /// All six nested DTOs must be non-null, or reading .Code throws NullReferenceException.
        /// DTOs built by GetDto always satisfy this.
        /// </summary>
        public static DocGroupOrgItemEntity GetEntity(DocGroupOrgItemDTO dto)
        {
            DocGroupOrgItemEntity entity = GenericMapper<DocGroupOrgItemEntity, DocGroupOrgItemDTO>.GetEntity(dto);

            // The flat code columns are taken from the nested DTOs' Code, so a stub DTO is enough
            // to save.
            entity.MainRegionCode = dto.MainRegion.Code;
            entity.SubRegionCode = dto.SubRegion.Code;
            entity.SectionCode = dto.OrgSection.Code;
            entity.DepartmentCode = dto.OrgDepartment.Code;
            entity.UnitCode = dto.OrgUnit.Code;
            entity.PositionCode = dto.Position.Code;

            return entity;
        }

        #endregion
    }
}
