using System.Linq;

namespace Dorlevel.HR.DataAccess.Employee
{
    public class EmployeePrizePunishmentDAO
    {
        public static void DeleteAllTra(int id)
        {
            using (var persister = new global::Dorlevel.Framework.Persister.NPersister())
            {
                var process = persister.QueryOver<Dorlevel.HR.Entity.Employee.PrizePunishmentProcessEntity>()
                                                   .Where(c => c.PrizePunishmentId == id)
                                                   .List().ToList();

                // Process rows are deleted before their parent, so none is left pointing at a
                // removed record.
                persister.DeleteAll(process);

                // The parent is loaded and deleted through BaseDAO rather than through this
                // persister.
                var parent = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<Dorlevel.HR.Entity.Employee.EmployeePrizePunishmentEntity>(id);

                Dorlevel.Framework.Core.DataAccess.BaseDAO.Delete(parent);

                persister.Commit();
            }
        }
    }
}
