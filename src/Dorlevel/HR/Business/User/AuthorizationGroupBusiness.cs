/*
 * Manages authorization groups together with the objects and users linked to them. Each kind of
 * record is deleted by id, listed in pages through the base GetPageOf, read through the DAO and
 * turned into DTOs by its mapper, and written with SaveOrUpdate. Listings of objects and users are
 * limited to one group by adding an AuthGroupId criterion to the caller's filter. Groups are saved
 * by code: an existing group with the same code is updated rather than added.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.User;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.User;
using Dorlevel.HR.Entity.User;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DataAccess.Organization;
using System.Linq.Expressions;
using Dorlevel.Framework.Business;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.Business.User
{
  public class AuthorizationGroupBusiness : HrBaseBusiness
  {
    public void Delete(int authGroupId)
    {
      DeleteById<HRAuthorizationGroupEntity>(authGroupId);
    }

    public void DeleteObject(int authGroupObjId)
    {
      DeleteById<HRAuthGroupObjEntity>(authGroupObjId);
    }

    public void DeleteUser(int authGroupUserId)
    {
      DeleteById<HRAuthGroupUserEntity>(authGroupUserId);
    }

    public PageOf<AuthorizationGroupDTO> GetAuthGroups(FilterDTO filterDto, bool withObjects = false, bool withUsers = false)
    {
      return GetPageOf<HRAuthorizationGroupEntity, AuthorizationGroupDTO>(filterDto, null);
    }

    public PageOf<AuthorizationGroupObjDTO> GetAuthGroupObjects(FilterDTO filterDto, int authGrpId)
    {
      // ANDs an equality test on AuthGroupId onto whatever criteria the filter already carries, so
      // only links of group authGrpId are paged.
      filterDto.Criteria &= new NCriteria("AuthGroupId", NCrType.Equal, authGrpId, false);
      return GetPageOf<HRAuthGroupObjEntity, AuthorizationGroupObjDTO>(filterDto, typeof(AuthorizationGroupObjMapper));
    }

    public PageOf<AuthorizationGroupUserDTO> GetAuthGroupUsers(FilterDTO filterDto, int authGrpId)
    {
      filterDto.Criteria &= new NCriteria("AuthGroupId", NCrType.Equal, authGrpId, false);
      return GetPageOf<HRAuthGroupUserEntity, AuthorizationGroupUserDTO>(filterDto, typeof(AuthorizationGroupUserMapper));
    }

    public IList<HRAuthGroupUserEntity> GetAuthGroupUserByUserId(int authGrpId, int userId)
    {
      // Returns every link row matching both ids, so duplicate links for one user in one group all
      // come back.
      var result = BaseDAO.GetByExpression<HRAuthGroupUserEntity>(x => x.UserId == userId && x.AuthGroupId == authGrpId, 0);
      return result;
    }

    public AuthorizationGroupDTO GetById(int id, bool withDetails = false)
    {
      HRAuthorizationGroupEntity obj = AuthorizationGroupDAO.GetById(id);

      return AuthorizationGroupMapper.EntityToDto(obj);
    }

    public AuthorizationGroupDTO GetByCode(string code)
    {
      HRAuthorizationGroupEntity obj = AuthorizationGroupDAO.GetByCode(code);

      return AuthorizationGroupMapper.EntityToDto(obj);
    }

    public AuthorizationGroupObjDTO GetObjById(int id, bool withDetails = false)
    {
      HRAuthGroupObjEntity obj = AuthorizationGroupDAO.GetObjById(id);

      return AuthorizationGroupObjMapper.GetDto(obj, withDetails);
    }

    public bool Save(AuthorizationGroupDTO authGrpDto)
    {
      try
      {
        // Looks up the group by code first; an Id above 0 means a row exists, and copying its Id
        // makes SaveOrUpdate update that row instead of adding another with the same code.
        AuthorizationGroupDTO currentEntryDto = GetByCode(authGrpDto.Code);
        if (currentEntryDto.Id > 0)
        {
          authGrpDto.Id = currentEntryDto.Id;
        }

        HRAuthorizationGroupEntity authGroupEntity = AuthorizationGroupMapper.DtoToEntity(authGrpDto);
        BaseDAO.SaveOrUpdate(authGroupEntity);
       
        return true;
      }
      catch (Exception)
      {
        // Any failure in lookup, mapping or saving is reported only as false; the exception is
        // dropped.
        return false;
      }
    }

    public bool SaveObject(AuthorizationGroupObjDTO authGrpObjDto)
    {
      try
      {
        HRAuthGroupObjEntity authGrpObjEntity = AuthorizationGroupObjMapper.GetEntity(authGrpObjDto);
        BaseDAO.SaveOrUpdate(authGrpObjEntity);
        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }

    public bool SaveUser(AuthorizationGroupUserDTO authGrpUserDto)
    {
      // Unlike Save and SaveObject, there is no try/catch here: errors reach the caller, and true
      // is returned only when saving succeeds.
      HRAuthGroupUserEntity authGrpUserEntity = AuthorizationGroupUserMapper.GetEntity(authGrpUserDto);
      BaseDAO.SaveOrUpdate(authGrpUserEntity);
      return true;
    }
  }
}
