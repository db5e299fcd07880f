namespace Dorlevel.Framework.Utils.Common.Constant
{
    /// <summary>
    /// Sık kullanılan sayı sabitleri (-1: tüm kurumlara ortak kayıt).
    /// </summary>
    public static class Numeric
    {
        public const int Zero = 0;
        public const int NegativeOne = -1;
    }
}
