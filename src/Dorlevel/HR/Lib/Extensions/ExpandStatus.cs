namespace Dorlevel.HR.Lib.Extensions
{
    /// <summary>
    /// Members have no explicit values, so ExpandRootLevel is 0 and is the value of any
    /// uninitialized ExpandStatus.
    /// </summary>
    public enum ExpandStatus
    {
        /// <summary>
        /// Sadece ana kök seviyesi genisletir.
        /// </summary>
        ExpandRootLevel,
        /// <summary>
        /// Kökten itibaren belirtilen seviye kadar bütün alt kayýtlarý genisletir.
        /// </summary>
        ExpandLevelFull,
        /// <summary>
        /// Kökten itibaren tüm kayýtlarý genisletir. Ancak kýsýtlamasý, ExpandLevel.
        /// </summary>
        ExpandAllChildsWithExpandLevel,
        /// <summary>
        /// Kökten itibaren belirtilen kayýtlarýn genisletilmesini saðlar. Durum statusFilter ve ExpandLevel'e göre persist edilir.
        /// </summary>
        ExpandSomeChildsWithExpandLevel,
        /// <summary>
        /// Kökten itibaren belirtilen kayýtlarý genisletir. Ancak durum statusFilter'e göre persist edilir.
        /// </summary>
        ExpandSomeChildsWithoutExpandLevel
    }
}
