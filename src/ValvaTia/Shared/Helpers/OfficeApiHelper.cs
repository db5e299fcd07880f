/*
 * Loads a spreadsheet workbook with DevExpress and describes its tables, pivot tables, query
 * tables and charts as Nav template models, each tagged with a WebSupportType. GetTemplates reads
 * the workbook ID from a custom document property and makes two passes over the worksheets. The
 * first pass puts every table of every sheet into the shared _excelObjects container. The second
 * pass adds pivot tables, query tables and charts sheet by sheet, and pivot tables and charts find
 * their sources by looking them up in that container. So tables must be gathered before anything
 * that refers to them, and a chart can only resolve a pivot table from its own or an earlier
 * worksheet. GetTableTemplate reads a single table on its own and can include the row data.
 */
using DevExpress.Office.Utils;
using DevExpress.Spreadsheet;
using DevExpress.Spreadsheet.Charts;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Extensions;
using ValvaTia.Shared.Models.NavTemplates;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Workbook = DevExpress.Spreadsheet.Workbook;

namespace ValvaTia.Shared.Helpers
{
    /// <summary>
    /// Owns the loaded Workbook, plus the MemoryStream when built from a byte array; Dispose
    /// releases both, so callers should dispose the helper and not the Workbook they get from the
    /// property.
    /// </summary>
    public class OfficeApiHelper : IDisposable
    {
        public Workbook Workbook { get; }
        /// <summary>
        /// Set only by the byte-array constructor and null otherwise, which is why Dispose uses a
        /// null-conditional call on it.
        /// </summary>
        private readonly MemoryStream _memoryStream;
        /// <summary>
        /// Filled by GetTemplates and read by GetPivotTables and GetCharts to resolve sources, so
        /// those two methods depend on GetTemplates having created it first.
        /// </summary>
        private NavObjectTemplateContainer _excelObjects;
        /// <summary>
        /// Makes Dispose idempotent, so a second call returns at once instead of disposing the
        /// workbook again.
        /// </summary>
        bool _disposed;

        /// <summary>
        /// Loads from a stream the caller still owns; the helper keeps no reference to it and never
        /// disposes it.
        /// </summary>
        public OfficeApiHelper(Stream stream)
        {
            Workbook = new Workbook();
            Workbook.LoadDocument(stream);
        }
        /// <summary>
        /// Wraps the bytes in a MemoryStream that is kept in a field and disposed along with the
        /// workbook.
        /// </summary>
        public OfficeApiHelper(byte[] fileData)
        {
            _memoryStream = new MemoryStream(fileData);
            Workbook = new Workbook();
            Workbook.LoadDocument(_memoryStream);
        }

        /// <summary>
        /// Returns a dictionary that only ever holds "ID", defaulting to -1 when the document has
        /// no custom property named exactly "ID". The name check is an ordinal, case-sensitive
        /// comparison. The numeric value goes through Convert.ToInt32, which rounds halves to even,
        /// so 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        private Dictionary<string, object> GetCustomProperties()
        {
            var result = new Dictionary<string, object>
            {
                { "ID", -1 }
            };

            foreach (var propertyName in Workbook.DocumentProperties.Custom.Names)
            {
                if (propertyName.Equals("ID"))
                {
                    result["ID"] = Convert.ToInt32(Workbook.DocumentProperties.Custom["ID"].NumericValue);
                }
            }

            return result;
        }

