/*
 * Reads authorization groups and the object and user rows linked to them, by primary key, by code
 * or by group id. Key lookups go through BaseDAO.Get. The code and group-id lookups each open
 * their own NPersister, run one HQL query and dispose the persister once the result is returned,
 * so those calls share no session.
 */
namespace Dorlevel.HR.DataAccess.User
{
    using System.Collections.Generic;
    using System.Linq;

    using NHibernate;
    using NHibernate.Util;
    using NHibernate.Criterion;
    using Dorlevel.Framework.Persister;
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Core.Security.Account;

    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Resource;
    using Dorlevel.HR.Resource;
    using Dorlevel.HR.Entity.Enums;
    using Dorlevel.HR.Entity.User;
    using Dorlevel.HR.Entity.Common.Application;
    using Dorlevel.HR.DTO.User;
    using Dorlevel.Framework.Entity;
    using Dorlevel.HR.Lib;
    using System.Data.SqlClient;
    using Dorlevel.Framework.Persister.Cfg;
    using Dorlevel.Framework.Persister.Transaction;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Entity.ShareInfo;
    using Dorlevel.HR.Entity.Common.LifeEvent;
    using Dorlevel.HR.Lib.Authorization.Entity;

    public class AuthorizationGroupDAO
    {
        /// <summary>
        /// Kullanıcı grubu bilgisini dondurur.
        /// </summary>
        public static HRAuthorizationGroupEntity GetById(int id)
        {
            return BaseDAO.Get<HRAuthorizationGroupEntity>(id);
        }

        /// <summary>
        /// Kullanıcı grubu bilgisini kod alanına gore dondurur.
        /// </summary>
        public static HRAuthorizationGroupEntity GetByCode(string code)
        {
            using (NPersister persister = new NPersister())
            {
                // UniqueResult returns null when no group has the code and throws NHibernate's
                // NonUniqueResultException when more than one does, so this lookup relies on codes
                // being unique.
                return persister.CreateQuery("from HRAuthorizationGroupEntity ag where ag.Code = :code")
                    .SetParameter("code", code).UniqueResult<HRAuthorizationGroupEntity>();
            }
        }

        /// <summary>
        /// Kullanıcı yetki nesneleri bilgisini dondurur.
        /// </summary>
        public static HRAuthGroupObjEntity GetObjById(int id)
        {
            return BaseDAO.Get<HRAuthGroupObjEntity>(id);
        }

        /// <summary>
        /// Kullanıcı yetki nesneleri bilgisini dondurur.
        /// </summary>
        public static IList<HRAuthGroupObjEntity> GetObjects(int authGrpId)
        {
            using (NPersister persister = new NPersister())
            {
                // Returns every object row whose AuthGroupId equals the given id; a group with no
                // rows yields an empty list, not null.
                return persister.CreateQuery("from HRAuthGroupObjEntity ago where ago.AuthGroupId = :authGrpId")
                    .SetParameter("authGrpId", authGrpId)
                    .List<HRAuthGroupObjEntity>();
            }
        }

        public static IList<HRAuthGroupUserEntity> GetUsers(int authGrpId)
        {
            using (NPersister persister = new NPersister())
            {
                // Lists the group's user rows with the same AuthGroupId filter and empty-list
                // behaviour as GetObjects; the alias ago is simply reused from that query.
                return persister.CreateQuery("from HRAuthGroupUserEntity ago where ago.AuthGroupId = :authGrpId")
                    .SetParameter("authGrpId", authGrpId)
                    .List<HRAuthGroupUserEntity>();
            }
        }
    }
}
