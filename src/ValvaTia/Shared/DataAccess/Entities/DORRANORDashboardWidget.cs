using ValvaTia.Shared.DataAccess.Attributes;
using ValvaTia.Shared.DataAccess.Contracts;

namespace ValvaTia.Shared.DataAccess.Entities
{
    /// <summary>
    /// Places one report on a dashboard.
    /// </summary>
    [TableName("DORRANOR_DASHBOARDS_WIDGETS")]
    public class DORRANORDashboardWidget : IEntity
    {
        [FieldName("ID")]
        [InsertIgnoreField]
        [UpdateIgnoreField]
        public int Id { get; set; }

        [FieldName("NAME")]
        public string Name { get; set; }

        [FieldName("REPORT_ID")]
        public int ReportId { get; set; }

        [FieldName("DASHBOARD_ID")]
        public int DashboardId { get; set; }

        /// <summary>
        /// RowIndex, ColumnIndex, SizeX and SizeY give the widget's grid position and span. They
        /// are plain ints, with no range checks here.
        /// </summary>
        [FieldName("ROW_INDEX")]
        public int RowIndex { get; set; }

        [FieldName("COLUMN_INDEX")]
        public int ColumnIndex { get; set; }

        [FieldName("SIZE_X")]
        public int SizeX { get; set; }

        [FieldName("SIZE_Y")]
        public int SizeY { get; set; }
    }
}