        /// <summary>
        /// Each call builds a new container and replaces the previous _excelObjects, so objects are
        /// never carried over from an earlier call.
        /// </summary>
        public NavObjectTemplateContainer GetTemplates()
        {
            var customProperties = GetCustomProperties();

            _excelObjects = new NavObjectTemplateContainer
            {
                WorkbookId = Convert.ToInt32(customProperties["ID"])
            };

            // Tables of all sheets are collected before any pivot table or chart is read, so a
            // pivot on one sheet can find its source table on any other sheet.
            foreach (var worksheet in Workbook.Worksheets)
            {
                _excelObjects.Objects.AddRange(GetTables(false, worksheet));
            }

            // Inside each sheet the pivot tables are added before the charts, so a pivot chart can
            // find a pivot table on the same sheet.
            foreach (var worksheet in Workbook.Worksheets)
            {
                _excelObjects.Objects.AddRange(GetPivotTables(worksheet));
                _excelObjects.Objects.AddRange(GetQueryTables(worksheet));
                _excelObjects.Objects.AddRange(GetCharts(worksheet));
            }

            return _excelObjects;
        }

        /// <summary>
        /// Matches the worksheet name and report name exactly and returns null if either is
        /// missing. It calls GetTables directly and neither uses nor changes _excelObjects, so it
        /// works without GetTemplates having run.
        /// </summary>
        public NavTable GetTableTemplate(string worksheetName, string reportName, bool includeRowData)
        {
            Worksheet worksheet = Workbook.Worksheets.FirstOrDefault(p => p.Name == worksheetName);
            if (worksheet == null) return null;

            var tables = GetTables(includeRowData, worksheet).FirstOrDefault(p => p.ReportName == reportName);
            return tables;
        }

