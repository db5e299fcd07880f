/*
 * Stores and queries users, groups, access rights and the link rows between them through
 * NHibernate HQL. Each query names its entities by the full type name that the virtual
 * Get…EntityType methods return, so a subclass can swap in its own entity classes for every query
 * and Activator call. Reads and HQL writes each open their own NPersister; bulk deletes call
 * Commit, while single-entity saves and updates go through BaseDAO. The add methods check for an
 * existing link before inserting one. The delete methods remove link rows before the parent row.
 */
using Dorlevel.Framework.Basic.Security.Authorization2;
using Dorlevel.Framework.Basic.Security.Authorization2.Base;
using Dorlevel.Framework.Core.Basic.Security.Account;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Authorization2;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Hibernate.Transformers;
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using NHibernate;
using NHibernate.Transform;
using NHibernate.Type;
using IUser = Dorlevel.Framework.Entity.Authorization2.Base.IUser;
using IGroup = Dorlevel.Framework.Entity.Authorization2.Base.IGroup;
using IAccessRight = Dorlevel.Framework.Entity.Authorization2.Base.IAccessRight;
using IAccessRightType = Dorlevel.Framework.Entity.Authorization2.Base.IAccessRightType;
using IUserGroup = Dorlevel.Framework.Entity.Authorization2.Base.IUserGroup;
using IGroupRight = Dorlevel.Framework.Entity.Authorization2.Base.IGroupRight;

namespace Dorlevel.Framework.Core.Security.Authorization2
{
  public class DefaultAuthorizationProvider : IAuthorizationProvider
  {
    /// <summary>
    /// GetSessionKey returns this value unless a subclass overrides that method.
    /// </summary>
    const string USER_RIGHTS_KEY = "__UserAccessRights__";

    /// <summary>
    /// These default entity classes are read only through the virtual getters below, never directly
    /// by the queries.
    /// </summary>
    Type _userType = typeof(UserEntity);
    Type _groupType = typeof(GroupEntity);
    Type _userGroupType = typeof(UserGroupEntity);
    Type _accessRightType = typeof(AccessRightEntity);
    Type _accessRightTypeType = typeof(AccessRightTypeEntity);
    Type _groupAccessRightType = typeof(GroupRightEntity);
    Type _accessRight2TypeType = typeof(AccessRight2TypeEntity);
    public DefaultAuthorizationProvider()
    { }

    /// <summary>
    /// Override point: any type returned here is used as the HQL entity name and passed to
    /// Activator.CreateInstance, so it needs a public parameterless constructor.
    /// </summary>
    protected virtual Type GetUserEntityType()
    {
      return _userType;
    }

    protected virtual Type GetGroupEntityType()
    {
      return _groupType;
    }

    protected virtual Type GetUserGroupEntityType()
    {
      return _userGroupType;
    }

    protected virtual Type GetAccessRightEntityType()
    {
      return _accessRightType;
    }

    protected virtual Type GetAccessRightTypeEntityType()
    {
      return _accessRightTypeType;
    }

    protected virtual Type GetGroupRightEntityType()
    {
      return _groupAccessRightType;
    }

    protected virtual Type GetAccessRight2TypeType()
    {
      return _accessRight2TypeType;
    }

    /// <summary>
    /// HQL accepts a mapped class's full name as its entity name, which is why FullName rather than
    /// Name is used.
    /// </summary>
    private String UserEntityName
    {
      get
      {
        return GetUserEntityType().FullName;
      }
    }

    private String GroupEntityName
    {
      get
      {
        return GetGroupEntityType().FullName;
      }
    }

    private String AccessRightEntityName
    {
      get
      {
        return GetAccessRightEntityType().FullName;
      }
    }

    private String AccessRightTypeEntityName
    {
      get
      {
        return GetAccessRightTypeEntityType().FullName;
      }
    }

    private String UserGroupEntityName
    {
      get
      {
        return GetUserGroupEntityType().FullName;
      }
    }

