using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Announcement
{
    /// <summary>
    /// Yayınlanan ilanı burada göreceksiniz.
    /// </summary>
    public class AnnouncementPublishDTO : IHRDTO
    {
        /// <summary>
        /// Seçilen ilan referans Id'si bilgisi.
        /// </summary>
        [HRDisplayName(LangRecruit.Advertisement)]
        [NLookup("_Advertisement")]
        [SkipValidation]
        public CvAdvertisementEntity Announcement { get; set; }

        /// <summary>
        /// Duyurulan ilanın bilgileri. Portal tipi, duyurulmasını isteyen şahıs tipi.Hangi şahıstan (kendisi,admin,pm) duyuru eklediğini anlamak için ihtiyacımız var.
        /// </summary>
        public CvAnnouncementReleaseEntity Publish { get; set; }
    }
}
