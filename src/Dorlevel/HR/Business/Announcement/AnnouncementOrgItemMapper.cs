using Dorlevel.HR.DTO.Announcement;
using Dorlevel.HR.Entity.Common.Announcement;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DTO.Organization;
using System;
using Dorlevel.Framework.Service.Tenant;
namespace Dorlevel.HR.Business.Announcement
{
    public class AnnouncementOrgItemMapper
    {
        /// <summary>
        /// Converts an entity to a DTO. When withDetails is false, no organization lookups are
        /// made.
        /// </summary>
        public static AnnouncementOrgItemDTO GetDto(AnnouncementOrgItemEntity entity, Boolean withDetails = false)
        {
            OrganizationItemBusiness business = new OrganizationItemBusiness();

            // The generic copy runs first, then the six organization properties are set
            // explicitly.
            AnnouncementOrgItemDTO dto = GenericMapper<AnnouncementOrgItemEntity, AnnouncementOrgItemDTO>.GetDto(entity);

            // A lookup runs only when details are requested and the code is non-blank. Otherwise a
            // stub holding just the code is built, so the property is never null and even a blank
            // code survives the round trip.
            if(!String.IsNullOrWhiteSpace(entity.MainRegionCode) && withDetails == true )
            {
                dto.MainRegion = business.GetMainRegionByCode(entity.MainRegionCode);
            }
            else
            {
                dto.MainRegion = new MainRegionDTO() { Code = entity.MainRegionCode };
            }

            if (!String.IsNullOrWhiteSpace(entity.SubRegionCode) && withDetails == true)
            {
                dto.SubRegion = business.GetSubRegionByCode(entity.SubRegionCode);
            }
            else
            {                
                 dto.SubRegion = new SubRegionDTO() { Code = entity.SubRegionCode };
            }
        

            if (!String.IsNullOrWhiteSpace(entity.SectionCode) && withDetails == true)
            {
                dto.OrgSection = business.GetOrgSectionByCode(entity.SectionCode);
            }
            else
            {
                dto.OrgSection = new OrgSectionDTO() { Code = entity.SectionCode };
            }

          

            if (!String.IsNullOrWhiteSpace(entity.DepartmentCode) && withDetails == true)
            {
                dto.OrgDepartment = business.GetOrgDepartmentByCode(entity.DepartmentCode);
            }
            else
            {
                dto.OrgDepartment = new OrgDepartmentDTO() { Code = entity.DepartmentCode };
            }

          

            if (!String.IsNullOrWhiteSpace(entity.UnitCode) && withDetails == true)
            {
                dto.OrgUnit = business.GetOrgUnitByCode(entity.UnitCode);
            }
            else
            {
                dto.OrgUnit = new OrgUnitDTO() { Code = entity.UnitCode };
            }

            if (!String.IsNullOrWhiteSpace(entity.PositionCode) && withDetails == true)
            {
                dto.Position = business.GetPositionByCode(entity.PositionCode);
            }
            else
            {
                dto.Position = new PositionDTO() { Code = entity.PositionCode };
            }

            return dto;
        }

        public static AnnouncementOrgItemEntity GetEntity(AnnouncementOrgItemDTO dto)
        {
            AnnouncementOrgItemEntity entity = GenericMapper<AnnouncementOrgItemEntity, AnnouncementOrgItemDTO>.GetEntity(dto);

            // Every nested DTO must be non-null here, or this throws a NullReferenceException.
            // GetDto always sets all six, so its output maps back cleanly.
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
