using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Absentee;
using NHibernate.Criterion;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Absentee
{
    public class ViewTypeDAO
    {
        public static int GetViewTypeId(string code)
        {

            Conjunction conjunction = Restrictions.Conjunction();
            conjunction.Add(Restrictions.Eq("Code", code));

            IList<AbsenceViewTypeEntity> list = BaseDAO.GetEntitiesByCriteria<AbsenceViewTypeEntity>(conjunction, 10);

            if (list.Count == 0)
            {
                // No match yields 0 rather than null or an exception.
                return 0;
            }

            // When several entities share the code, the first one returned is used.
            return list[0].AbsenceViewTypeId;
        }
    }
}
