/*
 * Numbers code run outcomes; Success is 0, so default(CodeExecuteStatus) is Success.
 */
namespace Dorlevel.Common.Enum
{
    public enum CodeExecuteStatus
    {
        Success = 0,
        Error = 1,

        // Sonraki sürümlerin adları
        Failed = 1000,
    }
}
