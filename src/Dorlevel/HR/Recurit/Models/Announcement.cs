using System.Collections.Generic;
using System.Web;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Announcement;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Recurit.Models
{
    /// <summary>
    /// Neither class here creates its entity or lists, so each stays null until a caller assigns
    /// it.
    /// </summary>
    public class AnnouncementDetail : IModel
    {
        public AnnouncementEntity announcement { get; set; }

        public IList<AnnouncementDocumentEntity> documents { get; set; }
    }
    public class Announcement : IModel
    {
        public IList<AnnouncementSummaryEntity> announcements { get; set; }
        public IList<AnnouncementDocumentEntity> documents { get; set; }
    }
}
