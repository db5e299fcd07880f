/*
 * Numbers parameter value types; STRING, INTEGER and BOOLEAN alias 1 to 3, and LONGSTRING (1000)
 * is the only new value.
 */
namespace Dorlevel.Common.Enum
{
    public enum TaskParamValueType
    {
        valVariant = 0,
        valstring = 1,
        valinteger = 2,
        valBoolean = 3,
        valdatetime = 4,
        // Sonraki sürümlerin adları
        STRING = valstring,
        INTEGER = valinteger,
        BOOLEAN = valBoolean,
        LONGSTRING = 1000
    }
}
