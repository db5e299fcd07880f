using System;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.DTO.Announcement
{
    /// <summary>
    /// Organizasyon geçmiş kaydının arkasındaki referans hareketlerin Id bilgilerini tutan alan.
    /// </summary>
    public class OrgHistAnnouncementRelationDTO : IHRDTO
    {
        /// <summary>
        /// Id bilgisi
        /// </summary>
        public virtual Int32 Id { get; set; }

        /// <summary>
        /// Duruma değişikliği yaptıktan sonra insert edilen hareket Id'si
        /// </summary>
        public virtual Int32? OrgHistoryId { get; set; }

        /// <summary>
        /// Duyuru bilgisinin Id'si
        /// </summary>
        public virtual Int32? AnnPublishId { get; set; }

        /// <summary>
        /// Geçmiş İH hareketlerinden  HREMPLPERSONELREQUESTFORM tablosuna insert edilen hareket Id'si
        /// </summary>
        public virtual Int32? PerRequestFormId { get; set; }

        /// <summary>
        /// Nullable like the other reference ids, so each link in this record is optional.
        /// </summary>
        public virtual int? PlacedOrgHistoryId { get; set; }

        /// <summary>
        /// Nothing in this class keeps AnnPublish and AnnPublishId in step; whoever sets one must
        /// set the other.
        /// </summary>
        public virtual CvAnnouncementReleaseEntity AnnPublish { get; set; }
    }
}
