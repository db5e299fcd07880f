using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// Dosya tipi enumu (kurum için dokuman tipleri)
    /// </summary>
    public enum CompanyDocumentTypeEnum
    {
        /// <summary>
        /// Fotoğraf
        /// </summary>
        [NDBValue((byte)1)]
        Company_B2E_Photo = 1,

        /// <summary>
        /// Dökümanlar
        /// </summary>
        [NDBValue((byte)2)]
        [HRDisplayName(LangEmployee.CompanyDocument)]
        CompanyDocument = 2,
        
        /// <summary>
        /// CompanyRecruitPhoto : Aday fotoğrafı tipi
        /// </summary>
        [NDBValue((byte)3)]
        [HRDisplayName(LangEmployee.Company_Recruit_Photo)]
        Company_Recruit_Photo=3,

        /// <summary>
        /// B2E fotoğrafları (B2E panosu, B2E ana sayfa slider'ı): Company_B2E_Photo
        /// </summary>
        [NDBValue((byte)1)]
        Photo = Company_B2E_Photo,

        [NDBValue((byte)1)]
        SliderImages = Company_B2E_Photo,

        /// <summary>
        /// Kurum dökümanları (firmaya özel ya da tüm firmalar için): CompanyDocument
        /// </summary>
        [NDBValue((byte)2)]
        [HRDisplayName(LangEmployee.CompanyDocument)]
        Documents = CompanyDocument,

        [NDBValue((byte)2)]
        [HRDisplayName(LangEmployee.CompanyDocument)]
        CompanySpecific = CompanyDocument,

        /// <summary>
        /// Aday portalı ana sayfa slider resimleri: Company_Recruit_Photo
        /// </summary>
        [NDBValue((byte)3)]
        [HRDisplayName(LangEmployee.Company_Recruit_Photo)]
        AnasayfaSlider = Company_Recruit_Photo,

        [NDBValue((byte)3)]
        [HRDisplayName(LangEmployee.Company_Recruit_Photo)]
        ImageUrl = Company_Recruit_Photo,

        /// <summary>
        /// Kurum logosu (aday portalı)
        /// </summary>
        [NDBValue((byte)4)]
        Logo = 4,

        /// <summary>
        /// B2E logosu
        /// </summary>
        [NDBValue((byte)5)]
        B2ELogo = 5
    }
}
