/*
 * Kinds of navigator objects; each Report name is an alias for one of the first five values, and
 * PowerChart has none.
 */
namespace ValvaTia.Shared.Enums
{
    public enum NavObjectType
    {
        None = -1,
        Table = 0,
        QueryTable = 1,
        PivotTable = 2,
        PivotChart = 3,
        Chart = 4,
        PowerChart = 5,
        TableReport = Table,
        QueryTableReport = QueryTable,
        PivotTableReport = PivotTable,
        PivotChartReport = PivotChart,
        ChartReport = Chart
    }
}
