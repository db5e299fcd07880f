/*
 * Data source kinds; Excel equals Navigator (0) and ERP equals Erp (1).
 */
namespace ValvaTia.Shared.Enums
{
    public enum SourceType
    {
        None = -1,
        Navigator = 0,
        Erp = 1,
        FromNavigator = 2,
        Dorlevel = 3,
        Excel = Navigator,
        ERP = Erp
    }
}
