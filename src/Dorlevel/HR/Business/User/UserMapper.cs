/*
 * Converts user lookup records between entity and DTO form. A generic mapper copies the matching
 * fields. The name is decrypted on the way to the DTO and encrypted on the way back. Six
 * organization codes become nested DTOs. When details are requested, each non-blank code is
 * resolved through one shared organization lookup; otherwise the nested DTO carries only the code.
 */
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.User;
using Dorlevel.HR.Entity.User;

namespace Dorlevel.HR.Business.User
{
    public class UserMapper
    {
        public static UserLookUpDTO LookUpEntityToDto(HRUserLookUpEntity entity, bool withDetails)
        {
            UserLookUpDTO dto = GenericMapper<HRUserLookUpEntity, UserLookUpDTO>.GetDto(entity);
            // The stored name is encrypted, so the copied value is decrypted after generic
            // mapping; LookUpDtoToEntity reverses this with DorlevelEncrypt.
            dto.Name = Dorlevel.Framework.Utils.NToolkit.Security.DorlevelDecrypt(dto.Name);

            // One business instance serves all six lookups and is disposed when the block ends.
            using (Organization.OrganizationItemBusiness organizationItemBusiness = new Organization.OrganizationItemBusiness())
            {
                // A lookup runs only when withDetails is true and the code is non-blank; a null or
                // blank code still yields a DTO holding that code.
                dto.MainRegion = (!string.IsNullOrWhiteSpace(entity.MainRegionCode) &&
                    withDetails == true) ? organizationItemBusiness.GetMainRegionByCode(entity.MainRegionCode) :
                new MainRegionDTO { Code = entity.MainRegionCode };

                dto.SubRegion = (!string.IsNullOrWhiteSpace(entity.SubRegionCode) &&
                    withDetails == true) ? organizationItemBusiness.GetSubRegionByCode(entity.SubRegionCode) :
                new SubRegionDTO { Code = entity.SubRegionCode };

                dto.OrgSection = (!string.IsNullOrWhiteSpace(entity.SectionCode) &&
                    withDetails == true) ? organizationItemBusiness.GetOrgSectionByCode(entity.SectionCode) :
                new OrgSectionDTO { Code = entity.SectionCode };

                dto.OrgDepartment = (!string.IsNullOrWhiteSpace(entity.DepartmentCode) &&
                    withDetails == true) ? organizationItemBusiness.GetOrgDepartmentByCode(entity.DepartmentCode) :
                new OrgDepartmentDTO { Code = entity.DepartmentCode };

                dto.OrgUnit = (!string.IsNullOrWhiteSpace(entity.UnitCode) &&
                    withDetails == true) ? organizationItemBusiness.GetOrgUnitByCode(entity.UnitCode) :
                new OrgUnitDTO { Code = entity.UnitCode };

                dto.Position = (!string.IsNullOrWhiteSpace(entity.PositionCode) &&
                    withDetails == true) ? organizationItemBusiness.GetPositionByCode(entity.PositionCode) :
                new PositionDTO { Code = entity.PositionCode };
            }

            return dto;
        }

        /// <summary>
        /// Each of the six nested DTOs must be non-null, because their Code values are read
        /// directly below.
        /// </summary>
        public static HRUserLookUpEntity LookUpDtoToEntity(UserLookUpDTO dto)
        {
            HRUserLookUpEntity entity = GenericMapper<HRUserLookUpEntity, UserLookUpDTO>.GetEntity(dto);
            entity.Name = Dorlevel.Framework.Utils.NToolkit.Security.DorlevelEncrypt(entity.Name);
            // The entity stores only the codes, so any resolved details in the nested DTOs are
            // dropped here.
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