    private String GroupRightEntityName
    {
      get
      {
        return GetGroupRightEntityType().FullName;
      }
    }

    private String AccessRight2TypeEntityName
    {
      get
      {
        return GetAccessRight2TypeType().FullName;
      }
    }

    /// <summary>
    /// Counts the membership rows for this exact pair. For example, a count of 1 means the user is
    /// already in the group, and AddUserToGroup then skips the insert.
    /// </summary>
    private bool UserGroupExists(int userId, int groupId)
    {
      var sql = String.Format("select count(*) from {0} ug where ug.UserId=:userId and ug.GroupId=:groupId", UserGroupEntityName);
      using (var persister = new NPersister())
      {
        // count(*) comes back as a boxed object; Convert.ToInt64 turns any numeric box into a long
        // before the comparison.
        long c = Convert.ToInt64(persister.CreateQuery(sql)
                                          .SetParameter<int>("userId", userId)
                                          .SetParameter<int>("groupId", groupId)
                                          .UniqueResult());
        return (c > 0);
      }
    }

    /// <summary>
    /// Same count pattern as UserGroupExists, applied to the group-right link table; AddAccessRight
    /// uses it.
    /// </summary>
    private bool GroupAccessRightExist(int groupId, int accessRightId)
    {
      var sql = String.Format("select count(*) from {0} gr where gr.GroupId=:groupId and gr.RightId=:rightId", GroupRightEntityName);
      using (var persister = new NPersister())
      {
        long c = Convert.ToInt64(persister.CreateQuery(sql)
                                          .SetParameter<int>("groupId", groupId)
                                          .SetParameter<int>("rightId", accessRightId)
                                          .UniqueResult());
        return (c > 0);
      }
    }

    public void SaveUser(IUser user)
    {
      // The cast throws InvalidCastException when the given IUser is not an NEntity.
      BaseDAO.Save((NEntity)user);
    }

    public void SaveGroup(IGroup group)
    {
      BaseDAO.Save((NEntity)group);
    }

    public void UpdateUser(IUser user)
    {
      BaseDAO.Update((NEntity)user);
    }

    public void UpdateGroup(IGroup group)
    {
      BaseDAO.Update((NEntity)group);
    }

    /// <summary>
    /// Memberships go first, so no user-group row is left that refers to the removed user. Both
    /// bulk deletes run on one persister before the single Commit.
    /// </summary>
    public void DeleteUser(IUser user)
    {
      var deleteUserGroupsHQL = String.Format("Delete from {0} ug where ug.UserId = :userId", UserGroupEntityName);
      var deleteUserHQL = String.Format("Delete from {0} u where u.Id=:userId", UserEntityName);
      using (var persister = new NPersister())
      {
        persister.CreateQuery(deleteUserGroupsHQL).SetParameter("userId", user.Id).ExecuteUpdate();
        persister.CreateQuery(deleteUserHQL).SetParameter("userId", user.Id).ExecuteUpdate();
        persister.Commit();
      }
    }

    /// <summary>
    /// The order is memberships, then group-right links, then the group row, so neither link table
    /// keeps rows for a deleted group.
    /// </summary>
    public void DeleteGroup(IGroup group)
    {
      var deleteUserGroupHQL = String.Format("Delete from {0} ug where ug.GroupId = :groupId", UserGroupEntityName);
      var deleteGroupAccessRightHQL = String.Format("Delete from {0} gr where gr.GroupId = :groupId", GroupRightEntityName);
      var deleteGroupHQL = String.Format("Delete from {0} g where g.Id=:groupId", GroupEntityName);
      using (var persister = new NPersister())
      {
        persister.CreateQuery(deleteUserGroupHQL).SetParameter("groupId", group.Id).ExecuteUpdate();
        persister.CreateQuery(deleteGroupAccessRightHQL).SetParameter("groupId", group.Id).ExecuteUpdate();
        persister.CreateQuery(deleteGroupHQL).SetParameter("groupId", group.Id).ExecuteUpdate();
        persister.Commit();
      }
    }

