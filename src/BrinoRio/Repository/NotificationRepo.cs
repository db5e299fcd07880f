/*
 * Stores notifications together with their recipients and attachments, using RecipentRepo and
 * AttachmentRepo linked by notification ID. Every read that returns models (GetAll, GetById, the
 * unread-message query) fills RECIPENTS and ATTACMENTS with two further queries per notification.
 * Insert writes the parent row first so its generated ID can be stamped onto each child.
 * Date-window queries add MSSQL or Oracle date arithmetic; for any other DbProvider the date
 * condition is left out.
 */
namespace BrinoRio.Repository
{
    using Dorlevel.Common.Enum;
    using Dorlevel.Common.Model;
    using Dapper;
    using Dorlevel.Database;
    using Dorlevel.Database.Repository;
    using BrinoRio.Repository;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using Dorlevel.Utils;

    public class NotificationRepo : BaseRepository<NotificationModel>
    {
        public NotificationRepo(string connectionString) : base(connectionString, "DORLEVEL")
        {
        }
        public NotificationRepo() : base(null, "DORLEVEL")
        {
        }
        /// <summary>
        /// Costs one base query plus two child queries for each returned notification.
        /// </summary>
        public override List<NotificationModel> GetAll()
        {
            var tmp = base.GetAll();
            foreach (var item in tmp)
            {
                item.RECIPENTS = GetReciptions(item.ID);
                item.ATTACMENTS = GetAttachments(item.ID);
            }
            return tmp;
        }

        /// <summary>
        /// Sets EXTERNALOBJECTDATA to NULL for notifications of the given type released at least
        /// tmpDayRange days ago. For example, 30 on MSSQL gives "RELEASEDATE &lt;= GETDATE()-30".
        /// For other providers no date filter is added, so every row of that type is cleared.
        /// </summary>
        public void ClearOldExternalObjectData(int tmpDayRange, NotificationType pNotificationType)
        {
            using (var Connection = this.CreateConnection())
            {
                Connection.Open();
                string tmpQuery = "UPDATE TBLNOTIFICATIONS SET EXTERNALOBJECTDATA=NULL WHERE TYPE=" + (int)pNotificationType;
                switch (DbProvider)
                {
                    case Dorlevel.Common.Enum.DbProviderType.MSSQL:
                        tmpQuery += string.Format(" AND RELEASEDATE <= GETDATE()-{0}", tmpDayRange);
                        break;
                    case Dorlevel.Common.Enum.DbProviderType.Oracle:
                        tmpQuery += string.Format(" AND RELEASEDATE <= SYSDATE-{0}", tmpDayRange);
                        break;
                }
                Connection.Execute(tmpQuery);
            }
        }

        /// <summary>
        /// Returns distinct IDs of non-silent notifications that have at least one recipient row
        /// with no RECIPIENTDATE, and a release date within the last TimeOutDay days.
        /// </summary>
        public List<int> GetWaitingNotifications(int TimeOutDay, int RecipientUserID)
        {
            using (var Connection = this.CreateConnection())
            {
                Connection.Open();
                string tmpQuery = "SELECT DISTINCT N.ID FROM   TBLNOTIFICATIONS N INNER JOIN TBLRECIPIENTS R  ON N.ID = R.NOTIFICATIONID WHERE RECIPIENTDATE IS NULL AND SILENT=0";
                // A RecipientUserID of -1 or less skips the user filter and checks all recipients.
                if (RecipientUserID > -1)
                {
                    tmpQuery += string.Format(" AND (R.SSOUSERID = {0})",RecipientUserID.ToString());
                }
                switch (DbProvider)
                {
                    case Dorlevel.Common.Enum.DbProviderType.MSSQL:
                        tmpQuery += string.Format(" AND N.RELEASEDATE > GETDATE()-{0}" , TimeOutDay);
                        break;
                    case Dorlevel.Common.Enum.DbProviderType.Oracle:
                        tmpQuery += string.Format(" AND N.RELEASEDATE > SYSDATE-{0}",TimeOutDay);
                        break;
                }
                return Connection.Query<int>(tmpQuery).ToList();
            }
        }

