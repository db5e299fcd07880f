/*
 * Numbers the ways code can be run; with no Flags attribute, each value names a single way.
 */
namespace Dorlevel.Common.Enum
{
    // Hangi Kod Diliyle Çalıştırılacağını Belirtiyor
    public enum CodeLanguage
    {
        /// <summary>
        /// VbsScript is 0, so an unset CodeLanguage field reads as VbsScript rather than NONE (-1).
        /// </summary>
        VbsScript = 0,
        RestMethod = 1,
        ExternalAssembly = 2,
        CSharpScript = 3,
        JsScript = 4,
        PreDefinedScrprit = 5,
        ApplicationExecute  = 6,
        ReportExecute = 7,
        Notification = 8,
        SQLExecute = 9,
        PythonScript = 10,
        // Sonraki sürümlerin adları
        NONE = -1,
        DEFTERDAR = 1000,
        NEWSQLRESULT = 1001,
        NEWTEXTRESULT = 1002,
    }
}
