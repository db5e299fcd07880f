using Dorlevel.HR.Business.Common;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Debit;

namespace Dorlevel.HR.Business.DebitTemplate
{
    public class DebitTemplateOrgItemMapper
    {

        /// <summary>
        /// A reference is looked up only when withDetails is true and its code is not blank.
        /// Otherwise a stub holding just the code, possibly null, is set. So the six reference
        /// properties are never null on the result, and withDetails costs up to six lookups.
        /// </summary>
        public static DebitTemplateOrgItemDTO GetDto(DebitTemplateOrgItemEntity entity, bool withDetails = false)
        {
            OrganizationItemBusiness orgItemBusiness = new OrganizationItemBusiness();
            
            var dto = GenericMapper<DebitTemplateOrgItemEntity, DebitTemplateOrgItemDTO>.GetDto(entity);

            if (!string.IsNullOrWhiteSpace(entity.MainRegionCode) && withDetails==true)
                dto.MainRegion = orgItemBusiness.GetMainRegionByCode(entity.MainRegionCode);
            else
                dto.MainRegion = new MainRegionDTO() { Code = entity.MainRegionCode };


            if (!string.IsNullOrWhiteSpace(entity.SubRegionCode) && withDetails == true)
                dto.SubRegion = orgItemBusiness.GetSubRegionByCode(entity.SubRegionCode);
            else
                dto.SubRegion = new SubRegionDTO() { Code = entity.SubRegionCode };

            if (!string.IsNullOrWhiteSpace(entity.SectionCode) && withDetails == true)
                dto.OrgSection = orgItemBusiness.GetOrgSectionByCode(entity.SectionCode);
            else
                dto.OrgSection = new OrgSectionDTO() { Code = entity.SectionCode };

            if (!string.IsNullOrWhiteSpace(entity.DepartmentCode) && withDetails == true)
                dto.OrgDepartment = orgItemBusiness.GetOrgDepartmentByCode(entity.DepartmentCode);
            else
                dto.OrgDepartment = new OrgDepartmentDTO() { Code = entity.DepartmentCode };

            if (!string.IsNullOrWhiteSpace(entity.UnitCode) && withDetails == true)
                dto.OrgUnit = orgItemBusiness.GetOrgUnitByCode(entity.UnitCode);
            else
                dto.OrgUnit = new OrgUnitDTO() { Code = entity.UnitCode };

            if (!string.IsNullOrWhiteSpace(entity.PositionCode) && withDetails == true)
                dto.Position = orgItemBusiness.GetPositionByCode(entity.PositionCode);
            else
                dto.Position = new PositionDTO() { Code = entity.PositionCode };


            return dto;
        }

        /// <summary>
        /// All six reference DTOs are dereferenced, so each must be non-null or this throws
        /// NullReferenceException; DTOs from GetDto always meet this. The codes are set after the
        /// generic mapping and override whatever it copied.
        /// </summary>
        public static DebitTemplateOrgItemEntity GetEntity(DebitTemplateOrgItemDTO dto)
        {
            var entity = GenericMapper<DebitTemplateOrgItemEntity, DebitTemplateOrgItemDTO>.GetEntity(dto);
            entity.MainRegionCode = dto.MainRegion.Code;
            entity.SubRegionCode = dto.SubRegion.Code;
            entity.SectionCode = dto.OrgSection.Code;
            entity.DepartmentCode = dto.OrgDepartment.Code;
            entity.UnitCode = dto.OrgUnit.Code;
            entity.PositionCode = dto.Position.Code;
            return entity;
        }
    }
}
