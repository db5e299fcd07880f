using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.ModelEntity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Recruit.YBI_Integration
{
    /// <summary>
    /// Combines the advertisement text fields of YBI_AdvertisementDetailDTO with EmployeeCount,
    /// Status and PublishDate from YBI_AdvertisementSummaryDTO. Keep labels aligned with both when
    /// editing.
    /// </summary>
    public class YBI_AdvertisementSyncDTO : IHRDTO
    {
        [HRDisplayName(LangRecruit._48)]//İlan Kodu
        public virtual Int32 AdId { get; set; }

        [HRDisplayName(LangHRCommon._51)]//İlan Açıklaması
        public virtual String Description { get; set; }

        [HRDisplayName(LangEmployee._10111)]//Cinsiyet
        public virtual String Gender { get; set; }

        [HRDisplayName(LangRecruit._241)]//İş Kategorileri
        public virtual String JobCategories { get; set; }

        [HRDisplayName(LangRecruit._242)]//Referans Kodu
        public virtual String ReferenceCode { get; set; }

        [HRDisplayName(LangRecruit._243)]//Tercih Edilen Diğer Beceriler
        public virtual String PreferredSkillsText { get; set; }

        [HRDisplayName(LangRecruit._244)]//Pozisyonlar
        public virtual string Positions { get; set; }

        public virtual DateTime? UnPublishDate { get; set; }

        [HRDisplayName(LangRecruit._246)]//Sektörler
        public virtual String Sectors { get; set; }

        [HRDisplayName(LangRecruit._249)]//Yer Tercihleri
        public virtual string Locations { get; set; }

        /// <summary>
        /// Nullable; null means no count was reported, not zero hires.
        /// </summary>
        [HRDisplayName(LangRecruit._234)]//İşe Alınan Eleman Sayısı
        public virtual int? EmployeeCount { get; set; }

        [HRDisplayName(LangRecruit._239)]//Durum
        public virtual String Status { get; set; }

        [HRDisplayName(LangRecruit._238)]//Yayın Tarihi
        public virtual DateTime? PublishDate { get; set; }

    }

}
