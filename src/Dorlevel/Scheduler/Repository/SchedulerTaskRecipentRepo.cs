using Dapper;
using Dorlevel.Common.Model;
using Dorlevel.Database;
using Dorlevel.Database.Repository;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.Scheduler.Repository
{
    public class SchedulerTaskRecipentRepo : BaseRepository<SchedulerTaskRecipentModel>
    {
        public SchedulerTaskRecipentRepo(string connectionString) : base(connectionString, "DORLEVEL")
        {

        }
        public SchedulerTaskRecipentRepo() : base(null, "DORLEVEL")
        {

        }

        /// <summary>
        /// Returns every recipient row of the task, or an empty list when it has none.
        /// </summary>
        public List<SchedulerTaskRecipentModel> GetByTaskID(int TaskId)
        {
            using (var conn = CreateConnection())
            {
                var tableName = DorlevelDbExtentions.TableName<SchedulerTaskRecipentModel>();
                conn.Open();
                var query = $"SELECT * FROM  {tableName} WHERE SCHEDULETASKID={TaskId}";
                var result = conn.Query<SchedulerTaskRecipentModel>(query).ToList();
                return result;
            }
        }
        /// <summary>
        /// Removes all recipients of the task at once. Update relies on this to replace the whole
        /// recipient set before inserting the new one. Does nothing when the task has none.
        /// </summary>
        public void DeleteByTaskID(int TaskId)
        {
            using (var conn = CreateConnection())
            {
                var tableName = DorlevelDbExtentions.TableName<SchedulerTaskRecipentModel>();
                conn.Open();
                var query = $"DELETE FROM  {tableName} WHERE SCHEDULETASKID={TaskId}";
                conn.Execute(query);
            }
        }
    }
}