        public List<NotificationModel> GetUnreadInstantMessagesForRecipient(int RecipientUserID)
        {
            using (var Connection = this.CreateConnection())
            {
                Connection.Open();
                // READDATE IS NULL selects recipient rows not yet read. Ordering by ID descending
                // returns the newest notifications first.
                string tmpQuery = "SELECT DISTINCT N.* FROM   TBLNOTIFICATIONS N INNER JOIN TBLRECIPIENTS R  ON N.ID = R.NOTIFICATIONID WHERE READDATE IS NULL AND TYPE = {0} AND R.SSOUSERID = {1} ORDER BY N.ID DESC";
                List<NotificationModel> tmpResult = Connection.Query<NotificationModel>(string.Format(tmpQuery, (int)Dorlevel.Common.Enum.NotificationType.InstantMessage, RecipientUserID)).ToList();
                foreach (var item in tmpResult)
                {
                    PrepareToTurkish(item);
                    item.RECIPENTS = GetReciptions(item.ID);
                    item.ATTACMENTS = GetAttachments(item.ID);
                }
                return tmpResult;
            }
        }

        /// <summary>
        /// Encrypt runs on the caller's instance before anything is saved. A missing release date
        /// defaults to now, and a missing GUID defaults to a lower-case GUID, unlike the upper-case
        /// one made by ConvetToNotificationModel.
        /// </summary>
        public override NotificationModel Insert(NotificationModel Instance)
        {
            Instance.Encrypt();
            if (UtiliyExtentions.isNotAssigned(Instance.RELEASEDATE))
            {
                Instance.RELEASEDATE = System.DateTime.Now;
            }
            if (UtiliyExtentions.isNotAssigned(Instance.MESSAGEGUID))
            {
                Instance.MESSAGEGUID = Guid.NewGuid().ToString();
            }
            var tmp = base.Insert(Instance);
            // An empty recipient list turns the notification into a broadcast: one recipient with
            // BRANCHCODE -1 is added for each SSOUSER row with LOCALDATAPROCESSED = 1.
            if (tmp.RECIPENTS.ToList().Count == 0)
            {
                List<RecipentModel> tmpkazan = tmp.RECIPENTS.ToList();
                using (var Connection = this.CreateConnection())
                {
                    Connection.Open();
                    string tmpQuery = "SELECT ID FROM  SSOUSER WHERE LOCALDATAPROCESSED = 1";
                    List<int> tmpResult = Connection.Query<int>(tmpQuery).ToList();
             
                    foreach (var item in tmpResult)
                    {
                        tmpkazan.Add(new RecipentModel {BRANCHCODE=-1, NOTIFICATIONID=tmp.ID, SSOUSERID=item});
                    }
                }
                tmp.RECIPENTS = tmpkazan;
            }
         
            // Runs after base.Insert so that tmp.ID holds the generated key. Each recipient is
            // stamped with it and saved through its own short-lived repository.
            foreach (var item in tmp.RECIPENTS)
            {
                item.NOTIFICATIONID = tmp.ID;
                using (var repo = new RecipentRepo())
                {
                    repo.Insert(item);
                }
            }
            // Attachments go through AttachmentRepo.Insert, which turns Base64Data into the stored
            // bytes.
            foreach (var item in tmp.ATTACMENTS)
            {
                item.NOTIFICATIONID = tmp.ID;
                using (var repo = new AttachmentRepo())
                {
                    repo.Insert(item);
                };
            }
            return tmp;
        }

        public override NotificationModel GetById(object id)
        {
            var tmp = base.GetById(id);
            // Child lists are loaded only when a row was found, so a missing ID returns the base
            // result without further queries.
            if (UtiliyExtentions.isAssigned(tmp))
            {
                tmp.RECIPENTS = GetReciptions(tmp.ID);
                tmp.ATTACMENTS = GetAttachments(tmp.ID);
            }
            return tmp;
        }

        /// <summary>
        /// Each helper call opens and disposes its own repository, so a list of N notifications
        /// creates 2N repository instances.
        /// </summary>
        private List<RecipentModel> GetReciptions(int id)
        {
            using (var Repo = new RecipentRepo())
            {
                return Repo.GetByNotificationID(id);
            }
        }

        private List<AttachmentModel> GetAttachments(int id)
        {
            using (var Repo = new AttachmentRepo())
            {
                return Repo.GetByNotificationID(id);
            }
        }
    }

}