    public virtual IUser CreateUserEntity()
    {
      // The cast fails if an overridden GetUserEntityType returns a type that does not implement
      // IUser.
      return (IUser)Activator.CreateInstance(GetUserEntityType());
    }

    public virtual IGroup CreateGroupEntity()
    {
      return (IGroup)Activator.CreateInstance(GetGroupEntityType());
    }

    /// <summary>
    /// ToArray runs inside the using block, so the list is loaded before the persister is disposed.
    /// </summary>
    public virtual IUser[] GetUsers()
    {
      using (var persister = new NPersister())
      {
        String str = "from " + UserEntityName;
        return persister.CreateQuery(str).List<IUser>().ToArray();
      }
    }

    public virtual IGroup[] GetGroups()
    {
      using (var persister = new NPersister())
      {
        String str = "from " + GroupEntityName;
        return persister.CreateQuery(str).List<IGroup>().ToArray();
      }
    }

    public virtual IAccessRightType[] GetAccessRightTypes()
    {
      using (var persister = new NPersister())
      {
        return persister.CreateQuery(String.Format("select art from {0} art", AccessRightTypeEntityName))
      .List<IAccessRightType>().ToArray();
      }
    }

    /// <summary>
    /// The filter hook runs before either query. When types is empty, all rights are returned;
    /// otherwise only rights with at least one type id in the list are returned.
    /// </summary>
    public virtual IAccessRight[] GetAccessRights(int[] types)
    {
      String hql = String.Format("select ar from {0} ar join ar.RightTypes rt where rt.AccessRightTypeId in (:typeIds)", AccessRightEntityName);
      using (var persister = new NPersister())
      {
        EnableFilter(persister);
        if (types.IsEmpty())
        {
          return persister.CreateQuery(String.Format("select ar from {0} ar", AccessRightEntityName))
              .List<IAccessRight>().ToArray();
        }
        return persister.CreateQuery(hql)
                        .SetParameterList("typeIds", types)
                        .List<IAccessRight>().ToArray();
      }
    }

