using Dapper;
using Dorlevel.Common.Model;
using Dorlevel.Database;
using Dorlevel.Database.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Dorlevel.Scheduler.Repository
{
    public class SchedulerTaskTraRepo : BaseRepository<SchedulerTaskTraModel>
    {
        public SchedulerTaskTraRepo(string connectionString) : base(connectionString, "DORLEVEL")
        {

        }
        public SchedulerTaskTraRepo() : base(null, "DORLEVEL")
        {

        }



        /// <summary>
        /// Rows of this table link to their task through NETSCHEDULERTASK_ID, not SCHEDULETASKID.
        /// </summary>
        public List<SchedulerTaskTraModel> GetBySchedulerTaskID(int pSchedulerTaskId)
        {
            using (var conn = CreateConnection())
            {
                var tableName = DorlevelDbExtentions.TableName<SchedulerTaskTraModel>();
                conn.Open();
                var query = $"SELECT * FROM  {tableName} WHERE NETSCHEDULERTASK_ID={pSchedulerTaskId}";
                var result = conn.Query<SchedulerTaskTraModel>(query).ToList();
                return result;
            }
        }
        /// <summary>
        /// The newest entry of each task is always kept, because the query returns only rows whose
        /// ACTIONDATE is not that task's maximum. Ties at the maximum are all kept.
        /// </summary>
        public void DeleteHistory(int pDay)
        {
            using (var conn = CreateConnection())
            {
                var tableName = DorlevelDbExtentions.TableName<SchedulerTaskTraModel>();
                conn.Open();

                var condition = new StringBuilder($"SELECT  * FROM {tableName}  TRA ");
                condition.AppendLine($"WHERE NOT EXISTS ( SELECT  MAX(ACTIONDATE), NETSCHEDULERTASK_ID FROM  {tableName}");
                condition.AppendLine("                   GROUP BY NETSCHEDULERTASK_ID");
                condition.AppendLine("                   HAVING TRA.ACTIONDATE = MAX(ACTIONDATE) AND NETSCHEDULERTASK_ID = TRA.NETSCHEDULERTASK_ID)");

                var Current = DateTime.Now;
                // Age is counted in whole days, truncated. With pDay 30, a row 30.9 days old stays
                // and one 31 days old goes. ACTIONDATE must be set on these rows, since .Value
                // throws on null.
                var itemList = conn.Query<SchedulerTaskTraModel>(condition.ToString()).Where(x => (Current.Subtract(x.ACTIONDATE.Value).Days) > pDay);
                foreach (var item in itemList)
                {
                    // Rows are deleted one by one through the base repository.
                    Delete(item);
                }
            }
        }


    }
}
