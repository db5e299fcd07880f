using System;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.Announcement
{
    /// <summary>
    /// Personele gönderilecek genel duyuruları seçmeli olarak hangi yapılarda çalışanlara ulaşacağı. Ülkeden Pozisyona kadar tüm bilgileri taşıyan DTO nesnesi
    /// </summary>
    public class AnnouncementOrgItemDTO : IHRDTO
    {
        /// <summary>
        /// Duyuru yapı nesnesi Id'si
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Duyuru Id'si
        /// </summary>
        [NRequired]
        public virtual int AnnouncementId { get; set; }

        /// <summary>
        /// Ülke Id'si
        /// </summary>
        public virtual int? OrgCountryId { get; set; }

        /// <summary>
        /// İl Kodu
        /// </summary>
        [NStringLength(8)]
        public virtual string OrgCityCode { get; set; }

        /// <summary>
        /// İlçe Id'si
        /// </summary>
        public virtual int? OrgTownId { get; set; }

        /// <summary>
        /// Semt Id'si
        /// </summary>
        public virtual int? OrgDistrictId { get; set; }

        /// <summary>
        /// Ana Bölge bilgileri
        /// </summary>
        [NLookup("_MainRegionDTO_HR")]
        [HRDisplayName(LangEmployee.MainRegion)]
        public virtual MainRegionDTO MainRegion { get; set; }

        /// <summary>
        /// Alt Bölge bilgileri
        /// </summary>
        [NLookup("_SubRegionDTO_HR")]
        [HRDisplayName(LangEmployee.SubRegion)]
        public virtual SubRegionDTO SubRegion { get; set; }

        /// <summary>
        /// Organizasyon Bölüm bilgisi
        /// </summary>
        [NLookup("_OrgSectionDTO_HR")]
        [HRDisplayName(LangEmployee.OrgSection)]
        public virtual OrgSectionDTO OrgSection { get; set; }

        /// <summary>
        /// Organizasyon departman bilgisi
        /// </summary>
        [HRDisplayName(LangEmployee.Department)]
        [NLookup("_OrgDepartmentDTO_HR")]
        public virtual OrgDepartmentDTO OrgDepartment { get; set; }

        /// <summary>
        /// Organizasyon Birim bilgisi
        /// </summary>
        [HRDisplayName(LangEmployee.OrgUnit)]
        [NLookup("_OrgUnitDTO_HR")]
        public virtual OrgUnitDTO OrgUnit { get; set; }
        
        /// <summary>
        /// Pozisyon bilgisi
        /// </summary>
        [NLookup("_PositionDTO_HR")]
        [HRDisplayName(LangEmployee.Position)]
        public virtual PositionDTO Position { get; set; }

        /// <summary>
        /// Eklenme Tarihi -Seçmeli bilgilerde bunu kullanıyoruz.
        /// </summary>
        [HRDisplayName(LangHRCommon.NewTime)]
        public virtual DateTime? InsertDate { get; set; }
    }
}
