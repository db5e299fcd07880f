namespace Dorlevel.Framework.Entity.NDS
{
    public enum NDSType { None, Quantity, Ratio, Amount, CurrencyAmount, FirmCurrencyAmount, Price, FX, CurrencyPrice, Ignored, Settings, Double, Bilinmiyor = None,
        NDS_TUTARKDV = Amount, NDS_DOVIZ_TUTARKDV = CurrencyAmount, NDS_FIYAT = Price, NDS_DOVIZ_FIYAT = CurrencyPrice, NDS_MIKTAR = Quantity, NDS_KUR = FX, NDS_DOVIZ_BDR = Ratio, NDS_DOVIZ_KDV = FirmCurrencyAmount, ppUnitPrice = Price }
}
