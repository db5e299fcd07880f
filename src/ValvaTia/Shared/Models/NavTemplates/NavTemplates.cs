using System.Collections.Generic;
using ValvaTia.Shared.Enums;

namespace ValvaTia.Shared.Models.NavTemplates
{
    /// <summary>
    /// Çalışma kitabındaki web'de yayınlanabilecek nesnelerin (tablo, sorgu tablosu, pivot, grafik) listesi.
    /// </summary>
    public class NavObjectTemplateContainer
    {
        public int WorkbookId { get; set; }

        public List<NavObjectTemplateBase> Objects { get; set; } = new List<NavObjectTemplateBase>();
    }

    /// <summary>
    /// Çalışma kitabındaki bir nesne; ObjectType'a göre JSON'dan doğru alt sınıfa açılır (NavObjectTemplateBaseConverter).
    /// </summary>
    public abstract class NavObjectTemplateBase
    {
        public abstract NavObjectType ObjectType { get; }

        public string WorksheetName { get; set; }

        public string ReportName { get; set; }

        public WebSupportType WebSupportType { get; set; }

        /// <summary>
        /// Nesneyi dolduran Navigator modeli (DORRANOR_XLSMART), biliniyorsa.
        /// </summary>
        public int? ReportId { get; set; }
    }

    public class NavTable : NavObjectTemplateBase
    {
        public override NavObjectType ObjectType => NavObjectType.Table;

        public bool HasFormula { get; set; }

        public List<NavTableColumn> Columns { get; set; } = new List<NavTableColumn>();

        public List<NavTableRow> Rows { get; set; } = new List<NavTableRow>();
    }

    public class NavTableColumn
    {
        public int Index { get; set; }

        public string Caption { get; set; }

        public string FieldName { get; set; }

        /// <summary>
        /// Kolonun .NET tip adı (Type.GetType ile açılır).
        /// </summary>
        public string FieldType { get; set; }
    }

    public class NavTableRow
    {
        public List<NavTableCell> Cells { get; set; } = new List<NavTableCell>();
    }

    public class NavTableCell
    {
        public string FieldName { get; set; }

        public bool HasFormula { get; set; }

        public object Value { get; set; }
    }

    public class NavQueryTable : NavObjectTemplateBase
    {
        public override NavObjectType ObjectType => NavObjectType.QueryTable;
    }

    public class NavPivotTable : NavObjectTemplateBase
    {
        public override NavObjectType ObjectType => NavObjectType.PivotTable;

        public NavTable Source { get; set; }

        public List<NavPivotFilter> Filters { get; set; } = new List<NavPivotFilter>();

        public List<NavPivotColumn> Columns { get; set; } = new List<NavPivotColumn>();

        public List<NavPivotRow> Rows { get; set; } = new List<NavPivotRow>();

        public List<NavDataField> DataFields { get; set; } = new List<NavDataField>();
    }

    public class NavPivotFilter
    {
        public string Caption { get; set; }

        public string FieldName { get; set; }
    }

    public class NavPivotColumn
    {
        public string Caption { get; set; }

        public int BaseFieldIndex { get; set; }

        public int Index { get; set; }

        public GroupIntervalType GroupIntervalType { get; set; }

        public string FieldName { get; set; }
    }

    public class NavPivotRow
    {
        public string Name { get; set; }

        public string Caption { get; set; }
    }

    public class NavDataField
    {
        public string Caption { get; set; }

        public string FieldName { get; set; }

        public SummaryType SummaryType { get; set; }
    }

    /// <summary>
    /// Grafik: kaynağı bir tablo ya da pivot tablodur.
    /// </summary>
    public abstract class NavChartBase : NavObjectTemplateBase
    {
        public string Title { get; set; }

        public ChartType Type { get; set; }

        public NavObjectTemplateBase Source { get; set; }
    }

    public class NavChart : NavChartBase
    {
        public override NavObjectType ObjectType => NavObjectType.Chart;

        public List<NavChartSeries> Series { get; set; } = new List<NavChartSeries>();
    }

    public class NavPivotChart : NavChartBase
    {
        public override NavObjectType ObjectType => NavObjectType.PivotChart;
    }

    public class NavChartSeries
    {
        public string Name { get; set; }

        public string ArgumentField { get; set; }

        public string ValueField { get; set; }
    }
}
