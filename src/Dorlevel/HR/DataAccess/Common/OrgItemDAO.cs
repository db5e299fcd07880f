using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using System.Linq.Expressions;

namespace Dorlevel.HR.DataAccess.Common
{
    public class OrgItemDAO 
    {
        public static T Get<T>(object id) where T : NEntity, IHaveStatus
        {
            try
            {
                var entity = BaseDAO.Get<T>(id);
                // Only items with Status 1 are returned; any other status gives null, as if the
                // item did not exist.
                return entity.Status == 1 ? entity : null;
            }
            catch (Exception ex)
            {
                // Any failure, including a null entity from BaseDAO, comes out as this generic
                // exception.
                throw new Exception(@"Persistent error while getting <IHaveStatus> entity item from db.");
            }
        }

        public static IList<T> GetAll<T>() where T : NEntity, IHaveStatus
        {
            try
            {
                // The lambda c => c.Status == 1 is built by hand because T is only known to
                // implement IHaveStatus. It keeps GetAll on the same status rule as Get.
                var pe = Expression.Parameter(typeof(T), "c");  // item
                var me = Expression.Property(pe, typeof(IHaveStatus).GetMethod("get_Status"));  // .Status
                var ce = Expression.Constant(1); // 1
                var bo = Expression.Equal(me, ce);  // .Status == 1

                var expr = Expression.Lambda<Func<T, bool>>(bo, pe);  // c => c.Status == 1  

                return BaseDAO.GetByExpression(expr);                
            }
            catch (Exception ex)
            {
                throw new Exception(@"Persistent error while getting all <IHaveStatus> entity items from db.");
            }
        }

    }
}
