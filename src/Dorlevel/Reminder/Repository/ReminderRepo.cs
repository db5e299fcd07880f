using Dorlevel.Common.Model;
using Dorlevel.Database.Repository;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Common.Interface;
using Dorlevel.Utils;
using Dorlevel.Database;

namespace Dorlevel.Reminder.Repository
{
    public class ReminderRepo : BaseRepository<ReminderModel>, IScheduleTaskRepository<ReminderModel>
    {
        public ReminderRepo(string connectionString) : base(connectionString, "DORLEVEL")
        {
            
        }

        public ReminderRepo() : base((string)null, "DORLEVEL")
        {

        }

        public IEnumerable<ReminderModel> GetUnComplatedItems()
        {
            // ToList runs the query now, so callers can enumerate the result after the repository
            // is disposed.
            return GetAll().Where(x => x.COMPLETED == false).ToList();
        }
    }
}