        /// <summary>
        /// Query tables are read from the internal DevExpress DocumentModel by casting
        /// Workbook.Model and finding the model sheet with the same name. Every query table found
        /// is reported as Supported, with no source or column details.
        /// </summary>
        private IEnumerable<NavQueryTable> GetQueryTables(Worksheet worksheet)
        {
            var result = new List<NavQueryTable>();

            var documentModel = (DevExpress.XtraSpreadsheet.Model.DocumentModel)worksheet.Workbook.Model;
            var queryTables = documentModel.Sheets.FirstOrDefault(p => p.Name == worksheet.Name)?.QueryTables;

            foreach (var queryTable in queryTables)
            {
                result.Add(new NavQueryTable
                {
                    WorksheetName = worksheet.Name,
                    ReportName = queryTable.Name,
                    WebSupportType = WebSupportType.Supported
                });
            }

            return result;
        }
        /// <summary>
        /// Builds one NavPivotTable per pivot, covering its source table, page filters, column
        /// fields, row fields and data fields, all in that order.
        /// </summary>
        private IEnumerable<NavPivotTable> GetPivotTables(Worksheet worksheet)
        {
            var result = new List<NavPivotTable>();

            foreach (PivotTable pivotTable in worksheet.PivotTables)
            {
                var navPivotTable = new NavPivotTable
                {
                    WorksheetName = worksheet.Name,
                    ReportName = pivotTable.Name,
                    WebSupportType = WebSupportType.Supported
                };

                // When the cache has a source range, the source is the first table on that range's
                // sheet whose data range intersects it. With no intersecting table, the pivot is
                // still returned but marked UnSupportedDataSource. When a table is found but is
                // not in the container, the whole pivot is skipped by the continue and is missing
                // from the result.
                if (pivotTable.Cache.SourceRange is {})
                {
                    var pivotSourceWorksheet = Workbook.Worksheets.FirstOrDefault(f => f.Name == pivotTable.Cache.SourceRange.Worksheet.Name);
                    var table = pivotSourceWorksheet.Tables.FirstOrDefault(f => f.DataRange.IsIntersecting(pivotTable.Cache.SourceRange));
                    if (table == null)
                    {
                        navPivotTable.WebSupportType = WebSupportType.UnSupportedDataSource;
                    }
                    else
                    {
                        var asTable = _excelObjects.Objects.FirstOrDefault(p => p.WorksheetName == pivotSourceWorksheet.Name && p.ReportName == table.Name && p.ObjectType == NavObjectType.Table);
                        if(asTable == null) continue;
                        navPivotTable.Source = (NavTable)asTable;
                    }
                }

                // Each page (report filter) field becomes a filter, with the caption taken from
                // the pivot field's display name and the field name from its source column name.
                foreach (PivotPageField pageField in pivotTable.PageFields)
                {
                    var filter = new NavPivotFilter
                    {
                        Caption = pageField.Field.Name,
                        FieldName = pageField.Field.SourceName
                    };
                    navPivotTable.Filters.Add(filter);
                }

                // Column fields without a Field are skipped. A BaseFieldIndex of 0 or more means
                // the field is a grouping built from another field, and FieldName then comes from
                // that base field. For example, a Months grouping based on field 2 "OrderDate"
                // gives FieldName "OrderDate" and GroupIntervalType Month. Groupings other than
                // months, quarters and years become NotSet.
                foreach (PivotFieldReference columnField in pivotTable.ColumnFields.Where(f => f.Field != null))
                {
                    var pivotColumn = new NavPivotColumn
                    {
                        Caption = columnField.Field.Name,
                        BaseFieldIndex = columnField.Field.GroupingInfo.BaseFieldIndex,
                        Index = pivotTable.Fields.IndexOf(columnField.Field),
                        GroupIntervalType = columnField.Field.GroupingInfo.GroupBy switch
                        {
                            PivotFieldGroupByType.Months => GroupIntervalType.Month,
                            PivotFieldGroupByType.Years => GroupIntervalType.Year,
                            PivotFieldGroupByType.Quarters => GroupIntervalType.Quarter,
                            _ => GroupIntervalType.NotSet
                        },
                        FieldName = columnField.Field.GroupingInfo.BaseFieldIndex >= 0
                                    ? pivotTable.Fields[columnField.Field.GroupingInfo.BaseFieldIndex].SourceName
                                    : columnField.Field.SourceName
                    };

                    navPivotTable.Columns.Add(pivotColumn);
                }

                // The values reference is skipped. Grouped rows resolve to their base field's
                // source name, and names are de-duplicated, so year and quarter groupings of the
                // same date field give a single row whose name and caption are both that base
                // name.
                foreach (PivotFieldReference rowField in pivotTable.RowFields.Where(f => !f.IsValuesReference))
                {
                    var fieldName = rowField.Field.GroupingInfo.BaseFieldIndex >= 0
                        ? pivotTable.Fields[rowField.Field.GroupingInfo.BaseFieldIndex].SourceName
                        : rowField.Field.SourceName;

                    if (!navPivotTable.Rows.Any(p => p.Name == fieldName))

                        navPivotTable.Rows.Add(new NavPivotRow
                                                {
                                                    Name = fieldName,
                                                    Caption = fieldName
                                                });
                }

                // Only Average, Count, Max, Min and Sum map directly. Any other function first
                // maps to NotSet and is then replaced by Sum below, so a pivot summarising by
                // Product is reported as Sum.
                foreach (PivotDataField dataField in pivotTable.DataFields)
                {
                    var navDataField = new NavDataField
                    {
                        Caption = dataField.Name,
                        FieldName = dataField.Field.SourceName,
                        SummaryType = dataField.SummarizeValuesBy switch
                        {
                            PivotDataConsolidationFunction.Average => SummaryType.Avg,
                            PivotDataConsolidationFunction.Count => SummaryType.Count,
                            PivotDataConsolidationFunction.Max => SummaryType.Max,
                            PivotDataConsolidationFunction.Min => SummaryType.Min,
                            PivotDataConsolidationFunction.Sum => SummaryType.Sum,
                            _ => SummaryType.NotSet,
                        }
                    };
                    
                    var summaryType = navDataField.SummaryType;  
                    if (summaryType.Equals(SummaryType.NotSet))
                    {
                        navDataField.SummaryType = SummaryType.Sum;
                    }

                    navPivotTable.DataFields.Add(navDataField);
                }
                
                result.Add(navPivotTable);
            }

            return result;
        }
        /// <summary>
        /// Builds one NavTable per table on the sheet. Columns come from the header row by
        /// position, and their types come from the first data row.
        /// </summary>
        private IEnumerable<NavTable> GetTables(bool includeRowData, Worksheet worksheet)
        {
            var result = new List<NavTable>();

            foreach (var table in worksheet.Tables)
            {
                // HasFormula is true when at least one cell in the data range holds a formula.
                var navTable = new NavTable
                {
                    WorksheetName = worksheet.Name,
                    ReportName = table.Name,
                    WebSupportType = WebSupportType.Supported,
                    HasFormula = table.DataRange.Any(p => p.HasFormula)
                };

                // The index is the zero-based position within the header row, and it is reused
                // below as the column offset into DataRange and as the key that row cells use to
                // find their column.
                foreach (var (cell, index) in table.HeaderRowRange.Select((cell, index) => (cell, index)))
                {
                    var navColumn = new NavTableColumn
                    {
                        Index = index,
                        Caption = cell.Value.TextValue,
                        FieldName = cell.Value.TextValue,
                    };

                    // Only the first data row decides the column type, so a column whose first
                    // value is text is typed from text even if the rows below it hold numbers.
                    // FieldType is null when the tuple's type element is null, and GetCharts later
                    // passes it to Type.GetType.
                    var tableCell = table.DataRange[0, index];

                    // the first element of the Tuple is the type of the field
                    navColumn.FieldType = tableCell.Value.GetCellValue().Item1?.ToString();

                    navTable.Columns.Add(navColumn);
                }

                if (includeRowData)
                {
                    // The bounds are offsets relative to the range. Data rows 5 to 9 give
                    // lastRowIndex 4, and the inclusive loop then reads five rows.
                    int lastRowIndex = table.DataRange.BottomRowIndex - table.DataRange.TopRowIndex;

                    for (int rowIndex = 0; rowIndex <= lastRowIndex; rowIndex++)
                    {
                        var navRow = new NavTableRow();

                        var lastColumnIndex = table.DataRange.RightColumnIndex - table.DataRange.LeftColumnIndex;
                        for (int columnIndex = 0; columnIndex <= lastColumnIndex; columnIndex++)
                        {
                            var cell = table.DataRange[rowIndex, columnIndex];

                            // Cells are matched to a column by header index. If no column has that
                            // index, the rest of that row is dropped by the break.
                            var column = navTable.Columns.FirstOrDefault(p => p.Index == columnIndex);
                            if (column == null) break;

                            // A cell counts as a formula cell when its Formula text is not blank,
                            // which is checked per cell here rather than by the table-wide
                            // HasFormula.
                            var navCell = new NavTableCell
                            {
                                FieldName = column.FieldName,
                                HasFormula = !string.IsNullOrWhiteSpace(cell.Formula)
                            };

                            // we only need the value of the second element of the Tuple
                            navCell.Value = cell.Value.GetCellValue().Item2;

                            navRow.Cells.Add(navCell);
                        }

                        navTable.Rows.Add(navRow);
                    }
                }

                result.Add(navTable);
            }

            return result;
        }
        /// <summary>
        /// Builds one entry per chart. The chart is classed as a pivot chart or a plain chart from
        /// its first series, its source is resolved from _excelObjects, and for table-backed charts
        /// each series is then checked and recorded.
        /// </summary>
        private IEnumerable<NavChartBase> GetCharts(Worksheet worksheet)
        {
            var result = new List<NavChartBase>();

            foreach (var chart in worksheet.Charts)
            {
                // Views can be null or empty, which leaves chartView null. The type then maps to
                // Unsupported and no series details are read.
                var chartView = chart.Views?.FirstOrDefault();
                var series = chart.Series.FirstOrDefault();

                // A chart with no series is still reported, using only its title, name and type
                // and marked UnSupportedDataSource.
                if (series == null)
                {
                    var noSeriesImage = new NavChart
                    {
                        WorksheetName = worksheet.Name,
                        Title = chart.Title.PlainText,
                        ReportName = chart.Name,
                        Type = GetChartType(chartView?.ViewType),
                        WebSupportType = WebSupportType.UnSupportedDataSource
                    };

                    result.Add(noSeriesImage);
                    continue;
                }

                // The source is located from the first series' value range alone. Its worksheet
                // may differ from the sheet that holds the chart, and lookups use that worksheet.
                var chartRange = series.Values.RangeValue;
                var chartWorksheet = chartRange.Worksheet == worksheet ? worksheet : (Worksheet)chartRange.Worksheet;

                // A pivot table whose data range intersects the values takes precedence over any
                // table, making this a pivot chart.
                var pivotSource = chartWorksheet.PivotTables.FirstOrDefault(f => f.Location.DataRange.IsIntersecting(chartRange));

                NavChartBase navChart;
                if (pivotSource == null)
                {
                    navChart = new NavChart();

                    // The table is matched back into the container by ReportName only, taking the
                    // first object of any type and on any sheet that has that name.
                    var tableSource = chartWorksheet.Tables.FirstOrDefault(f => f.DataRange.IsIntersecting(chartRange));
                    navChart.Source = tableSource == null
                                        ? null
                                        : _excelObjects.Objects.FirstOrDefault(f => f.ReportName == tableSource.Name);
                }
                else
                {
                    navChart = new NavPivotChart();

                    // A pivot source is attached only when the pivot was reported as Supported.
                    // Otherwise Source stays null and the chart becomes UnSupportedDataSource
                    // below.
                    var fromList = _excelObjects.Objects.FirstOrDefault(f => f.ReportName == pivotSource.Name);
                    if (fromList is { WebSupportType: WebSupportType.Supported })
                        navChart.Source = fromList;
                }

                navChart.WorksheetName = worksheet.Name;
                navChart.Title = chart.Title.PlainText;
                navChart.ReportName = chart.Name;
                navChart.Type = GetChartType(chartView?.ViewType);
                navChart.WebSupportType = navChart.Source != null
                                            ? GetWebSupportType(chartView?.ViewType)
                                            : WebSupportType.UnSupportedDataSource;

                // Series details are only read for table-backed charts with a view. Pivot charts,
                // charts without a source and charts without a view are returned here with just
                // the header fields set.
                if (chartView == null || navChart.Source == null || navChart.Source.ObjectType == NavObjectType.PivotTable)
                {
                    result.Add(navChart);
                    continue;
                }

                // Each series must read its values from one column and its arguments from one
                // column, with header cells directly above them. A violation marks the chart
                // unsupported, but the loop goes on unless the value field check fails.
                foreach (var chartSeries in chartView.Series)
                {
                    var seriesName = string.Empty;
                    int left = chartSeries.Values.RangeValue.LeftColumnIndex;
                    int right = chartSeries.Values.RangeValue.RightColumnIndex;
                    // The header sits one row above the values. Values starting at row index 2 in
                    // column 1 give a value field read from row index 1 of that column.
                    int topRowIndex = chartSeries.Values.RangeValue.TopRowIndex - 1;

                    if (left != right) navChart.WebSupportType = WebSupportType.UnSupportedDataSource;

                    var chartWs = chartWorksheet ?? worksheet;
                    var valueField = chartWs.GetCellValue(left, topRowIndex).GetCellValue().Item2.ToString();
                    // Without an argument range, seriesName stays empty and the blank check below
                    // marks the chart unsupported.
                    if (chartSeries.Arguments.RangeValue != null)
                    {
                        int valueLeft = chartSeries.Arguments.RangeValue.LeftColumnIndex;
                        int valueRight = chartSeries.Arguments.RangeValue.RightColumnIndex;
                        if (valueLeft != valueRight) navChart.WebSupportType = WebSupportType.UnSupportedDataSource;

                        var seriesTopRowIndex = chartSeries.Arguments.RangeValue.TopRowIndex - 1;
                        // Clamped so that arguments starting in the first row read their name from
                        // row 0 itself instead of an index of -1.
                        if (seriesTopRowIndex < 0) seriesTopRowIndex = 0;

                        seriesName = chartWs.GetCellValue(valueLeft, seriesTopRowIndex).GetCellValue().Item2.ToString();
                    }

                    if (string.IsNullOrWhiteSpace(seriesName)) navChart.WebSupportType = WebSupportType.UnSupportedDataSource;

                    // Validate valueField is there
                    var navColumns = ((NavTable)navChart.Source).Columns;
                    // The value header must equal a column FieldName of the source table. When it
                    // does not, the break stops the remaining series, while series already added
                    // stay in the chart.
                    var navColumn = navColumns.Any(x => valueField == x.FieldName);

                    if (!navColumn)
                    {
                        navChart.WebSupportType = WebSupportType.UnSupportedDataSource;
                        break;
                    }

                    // The column's FieldType string is turned back into a Type and must be numeric
                    // to be charted; a non-numeric type also ends the series loop.
                    var isNavColumnType = Type.GetType(navColumns.FirstOrDefault(x => x.FieldName == valueField).FieldType).IsNumeric();

                    if (!isNavColumnType)
                    {
                        navChart.WebSupportType = WebSupportType.UnSupportedDataSource;
                        break;
                    }

                    // The series name comes from the chart's own series title. The argument and
                    // value fields are the header texts found above.
                    var navChartSeries = new NavChartSeries
                    {
                        Name = chartSeries.SeriesName.PlainText,
                        ArgumentField = seriesName,
                        ValueField = valueField
                    };

                    ((NavChart)navChart).Series.Add(navChartSeries);
                }

                result.Add(navChart);
            }

            return result;
        }

