using Dorlevel.Framework.Core.Mapper;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.DTO.Mail;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Mail;

namespace Dorlevel.HR.Business.Mail
{
    /// <summary>
    /// Maps CcBcc organization items and employee details between entities and DTOs.
    /// </summary>
    public class CcBccOrgItemMapper
    {
        #region map
        /// <summary>
        /// For each organization level, a set Use flag with no code stands for the UseEmp option,
        /// and a set Use flag with a code stands for a fixed code. If UseEmp is true, any code on
        /// the DTO is dropped. A blank code with UseEmp false leaves the flag false.
        /// </summary>
        public static CcBccOrgItemEntity GetEntity(CcBccOrgItemDTO dto, bool withDetails = false)
        {
            var entity = GenericMapper<CcBccOrgItemEntity, CcBccOrgItemDTO>.GetEntity(dto);

            entity.CcBccId = dto.CcBccId;
            // dto.Position must not be null.
            entity.PositionCode = dto.Position.Code;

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

        public static CcBccOrgItemDTO GetDto(CcBccOrgItemEntity entity, bool withDetails = true)
        {
            var business = new Organization.OrganizationItemBusiness();

            // Mapping runs before the null check, so a null entity returns whatever GenericMapper
            // gives for null.
            var dto = GenericMapper<CcBccOrgItemEntity, CcBccOrgItemDTO>.GetDto(entity);
            if (entity == null)
                return dto;

            // Reverses GetEntity: UseEmp is true only when the flag is set and the code is blank.
            dto.UseEmpMainRegion = (entity.UseMainRegion && string.IsNullOrWhiteSpace(entity.MainRegionCode));
            // A lookup runs only with withDetails and a non-blank code, up to six lookups per
            // item. Otherwise a stub holding just the code is built.
            dto.MainRegion = (!string.IsNullOrWhiteSpace(entity.MainRegionCode) && withDetails) ?
                               business.GetMainRegionByCode(entity.MainRegionCode) : new MainRegionDTO { Code = entity.MainRegionCode };

            dto.UseEmpSubRegion = (entity.UseSubRegion && string.IsNullOrWhiteSpace(entity.SubRegionCode));
            dto.SubRegion = (!string.IsNullOrWhiteSpace(entity.SubRegionCode) && withDetails) ?
                             business.GetSubRegionByCode(entity.SubRegionCode) : new SubRegionDTO { Code = entity.SubRegionCode };

            dto.UseEmpSection = (entity.UseSection && string.IsNullOrWhiteSpace(entity.SectionCode));
            dto.OrgSection = (!string.IsNullOrWhiteSpace(entity.SectionCode) && withDetails) ?
                              business.GetOrgSectionByCode(entity.SectionCode) : new OrgSectionDTO { Code = entity.SectionCode };

            dto.UseEmpDepartment = (entity.UseDepartment && string.IsNullOrWhiteSpace(entity.DepartmentCode));
            dto.OrgDepartment = (!string.IsNullOrWhiteSpace(entity.DepartmentCode) && withDetails) ?
                                 business.GetOrgDepartmentByCode(entity.DepartmentCode) : new OrgDepartmentDTO { Code = entity.DepartmentCode };

            dto.UseEmpUnit = (entity.UseUnit && string.IsNullOrWhiteSpace(entity.UnitCode));
            dto.OrgUnit = (!string.IsNullOrWhiteSpace(entity.UnitCode) && withDetails) ?
                           business.GetOrgUnitByCode(entity.UnitCode) : new OrgUnitDTO { Code = entity.UnitCode };

            dto.Position = (!string.IsNullOrWhiteSpace(entity.PositionCode) && withDetails) ?
                            business.GetPositionByCode(entity.PositionCode) : new PositionDTO { Code = entity.PositionCode };

            return dto;
        }
        #endregion

        #region CcBccDetailMapper
        public static CcBccDetailEntity GetEntityForEmployee(CcBccDetailDTO dto)
        {
            var entity = GenericMapper<CcBccDetailEntity, CcBccDetailDTO>.GetEntity(dto);
            entity.CcBccId = dto.CcBccId;
            entity.EmployeeId = dto.Employee.Code;
            return entity;
        }

        public static CcBccDetailDTO GetDtoForEmployee(CcBccDetailEntity entity)
        {
            var dto = GenericMapper<CcBccDetailEntity, CcBccDetailDTO>.GetDto(entity);
            // Throws when EmployeeId is null. Each call loads one employee.
            dto.Employee = EmployeeBusiness.GetById(entity.EmployeeId.Value, true);
            return dto;
        }
        #endregion
    }

}
