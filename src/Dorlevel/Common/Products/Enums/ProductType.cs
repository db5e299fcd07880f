using System;

namespace Dorlevel.Common.Products.Enums
{
    /// <summary>
    /// Urun tipi
    /// Bazi urunlerde yaptigimiz ortak dil siniflari var. 
    /// Urunden urune siniflarin string sabitleri degisiyor. 
    /// Bu enum ile urun baglamina gore kod icerisinden hanei urune ait bir ortak dil string'i istiyorsak onu belirliyoruz.
    /// </summary>
    [Serializable()]
    public enum ProductType : byte
    {
        ERPNetlite                      = 1,
        ERPDorlevel2                      = 2,
        ERPDorlevel3                      = 3,
        ERPStandard                     = 4,
        ERPEnterprise                   = 5,
        CRMStandart                     = 20,
        CRMProfessional                 = 21,
        CRMEnterprise                   = 22,
        HR                              = 40,
        B2B                             = 60,
        POS                             = 80,

        // Sonraki sürümlerin adları
        Enterprise                      = ERPEnterprise,
        /// <summary>2022 B ürün hattı (078 rapor düzeni buna göre dallanır)</summary>
        B2022 = 100
    }
}
