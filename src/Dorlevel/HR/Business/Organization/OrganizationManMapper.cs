using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Business.Employee;
namespace Dorlevel.HR.Business.Organization
{
    /// <summary>
    /// Maps between position-history entities and organization history DTOs, including the six
    /// organization levels that are stored as codes.
    /// </summary>
    public class OrganizationManMapper
    {
        /// <summary>
        /// withDetails false fills each level with a code-only DTO and does no lookups. True looks
        /// each level up by its code, but a blank code still gets a code-only DTO.
        /// </summary>
        public static OrgHistoryDTO GetDto(PositionHistoryEntity entity, bool withDetails = false)
        {
            OrgHistoryDTO dto = GenericMapper<PositionHistoryEntity, OrgHistoryDTO>.GetDto(entity);
            // Id is taken from PositionItemId, replacing whatever the generic mapper assigned.
            dto.Id = entity.PositionItemId;

            using (OrganizationItemBusiness genelBusiness = new OrganizationItemBusiness())
            {
                // A null, zero or negative EmployeeId leaves Employee unset.
                if (entity.EmployeeId != null)
                {
                    if (entity.EmployeeId > 0)
                    {
                        dto.Employee = EmployeeBusiness.GetById((int)entity.EmployeeId);
                    }
                }
                if (!string.IsNullOrWhiteSpace(entity.MainRegionCode) && withDetails != false)
                {
                    dto.MainRegion = genelBusiness.GetMainRegionByCode(entity.MainRegionCode);
                }
                else
                {
                    dto.MainRegion = new MainRegionDTO { Code = entity.MainRegionCode };
                }
                if (!string.IsNullOrWhiteSpace(entity.SubRegionCode) && withDetails != false)
                {
                    dto.SubRegion = genelBusiness.GetSubRegionByCode(entity.SubRegionCode);
                }
                else
                {
                    dto.SubRegion = new SubRegionDTO { Code = entity.SubRegionCode };
                }
                if (!string.IsNullOrWhiteSpace(entity.SectionCode) && withDetails != false)
                {
                    dto.OrgSection = genelBusiness.GetOrgSectionByCode(entity.SectionCode);
                }
                else
                {
                    dto.OrgSection = new OrgSectionDTO { Code = entity.SectionCode };
                }
                if (!string.IsNullOrWhiteSpace(entity.DepartmentCode) && withDetails != false)
                {
                    dto.OrgDepartment = genelBusiness.GetOrgDepartmentByCode(entity.DepartmentCode);
                }
                else
                {
                    dto.OrgDepartment = new OrgDepartmentDTO { Code = entity.DepartmentCode };
                }
                if (!string.IsNullOrWhiteSpace(entity.UnitCode) && withDetails != false)
                {
                    dto.OrgUnit = genelBusiness.GetOrgUnitByCode(entity.UnitCode);
                }
                else
                {
                    dto.OrgUnit = new OrgUnitDTO { Code = entity.UnitCode };
                }
                if (!string.IsNullOrWhiteSpace(entity.PositionCode) && withDetails != false)
                {
                    dto.Position = genelBusiness.GetPositionByCode(entity.PositionCode);
                }
                else
                {
                    dto.Position = new PositionDTO { Code = entity.PositionCode };
                }

            }
            return dto;
        }

        /// <summary>
        /// All six level DTOs must be non-null or a NullReferenceException is thrown. GetDto always
        /// sets all six, so its output can be mapped back here.
        /// </summary>
        public static PositionHistoryEntity GetEntity(OrgHistoryDTO dto)
        {
            PositionHistoryEntity entity = GenericMapper<PositionHistoryEntity, OrgHistoryDTO>.GetEntity(dto);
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
