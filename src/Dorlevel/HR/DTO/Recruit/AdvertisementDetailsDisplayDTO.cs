using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// İş ilanı detaylarının display işlemlerine yardımcı DTO
    /// </summary>
    public class AdvertisementDetailsDisplayDTO : CustomizableDTO
    {
        /// <summary>
        /// İş ilanı Id
        /// </summary>
        [HRDisplayName(LangEmployee.lblReferenceNo)]
        public int AdvertisementId { get; set; }

        /// <summary>
        /// İş ilanı kodu
        /// </summary>
        [HRDisplayName(LangEmployee.lblAdvertisementNo)]
        public string AdvertisementCode { get; set; }

        /// <summary>
        /// Departman adı
        /// </summary>
        [HRDisplayName(LangEmployee.lblDepartment)]
        public string DepartmentName { get; set; }

        /// <summary>
        /// Pozisyon adı
        /// </summary>
        [HRDisplayName(LangEmployee.lblPosition)]
        public string PositionName { get; set; }

        /// <summary>
        /// İlan yayında olduğu tarih
        /// </summary>
        [HRDisplayName(LangRecruit.lblPublishedDate)]
        public System.DateTime publicationBeginDate { get; set; }
    }
}
