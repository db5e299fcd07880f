/*
 * Numbers attachment kinds; File (2) and FILE (1002) differ only in case but hold separate values.
 */
namespace Dorlevel.Common.Enum
{
    public enum AttachmentType
    {
        HyperLink = 0,
        DorlevelLink = 1,
        File = 2,

        // Sonraki sürümlerin adları
        WindowsFileResult = 1000,
        HTML = 1001,
        FILE = 1002,
        BASE64 = 1003,
        BASE = 1004,
        Url = 1005,
    }
}
