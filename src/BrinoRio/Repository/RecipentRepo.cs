namespace BrinoRio.Repository
{
    using Dapper;
    using Dorlevel.Common.Model;
    using Dorlevel.Database;
    using Dorlevel.Database.Repository;
    using System.Collections.Generic;
    using System.Linq;



    public class RecipentRepo : BaseRepository<RecipentModel>
    {
        public RecipentRepo(string connectionString) : base(connectionString, "DORLEVEL")
        {
        }

        public RecipentRepo() : base(null, "DORLEVEL")
        {
        }

        public List<RecipentModel> GetByNotificationID(int NotificationId)
        {
            using (var Connection = this.CreateConnection())
            {
                var TableNAme = DorlevelDbExtentions.TableName<RecipentModel>();
                Connection.Open();
                // Formatting an int inserts only digits; the table name comes from RecipentModel's
                // mapping, not a literal.
                var Query = string.Format("SELECT * FROM  {0} WHERE NOTIFICATIONID={1}", TableNAme, NotificationId);
                // ToList reads every row before the using block disposes the connection, and gives
                // an empty list when nothing matches.
                var model = Connection.Query<RecipentModel>(Query).ToList();
                return model;
            }

        }

    }
}