        /// <summary>
        /// Marker, exploded and 3D-standard variants are folded into their base type, for example
        /// LineMarker to Line and Column3DStandard to Column. Null and any type not listed map to
        /// Unsupported.
        /// </summary>
        private static ValvaTia.Shared.Enums.ChartType GetChartType(DevExpress.Spreadsheet.Charts.ChartType? viewType)
        {
            return viewType switch
            {
                DevExpress.Spreadsheet.Charts.ChartType.Line => ValvaTia.Shared.Enums.ChartType.Line,
                DevExpress.Spreadsheet.Charts.ChartType.LineMarker => ValvaTia.Shared.Enums.ChartType.Line,
                DevExpress.Spreadsheet.Charts.ChartType.Line3D => ValvaTia.Shared.Enums.ChartType.Line3D,
                DevExpress.Spreadsheet.Charts.ChartType.LineStacked => ValvaTia.Shared.Enums.ChartType.StackedLine,
                DevExpress.Spreadsheet.Charts.ChartType.LineFullStacked => ValvaTia.Shared.Enums.ChartType.FullStackedLine,
                DevExpress.Spreadsheet.Charts.ChartType.LineStackedMarker => ValvaTia.Shared.Enums.ChartType.StackedLine,
                DevExpress.Spreadsheet.Charts.ChartType.LineFullStackedMarker => ValvaTia.Shared.Enums.ChartType.FullStackedLine,
                DevExpress.Spreadsheet.Charts.ChartType.BarClustered => ValvaTia.Shared.Enums.ChartType.Bar,
                DevExpress.Spreadsheet.Charts.ChartType.BarStacked => ValvaTia.Shared.Enums.ChartType.StackedBar,
                DevExpress.Spreadsheet.Charts.ChartType.BarFullStacked => ValvaTia.Shared.Enums.ChartType.FullStackedBar,
                DevExpress.Spreadsheet.Charts.ChartType.Bar3DClustered => ValvaTia.Shared.Enums.ChartType.Bar3D,
                DevExpress.Spreadsheet.Charts.ChartType.Bar3DStacked => ValvaTia.Shared.Enums.ChartType.StackedBar3D,
                DevExpress.Spreadsheet.Charts.ChartType.Bar3DFullStacked => ValvaTia.Shared.Enums.ChartType.FullStackedBar3D,
                DevExpress.Spreadsheet.Charts.ChartType.ColumnClustered => ValvaTia.Shared.Enums.ChartType.Column,
                DevExpress.Spreadsheet.Charts.ChartType.Column3DClustered => ValvaTia.Shared.Enums.ChartType.Column3D,
                DevExpress.Spreadsheet.Charts.ChartType.Column3DStandard => ValvaTia.Shared.Enums.ChartType.Column,
                DevExpress.Spreadsheet.Charts.ChartType.ColumnStacked => ValvaTia.Shared.Enums.ChartType.StackedColumn,
                DevExpress.Spreadsheet.Charts.ChartType.Column3DStacked => ValvaTia.Shared.Enums.ChartType.StackedColumn3D,
                DevExpress.Spreadsheet.Charts.ChartType.ColumnFullStacked => ValvaTia.Shared.Enums.ChartType.FullStackedColumn,
                DevExpress.Spreadsheet.Charts.ChartType.Column3DFullStacked => ValvaTia.Shared.Enums.ChartType.FullStackedColumn3D,
                DevExpress.Spreadsheet.Charts.ChartType.Area => ValvaTia.Shared.Enums.ChartType.Area,
                DevExpress.Spreadsheet.Charts.ChartType.AreaStacked => ValvaTia.Shared.Enums.ChartType.StackedArea,
                DevExpress.Spreadsheet.Charts.ChartType.AreaFullStacked => ValvaTia.Shared.Enums.ChartType.FullStackedArea,
                DevExpress.Spreadsheet.Charts.ChartType.Area3D => ValvaTia.Shared.Enums.ChartType.Area3D,
                DevExpress.Spreadsheet.Charts.ChartType.Area3DStacked => ValvaTia.Shared.Enums.ChartType.StackedArea3D,
                DevExpress.Spreadsheet.Charts.ChartType.Area3DFullStacked => ValvaTia.Shared.Enums.ChartType.FullStackedArea3D,
                DevExpress.Spreadsheet.Charts.ChartType.Pie => ValvaTia.Shared.Enums.ChartType.Pie,
                DevExpress.Spreadsheet.Charts.ChartType.PieExploded => ValvaTia.Shared.Enums.ChartType.Pie,
                DevExpress.Spreadsheet.Charts.ChartType.Pie3D => ValvaTia.Shared.Enums.ChartType.Pie3D,
                DevExpress.Spreadsheet.Charts.ChartType.Pie3DExploded => ValvaTia.Shared.Enums.ChartType.Pie3D,
                DevExpress.Spreadsheet.Charts.ChartType.Doughnut => ValvaTia.Shared.Enums.ChartType.Donut,
                DevExpress.Spreadsheet.Charts.ChartType.DoughnutExploded => ValvaTia.Shared.Enums.ChartType.Donut,
                DevExpress.Spreadsheet.Charts.ChartType.ScatterMarkers => ValvaTia.Shared.Enums.ChartType.Scatter,
                DevExpress.Spreadsheet.Charts.ChartType.Bubble => ValvaTia.Shared.Enums.ChartType.Bubble,
                DevExpress.Spreadsheet.Charts.ChartType.Bubble3D => ValvaTia.Shared.Enums.ChartType.Bubble3D,
                _ => ValvaTia.Shared.Enums.ChartType.Unsupported
            };
        }

