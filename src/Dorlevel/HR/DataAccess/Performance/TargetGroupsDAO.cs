using System.Linq.Expressions;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Ex;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DataObjects;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.StaffProcess;
using THRPERPTNCYTGRPTABLE = Dorlevel.HR.Entity.Performance.PerformanceTargetGroupEntity;

namespace Dorlevel.HR.DataAccess.Performance
{
    public class TargetGroupsDAO
    {
        /// <summary>
        /// The persister commits before the enclosing transaction. If p.Commit throws, t.Commit is
        /// never reached.
        /// </summary>
        public static void Save(THRPERPTNCYTGRPTABLE entity)
        {
            using (NTransaction t = NTransaction.BeginTransaction())
            {
                using (NPersister p = new NPersister())
                {
                    p.Save(entity);
                    p.Commit();
                    t.Commit();
                }
            }
        }
    }
}