    /// <summary>
    /// Joins right to group-right to group to membership for the given user. A right reached
    /// through two of the user's groups yields two rows, and DistinctRootEntity folds them into
    /// one.
    /// </summary>
    public virtual IAccessRight[] GetUserRights(IUser user)
    {
      var hql = String.Format(@"select ar from {0} ar join ar.GroupRights gr 
join gr.Group g join g.UserGroups ug Where ug.UserId=:userId", AccessRightEntityName);
      using (var persister = new NPersister())
      {
        EnableFilter(persister);

        var result = persister.CreateQuery(hql)
                                .SetParameter("userId", user.Id)
                                .SetResultTransformer(new NResultTransformer(Transformers.DistinctRootEntity))
                                .List<IAccessRight>()
                                .ToArray();
        return result;
      }
    }

    /// <summary>
    /// Distinct is needed because the join can return a right once per matching group-right row.
    /// EnableFilter is not called here.
    /// </summary>
    public IAccessRight[] GetGroupRights(IGroup group)
    {
      var hql = String.Format(@"select ar from {0} ar join ar.GroupRights gr 
Where gr.GroupId=:groupId", AccessRightEntityName);
      using (var persister = new NPersister())
      {
        var result = persister.CreateQuery(hql)
                                .SetParameter("groupId", group.Id)
                                .SetResultTransformer(new NResultTransformer(Transformers.DistinctRootEntity))
                                .List<IAccessRight>()
                                .ToArray();
        return result;
      }
    }

    /// <summary>
    /// The "in" subquery returns each group once, however many membership rows match it.
    /// </summary>
    public IGroup[] GetUserGroups(IUser user)
    {
      var hql = "Select g from " + GetGroupEntityType().FullName + " g where g.Id in (Select ug.GroupId from " + GetUserGroupEntityType().FullName + " ug where ug.UserId=:userId)";
      using (var persister = new NPersister())
      {
        var result = persister.CreateQuery(hql)
                                .SetParameter("userId", user.Id)
                                .List<IGroup>()
                                .ToArray();
        return result;
      }
    }

    /// <summary>
    /// Follows each membership row's User association, so the result has one entry per matching
    /// row.
    /// </summary>
    public IUser[] GetGroupUsers(IGroup group)
    {
      var hql = "Select ug.User from " + GetUserGroupEntityType().FullName + " ug where ug.GroupId=:groupId";
      using (var persister = new NPersister())
      {
        var result = persister.CreateQuery(hql)
                                .SetParameter("groupId", group.Id)
                                .List<IUser>()
                                .ToArray();
        return result;
      }
    }

    /// <summary>
    /// By default no user is treated as an admin; a subclass decides otherwise.
    /// </summary>
    public virtual bool IsAdmin(IUser user)
    {
      return false;
    }

    /// <summary>
    /// The default reports that a user may belong to several groups; AddUserToGroup does not check
    /// this value.
    /// </summary>
    public virtual bool AllowMultipleGroup
    {
      get { return true; }
    }

    public void AddUserToGroup(IUser user, IGroup group)
    {
      // Both arguments are checked with NotAssigned before their Id.Value is read.
      if (user.NotAssigned())
        throw new ArgumentNullException("user");
      if (group.NotAssigned())
        throw new ArgumentNullException("group");
      // The insert happens only when the pair has no link yet, so calling this twice leaves one
      // membership row.
      if (!UserGroupExists(user.Id.Value, group.Id.Value))
      {
        var ugType = GetUserGroupEntityType();
        var ug = (IUserGroup)Activator.CreateInstance(ugType);
        ug.GroupId = group.Id;
        ug.UserId = user.Id;
        BaseDAO.Save((NEntity)ug);
      }
    }

    public void RemoveUserFromGroup(IUser user, IGroup group)
    {
      var hql = String.Format("Delete from {0} ug where ug.UserId=:userId and ug.GroupId=:groupId", UserGroupEntityName);
      using (var persister = new NPersister())
      {
        persister.CreateQuery(hql).SetParameter("userId", user.Id)
           .SetParameter("groupId", group.Id)
           .ExecuteUpdate();
        // The delete takes effect only at Commit; a missing pair deletes nothing and raises no
        // error.
        persister.Commit();
      }
    }

    public void AddAccessRight(IGroup group, IAccessRight accessRight)
    {
      if (group.NotAssigned())
        throw new ArgumentNullException("group");
      if (accessRight.NotAssigned())
        throw new ArgumentNullException("accessRight");

      // An existing link is left as it is, including its Allow value; only a new link is created
      // with Allow set to true.
      if (!GroupAccessRightExist(group.Id.Value, accessRight.Id.Value))
      {
        var groupRight = (IGroupRight)Activator.CreateInstance(GetGroupRightEntityType());
        groupRight.GroupId = group.Id;
        groupRight.RightId = accessRight.Id;
        groupRight.Allow = true;
        BaseDAO.Save((NEntity)groupRight);
      }
    }

    public void RemoveAccessRight(IGroup group, IAccessRight accessRight)
    {
      var hql = String.Format("Delete from {0} gr where gr.GroupId=:groupId and gr.RightId=:rightId", GroupRightEntityName);
      using (var persister = new NPersister())
      {
        // The parameters are bound by name, so the order of the SetParameter calls does not
        // matter.
        persister.CreateQuery(hql).SetParameter("rightId", accessRight.Id).SetParameter("groupId", group.Id).ExecuteUpdate();
        persister.Commit();
      }
    }

    /// <summary>
    /// An empty hook. GetAccessRights and GetUserRights call it on their persister before querying,
    /// so a subclass can enable a session filter for those reads.
    /// </summary>
    public virtual void EnableFilter(NPersister persister)
    {
    }

    /// <summary>
    /// Override this to store the user's rights under a different key.
    /// </summary>
    public virtual string GetSessionKey()
    {
      return USER_RIGHTS_KEY;
    }
  }
}
