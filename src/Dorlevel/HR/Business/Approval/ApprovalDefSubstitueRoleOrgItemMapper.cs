using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Approval;

namespace Dorlevel.HR.Business.Approval
{
    /// <summary>
    /// Maps approval step org items between DTO and entity. In the entity, a true UseX flag with a
    /// blank code means the employee's own unit at that level. A true flag with a code means that
    /// fixed unit. A false flag means the level is not used.
    /// </summary>
    public class ApprovalDefSubstitueRoleOrgItemMapper
    {

        /// <param name="dto">Servisden gelen reference tipindeki dto nesnesi</param>
        /// <param name="withDetails">dto-objesinin detaylarını geri dönülecek dto-objesine yazdırıp yazdırmama bilgisi.</param>
        public static ApprovalDefSubstitueRoleOrgItemEntity GetEntity(ApprovalDefStepsOrgItemDTO dto, bool withDetails = false)
        {
            var _entity = GenericMapper<ApprovalDefSubstitueRoleOrgItemEntity, ApprovalDefStepsOrgItemDTO>.GetEntity(dto);
            _entity.AppDefStepsId = dto.AppDefStepsId;
            // dto.Position is read without a null check, so callers must supply it.
            _entity.PositionCode = dto.Position.Code;

            // When UseEmpMainRegion is set, any selected region code is dropped, so the entity
            // reads back as the employee's own region.
            if (dto.UseEmpMainRegion)
                _entity.UseMainRegion = true;

            else // de ki : eger 'kendi bolgesi' kullanilmiyorsa 
                if (dto.MainRegion != null && !string.IsNullOrWhiteSpace(dto.MainRegion.Code))
                { 
                    _entity.UseMainRegion = true;
                    _entity.MainRegionCode = dto.MainRegion.Code; 
                }    // 'bu if'te de ki: sen eger kendi bolgesi kullanmiyorsan ve sectigin bolge da tanimsiz/bos degilse; tanimlidir, onay tanimi icin kullan.


            if (dto.UseEmpSubRegion)
                _entity.UseSubRegion = true;
            else
                if (dto.SubRegion != null && !string.IsNullOrWhiteSpace(dto.SubRegion.Code))
                {
                    _entity.UseSubRegion = true;
                    _entity.SubRegionCode = dto.SubRegion.Code;
                }


            if (dto.UseEmpSection)
                _entity.UseSection = true;
            else
                if (dto.OrgSection != null && !string.IsNullOrWhiteSpace(dto.OrgSection.Code))
                {
                    _entity.UseSection = true;
                    _entity.SectionCode= dto.OrgSection.Code;
                }


            if (dto.UseEmpDepartment)
                _entity.UseDepartment = true;
            else
                if (dto.OrgDepartment != null && !string.IsNullOrWhiteSpace(dto.OrgDepartment.Code))
                {
                    _entity.UseDepartment = true;
                    _entity.DepartmentCode = dto.OrgDepartment.Code;
                }


            if (dto.UseEmpUnit)
                _entity.UseUnit = true;
            else
                if (dto.OrgUnit != null && !string.IsNullOrWhiteSpace(dto.OrgUnit.Code))
                {
                    _entity.UseUnit = true;
                    _entity.UnitCode = dto.OrgUnit.Code;
                }

            return _entity;
        }



        public static ApprovalDefStepsOrgItemDTO GetDto(ApprovalDefSubstitueRoleOrgItemEntity entity, bool withDetails = false)
        {
            var positionBusiness = new Organization.OrganizationItemBusiness();

            var dto = GenericMapper<ApprovalDefSubstitueRoleOrgItemEntity, ApprovalDefStepsOrgItemDTO>.GetDto(entity);


            // A null entity returns the generic mapper's result as is, without the flags, codes or
            // position below.
            if (entity == null)
            {
                return dto;
            }


            // This is the inverse of GetEntity. UseMainRegion=true with MainRegionCode=null gives
            // UseEmpMainRegion=true. With code "R1" it gives false, and MainRegion carries "R1".
            // The other four levels below follow the same rule.
            dto.UseEmpMainRegion = entity.UseMainRegion && string.IsNullOrWhiteSpace(entity.MainRegionCode);

            // A lookup runs only when withDetails is set and the code is not blank. Otherwise a
            // DTO holding just the code, which may be null, is set, so MainRegion is never left
            // null here.
            if (!string.IsNullOrWhiteSpace(entity.MainRegionCode) && withDetails)
                dto.MainRegion = positionBusiness.GetMainRegionByCode(entity.MainRegionCode);
            else
                dto.MainRegion = new MainRegionDTO { Code = entity.MainRegionCode };


            dto.UseEmpSubRegion = entity.UseSubRegion && string.IsNullOrWhiteSpace(entity.SubRegionCode);

            if (!string.IsNullOrWhiteSpace(entity.SubRegionCode) && withDetails)
            {
                dto.SubRegion = positionBusiness.GetSubRegionByCode(entity.SubRegionCode);
            }
            else
                dto.SubRegion = new SubRegionDTO { Code = entity.SubRegionCode };


            dto.UseEmpSection =  entity.UseSection && string.IsNullOrWhiteSpace(entity.SectionCode);

            if (!string.IsNullOrWhiteSpace(entity.SectionCode) && withDetails)
            {
                dto.OrgSection = positionBusiness.GetOrgSectionByCode(entity.SectionCode);
            }
            else
                dto.OrgSection = new OrgSectionDTO { Code = entity.SectionCode };


            dto.UseEmpDepartment = entity.UseDepartment && string.IsNullOrWhiteSpace(entity.DepartmentCode);

            if (!string.IsNullOrWhiteSpace(entity.DepartmentCode) && withDetails)
            {
                    dto.OrgDepartment = positionBusiness.GetOrgDepartmentByCode(entity.DepartmentCode);
            }
            else
                dto.OrgDepartment = new OrgDepartmentDTO { Code = entity.DepartmentCode };



            dto.UseEmpUnit = entity.UseUnit && string.IsNullOrWhiteSpace(entity.UnitCode);

            if (!string.IsNullOrWhiteSpace(entity.UnitCode) && withDetails)
            {
                dto.OrgUnit = positionBusiness.GetOrgUnitByCode(entity.UnitCode);
            }
            else
                dto.OrgUnit = new OrgUnitDTO { Code = entity.UnitCode }; 
            

            // Position follows the same lookup-or-code-only rule as the org levels.
            if (!string.IsNullOrWhiteSpace(entity.PositionCode) && withDetails)
            {
                dto.Position = positionBusiness.GetPositionByCode(entity.PositionCode);
            }
            else
                dto.Position = new PositionDTO { Code = entity.PositionCode };


            return dto;
        }


    }
}
