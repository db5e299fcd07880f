using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Performance;

namespace Dorlevel.HR.Business.Performance
{
    public class PerformanceTemplateEvaluatorOrgItemMapper
    {
        /// <summary>
        /// Copies each organization level into a UseX flag plus an optional code. If neither the
        /// employee flag nor a non-blank code is given, UseX is left unset.
        /// </summary>
        public static PerformanceTemplateEvaluatorOrgItemEntity GetEntity(PerformanceTemplateEvaluatorOrgItemDTO dto,
            bool withDetails = false)
        {
            var entity = GenericMapper<PerformanceTemplateEvaluatorOrgItemEntity,
                PerformanceTemplateEvaluatorOrgItemDTO>.GetEntity(dto);
            entity.EvaluatorGroupId = dto.EvaluatorGroupId;
            // Precondition: dto.Position must be non-null, or this line throws.
            entity.PositionCode = dto.Position.Code;

            // The employee flag takes priority: when it is set, any explicit region code is
            // dropped and the code stays unset. UseX with a blank code means "use the employee's
            // own X", and UseX with a code means that specific item.
            if (dto.UseEmpMainRegion)
            {
                entity.UseMainRegion = true;
            }
            else if (dto.MainRegion != null && !string.IsNullOrWhiteSpace(dto.MainRegion.Code))
            {
                entity.UseMainRegion = true;
                entity.MainRegionCode = dto.MainRegion.Code;
            }

            if (dto.UseEmpSubRegion)
            {
                entity.UseSubRegion = true;
            }
            else if (dto.SubRegion != null && !string.IsNullOrWhiteSpace(dto.SubRegion.Code))
            {
                entity.UseSubRegion = true;
                entity.SubRegionCode = dto.SubRegion.Code;
            }

            if (dto.UseEmpSection)
            {
                entity.UseSection = true;
            }
            else if (dto.OrgSection != null && !string.IsNullOrWhiteSpace(dto.OrgSection.Code))
            {
                entity.UseSection = true;
                entity.SectionCode = dto.OrgSection.Code;
            }

            if (dto.UseEmpDepartment)
            {
                entity.UseDepartment = true;
            }
            else if (dto.OrgDepartment != null && !string.IsNullOrWhiteSpace(dto.OrgDepartment.Code))
            {
                entity.UseDepartment = true;
                entity.DepartmentCode = dto.OrgDepartment.Code;
            }

            if (dto.UseEmpUnit)
            {
                entity.UseUnit = true;
            }
            else if (dto.OrgUnit != null && !string.IsNullOrWhiteSpace(dto.OrgUnit.Code))
            {
                entity.UseUnit = true;
                entity.UnitCode = dto.OrgUnit.Code;
            }

            return entity;
        }

        public static PerformanceTemplateEvaluatorOrgItemDTO GetDto(PerformanceTemplateEvaluatorOrgItemEntity entity,
            bool withDetails = false)
        {
            var organizationItemBusiness = new Organization.OrganizationItemBusiness();
            var dto = GenericMapper<PerformanceTemplateEvaluatorOrgItemEntity, PerformanceTemplateEvaluatorOrgItemDTO>
                .GetDto(entity);
            // Returns before any entity field is read.
            if (entity == null)
                return dto;

            // This reverses the encoding from GetEntity: the employee flag is true only when
            // UseMainRegion is set and no code is stored.
            dto.UseEmpMainRegion = entity.UseMainRegion && string.IsNullOrWhiteSpace(entity.MainRegionCode);

            // Looked-up details are fetched only when withDetails is true and a code exists. That
            // is up to six lookups per item.
            if (!string.IsNullOrWhiteSpace(entity.MainRegionCode) && withDetails)
                dto.MainRegion = organizationItemBusiness.GetMainRegionByCode(entity.MainRegionCode);
            else
            {
                // A stub holding only the code, which may be null or blank, is assigned here, so
                // MainRegion is never left null.
                dto.MainRegion = new MainRegionDTO { Code = entity.MainRegionCode };
            }

            dto.UseEmpSubRegion = entity.UseSubRegion && string.IsNullOrWhiteSpace(entity.SubRegionCode);
            
            if (!string.IsNullOrWhiteSpace(entity.SubRegionCode) && withDetails)
                dto.SubRegion = organizationItemBusiness.GetSubRegionByCode(entity.SubRegionCode);
            else
            {
                dto.SubRegion = new SubRegionDTO { Code = entity.SubRegionCode };
            }

            dto.UseEmpSection = entity.UseSection && string.IsNullOrWhiteSpace(entity.SectionCode);
            if (!string.IsNullOrWhiteSpace(entity.SectionCode) && withDetails)
                dto.OrgSection = organizationItemBusiness.GetOrgSectionByCode(entity.SectionCode);
            else
            {
                dto.OrgSection = new OrgSectionDTO { Code = entity.SectionCode };
            }

            dto.UseEmpDepartment = entity.UseDepartment && string.IsNullOrWhiteSpace(entity.DepartmentCode);
            
            if (!string.IsNullOrWhiteSpace(entity.DepartmentCode) && withDetails)
                dto.OrgDepartment = organizationItemBusiness.GetOrgDepartmentByCode(entity.DepartmentCode);
            else
            {
                dto.OrgDepartment = new OrgDepartmentDTO { Code = entity.DepartmentCode };
            }

            dto.UseEmpUnit = entity.UseUnit && string.IsNullOrWhiteSpace(entity.UnitCode);
            if (!string.IsNullOrWhiteSpace(entity.UnitCode) && withDetails)
                dto.OrgUnit = organizationItemBusiness.GetOrgUnitByCode(entity.UnitCode);
            else
            {
                dto.OrgUnit = new OrgUnitDTO { Code = entity.UnitCode };
            }

            if (!string.IsNullOrWhiteSpace(entity.PositionCode) && withDetails)
                dto.Position = organizationItemBusiness.GetPositionByCode(entity.PositionCode);
            else
            {
                dto.Position = new PositionDTO { Code = entity.PositionCode };
            }

            return dto;
        }
    }
}