        /// <summary>
        /// 3D types are PartiallySupported, and the listed 2D types are Supported. Null and any
        /// other defined DevExpress chart type give UnSupportedComponentType, and a value outside
        /// the enum falls to None.
        /// </summary>
        private static WebSupportType GetWebSupportType(DevExpress.Spreadsheet.Charts.ChartType? viewType)
        {
            switch (viewType)
            {
                case DevExpress.Spreadsheet.Charts.ChartType.Column3DClustered:
                case DevExpress.Spreadsheet.Charts.ChartType.Column3DStacked:
                case DevExpress.Spreadsheet.Charts.ChartType.Column3DFullStacked:
                case DevExpress.Spreadsheet.Charts.ChartType.Column3DStandard:
                case DevExpress.Spreadsheet.Charts.ChartType.Bar3DClustered:
                case DevExpress.Spreadsheet.Charts.ChartType.Bar3DStacked:
                case DevExpress.Spreadsheet.Charts.ChartType.Bar3DFullStacked:
                case DevExpress.Spreadsheet.Charts.ChartType.Area3D:
                case DevExpress.Spreadsheet.Charts.ChartType.Area3DStacked:
                case DevExpress.Spreadsheet.Charts.ChartType.Area3DFullStacked:
                case DevExpress.Spreadsheet.Charts.ChartType.Pie3D:
                case DevExpress.Spreadsheet.Charts.ChartType.Pie3DExploded:
                case DevExpress.Spreadsheet.Charts.ChartType.Line3D:
                case DevExpress.Spreadsheet.Charts.ChartType.Bubble3D:
                    return WebSupportType.PartiallySupported;

                case DevExpress.Spreadsheet.Charts.ChartType.ColumnClustered:
                case DevExpress.Spreadsheet.Charts.ChartType.ColumnStacked:
                case DevExpress.Spreadsheet.Charts.ChartType.ColumnFullStacked:
                case DevExpress.Spreadsheet.Charts.ChartType.BarClustered:
                case DevExpress.Spreadsheet.Charts.ChartType.BarStacked:
                case DevExpress.Spreadsheet.Charts.ChartType.BarFullStacked:
                case DevExpress.Spreadsheet.Charts.ChartType.Line:
                case DevExpress.Spreadsheet.Charts.ChartType.LineStacked:
                case DevExpress.Spreadsheet.Charts.ChartType.LineFullStacked:
                case DevExpress.Spreadsheet.Charts.ChartType.LineMarker:
                case DevExpress.Spreadsheet.Charts.ChartType.LineStackedMarker:
                case DevExpress.Spreadsheet.Charts.ChartType.LineFullStackedMarker:
                case DevExpress.Spreadsheet.Charts.ChartType.Pie:
                case DevExpress.Spreadsheet.Charts.ChartType.PieExploded:
                case DevExpress.Spreadsheet.Charts.ChartType.Area:
                case DevExpress.Spreadsheet.Charts.ChartType.AreaStacked:
                case DevExpress.Spreadsheet.Charts.ChartType.AreaFullStacked:
                case DevExpress.Spreadsheet.Charts.ChartType.ScatterMarkers:
                case DevExpress.Spreadsheet.Charts.ChartType.Doughnut:
                case DevExpress.Spreadsheet.Charts.ChartType.DoughnutExploded:
                case DevExpress.Spreadsheet.Charts.ChartType.Bubble:
                    return WebSupportType.Supported;

                case null:
                    return WebSupportType.UnSupportedComponentType;

                // Enum.IsDefined tells apart a known but unlisted chart type from a raw numeric
                // value outside the enum, which reaches the default.
                case var dxChart when Enum.IsDefined(typeof(DevExpress.Spreadsheet.Charts.ChartType), dxChart):
                    return WebSupportType.UnSupportedComponentType;

                default:
                    return WebSupportType.None;
            }
        }

        /// <summary>
        /// Standard dispose pattern: managed resources are released and finalization is suppressed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Managed objects are only touched when disposing is true, and the flag is set either way,
        /// so later calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed) return;

            if (disposing)
            {
                // The workbook is disposed before the stream it was loaded from.
                Workbook.Dispose();
                _memoryStream?.Dispose();
            }

            _disposed = true;
        }
    }
}
