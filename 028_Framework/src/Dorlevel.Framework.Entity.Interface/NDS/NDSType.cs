namespace Dorlevel.Framework.Entity.NDS
{
    public enum NDSType { None, Quantity, Ratio, Amount, CurrencyAmount, FirmCurrencyAmount, Price, FX, CurrencyPrice, Ignored, Settings, Double, Bilinmiyor = None }
}
