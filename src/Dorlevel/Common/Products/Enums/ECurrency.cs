namespace Dorlevel.Common.Products.Enums
{
    public enum ECurrency
    {
        TL = 0,
        USD = 1,
        CAD = 2,
        DKK = 6,
        SEK = 11,
        CHF = 12,
        NOK = 15,
        JPY = 16,
        SAR = 17,
        KWD = 18,
        AUD = 19,
        EUR = 20,
        GBP = 21,
        IRR = 25,
        BGL = 29,
        RON = 30,
        RUB = 36,
        // Sonraki sürümlerin adları (None: no currency chosen yet, Money takes TL)
        None = -1,
        Tl = TL,
        /// <summary>diğer dövizler (bir döviz kodu değil, işaret)</summary>
        OtherCurrencies = 100
    }
}
