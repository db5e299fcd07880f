using Dorlevel.Framework.DTO;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Enums.Approval;

namespace Dorlevel.HR.Business.Approval
{
    public class ApprovalDefStepsOrgItemMapper
    {
        /// <summary>
        /// Each org level has two modes: UseEmp* stores the flag with no code, meaning the
        /// employee's own item, while a chosen item stores the flag plus its code. GetDto reverses
        /// this split.
        /// </summary>
        public static Dorlevel.HR.Entity.Approval.ApprovalDefStepsOrgItemEntity GetEntity(ApprovalDefStepsOrgItemDTO dto, bool withDetails = false)
        {
            Dorlevel.HR.Entity.Approval.ApprovalDefStepsOrgItemEntity entity = GenericMapper<Dorlevel.HR.Entity.Approval.ApprovalDefStepsOrgItemEntity, ApprovalDefStepsOrgItemDTO>.GetEntity(dto);

            entity.AppDefStepsId = dto.AppDefStepsId;
            // dto.Position must be non-null, because it is dereferenced here without the checks
            // the other levels get.
            entity.PositionCode = dto.Position.Code;

            // When neither UseEmpMainRegion nor a non-blank code is given, UseMainRegion and
            // MainRegionCode keep whatever the generic mapper produced. The same holds for each
            // level below.
            if (dto.UseEmpMainRegion)
                entity.UseMainRegion = true;
            else if (dto.MainRegion != null && !string.IsNullOrWhiteSpace(dto.MainRegion.Code))
            {
                entity.UseMainRegion = true;
                entity.MainRegionCode = dto.MainRegion.Code;
            }

            if (dto.UseEmpSubRegion)
                entity.UseSubRegion = true;
            else if (dto.SubRegion != null && !string.IsNullOrWhiteSpace(dto.SubRegion.Code))
            {
                entity.UseSubRegion = true;
                entity.SubRegionCode = dto.SubRegion.Code;
            }

            if (dto.UseEmpSection)
                entity.UseSection = true;
            else if (dto.OrgSection != null && !string.IsNullOrWhiteSpace(dto.OrgSection.Code))
            {
                entity.UseSection = true;
                entity.SectionCode = dto.OrgSection.Code;
            }

            if (dto.UseEmpDepartment)
                entity.UseDepartment = true;
            else if (dto.OrgDepartment != null && !string.IsNullOrWhiteSpace(dto.OrgDepartment.Code))
            {
                entity.UseDepartment = true;
                entity.DepartmentCode = dto.OrgDepartment.Code;
            }

            if (dto.UseEmpUnit)
                entity.UseUnit = true;
            else if (dto.OrgUnit != null && !string.IsNullOrWhiteSpace(dto.OrgUnit.Code))
            {
                entity.UseUnit = true;
                entity.UnitCode = dto.OrgUnit.Code;
            }

            return entity;
        }

        public static ApprovalDefStepsOrgItemDTO GetDto(Dorlevel.HR.Entity.Approval.ApprovalDefStepsOrgItemEntity entity, bool withDetails = false)
        {
            HR.Business.Organization.OrganizationItemBusiness organizationItemBusiness = new HR.Business.Organization.OrganizationItemBusiness();
            ApprovalDefStepsOrgItemDTO dto = GenericMapper<Dorlevel.HR.Entity.Approval.ApprovalDefStepsOrgItemEntity, ApprovalDefStepsOrgItemDTO>.GetDto(entity);
            // A null entity returns the generic mapper's result as is, without the org-level
            // fields.
            if (entity == null) return dto;

            // UseEmp* is true only when the flag is set and the code is blank. Example:
            // UseMainRegion true with code blank gives UseEmpMainRegion true; a non-blank code
            // gives false.
            dto.UseEmpMainRegion = entity.UseMainRegion && string.IsNullOrWhiteSpace(entity.MainRegionCode);
            // Lookups run only when withDetails is true and a code is present. Otherwise the level
            // gets a placeholder DTO holding just the code, which may be null or blank.
            if (!string.IsNullOrWhiteSpace(entity.MainRegionCode) && withDetails != false)
            {
                dto.MainRegion = organizationItemBusiness.GetMainRegionByCode(entity.MainRegionCode);
            }
            else
            {
                dto.MainRegion = new Dorlevel.HR.DTO.Organization.MainRegionDTO()
                {
                    Code = entity.MainRegionCode,
                };
            }

            dto.UseEmpSubRegion = entity.UseSubRegion && string.IsNullOrWhiteSpace(entity.SubRegionCode);
            if (!string.IsNullOrWhiteSpace(entity.SubRegionCode) && withDetails != false)
            {
                dto.SubRegion = organizationItemBusiness.GetSubRegionByCode(entity.SubRegionCode);
            }
            else
            {
                dto.SubRegion = new Dorlevel.HR.DTO.Organization.SubRegionDTO()
                {
                    Code = entity.SubRegionCode,
                };
            }

            dto.UseEmpSection = entity.UseSection && string.IsNullOrWhiteSpace(entity.SectionCode);
            if (!string.IsNullOrWhiteSpace(entity.SectionCode) && withDetails != false)
            {
                dto.OrgSection = organizationItemBusiness.GetOrgSectionByCode(entity.SectionCode);
            }
            else
            {
                dto.OrgSection = new Dorlevel.HR.DTO.Organization.OrgSectionDTO()
                {
                    Code = entity.SectionCode,
                };
            }

            dto.UseEmpDepartment = entity.UseDepartment && string.IsNullOrWhiteSpace(entity.DepartmentCode);
            if (!string.IsNullOrWhiteSpace(entity.DepartmentCode) && withDetails != false)
            {
                dto.OrgDepartment = organizationItemBusiness.GetOrgDepartmentByCode(entity.DepartmentCode);
            }
            else
            {
                dto.OrgDepartment = new Dorlevel.HR.DTO.Organization.OrgDepartmentDTO()
                {
                    Code = entity.DepartmentCode,
                };
            }

            dto.UseEmpUnit = entity.UseUnit && string.IsNullOrWhiteSpace(entity.UnitCode);
            if (!string.IsNullOrWhiteSpace(entity.UnitCode) && withDetails != false)
            {
                dto.OrgUnit = organizationItemBusiness.GetOrgUnitByCode(entity.UnitCode);
            }
            else
            {
                dto.OrgUnit = new Dorlevel.HR.DTO.Organization.OrgUnitDTO()
                {
                    Code = entity.UnitCode,
                };
            }

            // Position has no employee-derived mode, so only the lookup-or-placeholder choice
            // applies.
            if (!string.IsNullOrWhiteSpace(entity.PositionCode) && withDetails != false)
            {
                dto.Position = organizationItemBusiness.GetPositionByCode(entity.PositionCode);
            }
            else
            {
                dto.Position = new Dorlevel.HR.DTO.Organization.PositionDTO()
                {
                    Code = entity.PositionCode,
                };
            }


            return dto;
        }
    }
}
