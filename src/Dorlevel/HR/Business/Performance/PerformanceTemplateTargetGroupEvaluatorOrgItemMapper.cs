using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Performance;

namespace Dorlevel.HR.Business.Performance
{
    /// <summary>
    /// Maps evaluator org items between DTO and entity. Each org level is stored as a flag plus an
    /// optional code. A set flag with a blank code means the level is taken from the employee, and
    /// a set flag with a code means a fixed item. A cleared flag means the level is not used.
    /// </summary>
    public class PerformanceTemplateTargetGroupEvaluatorOrgItemMapper
    {
        public static PerformanceTemplateTargetGroupEvaluatorOrgItemEntity GetEntity(PerformanceTemplateTargetGroupEvaluatorOrgItemDTO dto, bool withDetails = false)
        {
            var entity = GenericMapper<PerformanceTemplateTargetGroupEvaluatorOrgItemEntity, PerformanceTemplateTargetGroupEvaluatorOrgItemDTO>.GetEntity(dto);
            entity.EvaluatorTargetGroupId = dto.EvaluatorTargetGroupId;
            // Position must be non-null here, and its code is copied even when blank.
            entity.PositionCode = dto.Position.Code;
            // The employee option wins over a selected region and writes no code, so GetDto reads
            // it back as the employee option.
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
        public static PerformanceTemplateTargetGroupEvaluatorOrgItemDTO GetDto(PerformanceTemplateTargetGroupEvaluatorOrgItemEntity entity, bool withDetails = false)
        {
            var orgItemBusiness = new OrganizationItemBusiness();

            PerformanceTemplateTargetGroupEvaluatorOrgItemDTO dto = GenericMapper<PerformanceTemplateTargetGroupEvaluatorOrgItemEntity, PerformanceTemplateTargetGroupEvaluatorOrgItemDTO>.GetDto(entity);
            // A null entity yields the generic result with no org fields set.
            if (entity == null) return dto;
            // Decodes the flag/code pair, reporting the employee option only when the flag is set
            // and no code is stored. A row with UseMainRegion and code "R1" gives UseEmpMainRegion
            // false and MainRegion.Code "R1".
            dto.UseEmpMainRegion = entity.UseMainRegion && string.IsNullOrWhiteSpace(entity.MainRegionCode);

            // The lookup runs only with withDetails and a stored code. Otherwise a DTO holding
            // just the code is built, so MainRegion is never null after this, even when the code
            // is null.
            if (!string.IsNullOrWhiteSpace(entity.MainRegionCode) & withDetails)
            {
                dto.MainRegion = orgItemBusiness.GetMainRegionByCode(entity.MainRegionCode);
            }
            else
            {
                dto.MainRegion = new MainRegionDTO() { Code = entity.MainRegionCode };
            }
            dto.UseEmpSubRegion = entity.UseSubRegion && string.IsNullOrWhiteSpace(entity.SubRegionCode);
            if (!string.IsNullOrWhiteSpace(entity.SubRegionCode) & withDetails)
            {
                dto.SubRegion = orgItemBusiness.GetSubRegionByCode(entity.SubRegionCode);
            }
            else
            {
                dto.SubRegion = new SubRegionDTO() { Code = entity.SubRegionCode };
            }
            dto.UseEmpSection = entity.UseSection && string.IsNullOrWhiteSpace(entity.SectionCode);
            if (!string.IsNullOrWhiteSpace(entity.SectionCode) & withDetails)
            {
                dto.OrgSection = orgItemBusiness.GetOrgSectionByCode(entity.SectionCode);
            }
            else
            {
                dto.OrgSection = new OrgSectionDTO() { Code = entity.SectionCode };
            }
            dto.UseEmpDepartment = entity.UseDepartment && string.IsNullOrWhiteSpace(entity.DepartmentCode);
            if (!string.IsNullOrWhiteSpace(entity.DepartmentCode) & withDetails)
            {
                dto.OrgDepartment = orgItemBusiness.GetOrgDepartmentByCode(entity.DepartmentCode);
            }
            else
            {
                dto.OrgDepartment = new OrgDepartmentDTO() { Code = entity.DepartmentCode };
            }
            dto.UseEmpUnit = entity.UseUnit && string.IsNullOrWhiteSpace(entity.UnitCode);
            if (!string.IsNullOrWhiteSpace(entity.UnitCode) & withDetails)
            {
                dto.OrgUnit = orgItemBusiness.GetOrgUnitByCode(entity.UnitCode);
            }
            else
            {
                dto.OrgUnit = new OrgUnitDTO() { Code = entity.UnitCode };
            }
            if (!string.IsNullOrWhiteSpace(entity.PositionCode) & withDetails)
            {
                dto.Position = orgItemBusiness.GetPositionByCode(entity.PositionCode);
            }
            else
            {
                dto.Position = new PositionDTO() { Code = entity.PositionCode };
            }
            return dto;
        }
    }
}
