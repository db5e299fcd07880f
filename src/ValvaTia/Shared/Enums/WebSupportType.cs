/*
 * How far an item is supported on the web, with a separate value for each unsupported reason.
 */
namespace ValvaTia.Shared.Enums
{
    public enum WebSupportType
    {
        None = -1,
        Supported = 0,
        PartiallySupported = 1,
        UnSupportedDataSource = 2,
        UnSupportedComponentType = 3,
        Navigator = 4,
        UnsupportedFunction = 5
    }
}
