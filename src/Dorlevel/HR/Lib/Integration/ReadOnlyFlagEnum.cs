namespace Dorlevel.HR.Lib.Integration
{
    /// <summary>
    /// Bordro/Analitikde REPORTS_FOR_COMPARE_YN sistem degerine gore setlenen read-only flag degerlerini tutar.
    /// REPORTS_FOR_COMPARE_YN kolonu HR_SYSTEM_VALUE tablosunda, netOffice modulu icin yetki kontrolu yapildigi durumlarda var.
    /// </summary>
    public enum ReadOnlyFlagEnum
    {
        /// <summary>
        /// Values start at 1, so the default value 0 matches neither flag.
        /// </summary>
        LimitedUser = 1,
        NotLimitedUser = 2
    }
}
