using System.Collections.Generic;
using System;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Common;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.DTO.Enums;

namespace Dorlevel.HR.DTO.Announcement
{
    /// <summary>
    /// Duyuru bilgilerini taşır.
    /// </summary>
    public class AnnouncementDTO : IHRDTO
    {
        /// <summary>
        /// Duyuru bilgisinin Id'sidir.
        /// </summary>
        public virtual int AnnouncementId { get; set; }

        /// <summary>
        /// Duyuru başlığı
        /// </summary>
        [NRequired]
        [NStringLength(200)]
        [HRDisplayName(LangEmployee.AnnouncementTitle)]
        public virtual String Description { get; set; }

        /// <summary>
        /// Duyurunun içindeki metin.
        /// </summary>
        [HRDisplayName(LangEmployee.AnnouncementText)]
        public virtual String AnnouncementText { get; set; }

        /// <summary>
        /// Duyurunun yapılmaya başlayacağı tarih.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee.StartDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? BeginDate { get; set; }

        /// <summary>
        /// Duyurunun ne zaman sonlanacağı bilgisi.
        /// </summary>
        [HRDisplayName(LangEmployee.FinishDate)]
        [NRequired]
        [NDataType(DataType.Date)]
        public virtual DateTime? EndDate { get; set; }

        /// <summary>
        /// Yapılan duyurunun hangi modülde görüneceği bilgisi.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee.AnnouncementMod)]
        public virtual PortalTypeEnum PortalType { get; set; }

        /// <summary>
        /// Duyuru genel duyuru.
        /// </summary>
        [HRDisplayName(LangEducation.PublicAnnouncement)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        #region virtual Properties

        /// <summary>
        /// Duyuru tipi mağaza ise bu alan şubesi olur.(ORGBRANCHID), Personel alanının Id'sidir. Ad soyad dönüyor.
        /// </summary>
        public virtual int EntityId { get; set; }

        /// <summary>
        /// Personel alanından gelsin entityıd.
        /// </summary>
        public virtual Boolean NoAutoEntityId { get; set; }

        /// <summary>
        /// Duyurunun ekli dokümanları.
        /// </summary>
        public virtual List<AnnouncementDocumentDTO> DocumentList { get; set; }


        #endregion
    }

    /// <summary>
    /// Genel duyurularda hangi bilgilerin duyurulacağını söyleyen iteme bağlı tarihi veritabanına insert edilen DTO nesnesi.
    /// </summary>
    public class AnnouncementGeneralDTO : IHRDTO
    { 
        /// <summary>
        /// Duyuru içerik bilgisi
        /// </summary>
        public virtual AnnouncementDTO Announcement { get; set; }

        /// <summary>
        /// Hangi duyurularda hangi alan geçilmişse o alan gözükecek. Hangi alan girildiye seçmeli bilgi atıyoruz. Seçmeli bilgi seçilince de oradaki alan Id bilgisi HRANNOUNCEMENTORGITEM tablosunda gözükür. 
        /// </summary>
        public virtual AnnouncementOrgItemDTO AnnouncementOrgItem { get; set; }

    }
}
