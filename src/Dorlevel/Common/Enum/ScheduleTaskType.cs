/*
 * Numbers task kinds: Script through RestCall take 0 to 4, and Program, SystemCommand and
 * WindowsService take 1000 to 1002.
 */
namespace Dorlevel.Common.Enum
{
    public enum ScheduleTaskType
    {
        Script = 0,
        PreDefined = 1,
        RunApp = 2,
        RunReport = 3,
        RestCall = 4,
        // Sonraki sürümlerin adları
        Program = 1000,
        SystemCommand = 1001,
        WindowsService = 1002
    }
}
