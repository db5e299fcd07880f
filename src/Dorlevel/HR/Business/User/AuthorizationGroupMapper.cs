using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.User;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.User;

namespace Dorlevel.HR.Business.User
{
  public class AuthorizationGroupMapper
  {
    public static AuthorizationGroupDTO EntityToDto(HRAuthorizationGroupEntity entity)
    {
      var to = GenericMapper<HRAuthorizationGroupEntity, AuthorizationGroupDTO>.GetDto(entity);
      return to;
    }

    public static HRAuthorizationGroupEntity DtoToEntity(AuthorizationGroupDTO dto)
    {
      var to = GenericMapper<HRAuthorizationGroupEntity, AuthorizationGroupDTO>.GetEntity(dto);
      return to;
    }
  }

  public class AuthorizationGroupObjMapper
  {
    /// <summary>
    /// Organization lookups run only when withDetails is true and the code is non-blank. Otherwise
    /// each member is a stub that holds just the code. All six members are always non-null.
    /// </summary>
    public static AuthorizationGroupObjDTO GetDto(HRAuthGroupObjEntity entity, bool withDetails = false)
    {
      var orgBusiness = new Organization.OrganizationItemBusiness();
      AuthorizationGroupObjDTO to = GenericMapper<HRAuthGroupObjEntity, AuthorizationGroupObjDTO>.GetDto(entity);

      if (!string.IsNullOrWhiteSpace(entity.MainRegionCode) && withDetails)
        to.MainRegion = orgBusiness.GetMainRegionByCode(entity.MainRegionCode);
      else
        to.MainRegion = new MainRegionDTO { Code = entity.MainRegionCode };

      if (!string.IsNullOrWhiteSpace(entity.SubRegionCode) && withDetails)
        to.SubRegion = orgBusiness.GetSubRegionByCode(entity.SubRegionCode);
      else
        to.SubRegion = new SubRegionDTO { Code = entity.SubRegionCode };

      if (!string.IsNullOrWhiteSpace(entity.SectionCode) && withDetails)
        to.OrgSection = orgBusiness.GetOrgSectionByCode(entity.SectionCode);
      else
        to.OrgSection = new OrgSectionDTO { Code = entity.SectionCode };

      if (!string.IsNullOrWhiteSpace(entity.DepartmentCode) && withDetails)
        to.OrgDepartment = orgBusiness.GetOrgDepartmentByCode(entity.DepartmentCode);
      else
        to.OrgDepartment = new OrgDepartmentDTO { Code = entity.DepartmentCode };

      if (!string.IsNullOrWhiteSpace(entity.UnitCode) && withDetails)
        to.OrgUnit = orgBusiness.GetOrgUnitByCode(entity.UnitCode);
      else
        to.OrgUnit = new OrgUnitDTO { Code = entity.UnitCode };

      if (!string.IsNullOrWhiteSpace(entity.PositionCode) && withDetails)
        to.Position = orgBusiness.GetPositionByCode(entity.PositionCode);
      else
        to.Position = new PositionDTO { Code = entity.PositionCode };

      // Enum.GetName returns null when ObjectTypeId is not a defined ObjectTypeEnum value.
      to.ObjectTypeName = System.Enum.GetName(typeof(ObjectTypeEnum), to.ObjectTypeId);


      return to;
    }

    /// <summary>
    /// All six nested DTOs must be non-null. GetDto always sets them, so its output round-trips.
    /// </summary>
    public static HRAuthGroupObjEntity GetEntity(AuthorizationGroupObjDTO dto)
    {
      HRAuthGroupObjEntity to = GenericMapper<HRAuthGroupObjEntity, AuthorizationGroupObjDTO>.GetEntity(dto);

      to.MainRegionCode = dto.MainRegion.Code;
      to.SubRegionCode = dto.SubRegion.Code;
      to.SectionCode = dto.OrgSection.Code;
      to.DepartmentCode = dto.OrgDepartment.Code;
      to.UnitCode = dto.OrgUnit.Code;
      to.PositionCode = dto.Position.Code;
      
      return to;
    }
  }

  public class AuthorizationGroupUserMapper
  {
    public static AuthorizationGroupUserDTO GetDto(HRAuthGroupUserEntity entity, bool withDetails = false)
    {
      // One UserBusiness is created per call and disposed before returning.
      using (var userBusiness = new UserBusiness())
      {
        var to = GenericMapper<HRAuthGroupUserEntity, AuthorizationGroupUserDTO>.GetDto(entity);

        to.User = userBusiness.GetByCode<HRUserLookUpEntity, UserLookUpDTO>(entity.UserId);
        // Throws if GetByCode finds no user, because to.User is then dereferenced.
        to.User.Name = Dorlevel.Framework.Utils.NToolkit.Security.DorlevelDecrypt(to.User.Name);

        return to;
      }
    }

    public static HRAuthGroupUserEntity GetEntity(AuthorizationGroupUserDTO dto)
    {
      var to = GenericMapper<HRAuthGroupUserEntity, AuthorizationGroupUserDTO>.GetEntity(dto);

      // An explicit CompanyCode is kept. Only a blank one is filled from CompanyHelper.
      if (string.IsNullOrWhiteSpace(to.CompanyCode))
      {
        to.CompanyCode = Dorlevel.HR.Lib.Helpers.Company.CompanyHelper.GetCompanyName();
      }

      // Overrides any UserId set by the generic mapping. dto.User must be non-null.
      to.UserId = dto.User.Code;

      return to;
    }
  }
}
