using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.ModelEntity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Recruit.YBI_Integration
{
    /// <summary>
    /// AdId carries the same label as in the detail and sync DTOs, which lets rows be matched
    /// across the three.
    /// </summary>
    public class YBI_AdvertisementSummaryDTO : IHRDTO
    {
        [HRDisplayName(LangRecruit._48)]//İlan Kodu
        public virtual Int32 AdId { get; set; }

        /// <summary>
        /// Both counts are nullable, so null separates "not reported" from a real zero.
        /// </summary>
        [HRDisplayName(LangRecruit._234)]//İşe Alınan Eleman Sayısı
        public virtual int? EmployeeCount { get; set; }

        [HRDisplayName(LangRecruit._237)]//Sayfa Görüntüleme
        public virtual int? ViewCount { get; set; }

        [HRDisplayName(LangRecruit._236)]//Başlık
        public virtual String Title { get; set; }

        [HRDisplayName(LangRecruit._239)]//Durum
        public virtual String Status { get; set; }

        [HRDisplayName(LangRecruit._238)]//Yayın Tarihi
        public virtual DateTime? PublishDate { get; set; }

    }

}
