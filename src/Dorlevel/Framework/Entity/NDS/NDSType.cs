/*
 * Lists number kinds, and several extra names are aliases that share the values of earlier
 * members.
 */
namespace Dorlevel.Framework.Entity.NDS
{
    /// <summary>
    /// Implicit values run from None as 0 to Double as 11, so the explicit values begin at 12. An
    /// aliased value such as 7 may print as either FX or NDS_KUR.
    /// </summary>
    public enum NDSType { None, Quantity, Ratio, Amount, CurrencyAmount, FirmCurrencyAmount, Price, FX, CurrencyPrice, Ignored, Settings, Double, Bilinmiyor = None,
        NDS_TUTARKDV = Amount, NDS_DOVIZ_TUTARKDV = CurrencyAmount, NDS_FIYAT = Price, NDS_DOVIZ_FIYAT = CurrencyPrice, NDS_MIKTAR = Quantity, NDS_KUR = FX, NDS_DOVIZ_BDR = Ratio, NDS_DOVIZ_KDV = FirmCurrencyAmount, ppUnitPrice = Price,
        // 078's display/editor templates: number display sets of their own
        Percentage = 12, Cost = 13, Discount = 14, Integer = 15, FaturaTipindeOlmayan = 16, FiyatToplam = 17, HareketDovizTutar = 18,
        HareketTutar = 19, SistemParametreFiyat = 20, KDVDahilHariç = 21, Money = 22, NVARCHAR = 23 }
}
