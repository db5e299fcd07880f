/*
 * Reads and writes attachment rows in the DORLEVEL store. Content travels as the Base64Data
 * string: Insert stores it as UTF-8 bytes in DATA, and GetByNotificationID decodes DATA back into
 * Base64Data, so the string round-trips unchanged.
 */
namespace BrinoRio.Repository
{
    using Dapper;
    using Dorlevel.Common.Model;
    using Dorlevel.Database;
    using Dorlevel.Database.Repository;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;


    public class AttachmentRepo : BaseRepository<AttachmentModel>
    {
        public AttachmentRepo(string connectionString) : base(connectionString, "DORLEVEL")
        {
        }

        public AttachmentRepo() : base(null, "DORLEVEL")
        {
        }

        public List<AttachmentModel> GetByNotificationID(int NotificationId)
        {
            using (var Connection = this.CreateConnection())
            {
                var TableNAme = DorlevelDbExtentions.TableName<AttachmentModel>();
                Connection.Open();
                // The table name comes from the model type, and the notification ID is formatted
                // straight into the SQL text.
                var Query = string.Format("SELECT * FROM  {0} WHERE NOTIFICATIONID={1}", TableNAme, NotificationId);
                var model = Connection.Query<AttachmentModel>(Query).ToList();
                foreach (var item in model)
                {
                    // Undoes the encoding done in Insert. DATA must be non-null for every row,
                    // because GetString is called on it unconditionally.
                    item.Base64Data = Encoding.UTF8.GetString(item.DATA);
                }
                return model;
            }
        }

        public override AttachmentModel Insert(AttachmentModel Instance)
        {
            // When Base64Data is null, any DATA the caller already set, such as a FILE
            // attachment's bytes, is saved as it is.
            if (Instance.Base64Data != null)
                Instance.DATA = Encoding.UTF8.GetBytes(Instance.Base64Data);
            return base.Insert(Instance);
        }
    }
}
