using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Common.Announcement
{
    public class AnnouncementDocumentEntity : NDocumentMatchEntity
    {
        /// <summary>
        /// Id and Document are required, but DocumentId itself is not marked required.
        /// </summary>
        [NRequired]
        public override int Id { get; set; }
        public override int DocumentId { get; set; }
        [NRequired]
        public override NDocumentEntity Document { get; set; }

    }
}
