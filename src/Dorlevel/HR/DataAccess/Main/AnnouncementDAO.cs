using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Announcement;
using System.Collections;


namespace Dorlevel.HR.DataAccess.Main
{
    /// <summary>
    /// Data access for announcements and the org item tied to each one.
    /// </summary>
    public class AnnouncementDAO
    {
        public static void Save(AnnouncementEntity annEntity, AnnouncementOrgItemEntity orgItemEntity)
        {
            using (NPersister persister = new NPersister())
            {
                // The announcement must be saved before the org item, because its AnnouncementId
                // is copied onto the item. Nothing is stored until the single Commit.
                persister.Save(annEntity);

                orgItemEntity.AnnouncementId = annEntity.AnnouncementId;
                persister.Save(orgItemEntity);

                persister.Commit();
            }
        }

        public static void Update(AnnouncementEntity annEntity, AnnouncementOrgItemEntity orgItemEntity)
        {
            using (NPersister persister = new NPersister())
            {
                persister.Update(annEntity);
                // An AnnouncementId of 0 marks an org item not yet linked, so it is inserted under
                // this announcement instead of updated.
                if (orgItemEntity.AnnouncementId == 0)
                {
                    orgItemEntity.AnnouncementId = annEntity.AnnouncementId;
                    persister.Save(orgItemEntity);
                }
                else persister.Update(orgItemEntity);

                persister.Commit();
            }
        }


        /// <summary>
        /// Returns the untyped rows of the named query for one announcement.
        /// </summary>
        public static IList AnnouncementOrgItemEmployees(int announcementId)
        {
            using (NPersister persister = new NPersister())
            {
                IList list = persister.GetNamedQuery("ANNOUNCEMENTGROUPEMPLOYEES")
                    .SetInt32("ANNOUNCEMENTID", announcementId)
                    .List();

                return list;
            }
        }




    }
}
