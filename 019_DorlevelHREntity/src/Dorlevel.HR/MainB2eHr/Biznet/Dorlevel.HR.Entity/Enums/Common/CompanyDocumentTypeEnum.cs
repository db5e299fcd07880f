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
        Company_Recruit_Photo=3
    }
}
