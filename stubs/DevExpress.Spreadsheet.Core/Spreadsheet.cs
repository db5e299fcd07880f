// Stand-in for the DevExpress Spreadsheet document API (not served by NuGet): the workbook model that 047's OfficeApiHelper reads
// (worksheets, tables, pivot tables, charts, query tables, custom document properties), loaded from .xlsx through EPPlus.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml;
using OfficeOpenXml;
using OfficeOpenXml.Drawing.Chart;
using OfficeOpenXml.Table.PivotTable;
using DevExpress.Spreadsheet.Charts;

namespace DevExpress.Spreadsheet
{
    public enum CellValueType
    {
        None,
        Boolean,
        ErrorValue,
        Text,
        Numeric,
        DateTime
    }

    public class CellValue
    {
        public CellValue(object value, bool isDate)
        {
            switch (value)
            {
                case null:
                    Type = CellValueType.None;
                    break;
                case bool b:
                    Type = CellValueType.Boolean;
                    BooleanValue = b;
                    break;
                case DateTime d:
                    Type = CellValueType.DateTime;
                    DateTimeValue = d;
                    break;
                case string s:
                    Type = CellValueType.Text;
                    TextValue = s;
                    break;
                case ExcelErrorValue e:
                    Type = CellValueType.ErrorValue;
                    TextValue = e.ToString();
                    break;
                default:
                    if (value is IConvertible && !(value is char))
                    {
                        NumericValue = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                        if (isDate)
                        {
                            Type = CellValueType.DateTime;
                            DateTimeValue = DateTime.FromOADate(NumericValue);
                        }
                        else
                        {
                            Type = CellValueType.Numeric;
                        }
                    }
                    else
                    {
                        Type = CellValueType.Text;
                        TextValue = value.ToString();
                    }
                    break;
            }
        }

        public CellValueType Type { get; }
        public bool BooleanValue { get; }
        public string TextValue { get; } = string.Empty;
        public double NumericValue { get; }
        public DateTime DateTimeValue { get; }
    }

    public class Cell
    {
        internal Cell(Worksheet worksheet, int rowIndex, int columnIndex)
        {
            var cell = worksheet.Sheet.Cells[rowIndex + 1, columnIndex + 1];
            Formula = string.IsNullOrEmpty(cell.Formula) ? string.Empty : "=" + cell.Formula;
            Value = new CellValue(cell.Value, IsDateFormat(cell.Style.Numberformat.NumFmtID, cell.Style.Numberformat.Format));
        }

        public CellValue Value { get; }
        public string Formula { get; }
        public bool HasFormula => Formula.Length > 0;

        private static bool IsDateFormat(int numFmtId, string format)
        {
            if ((numFmtId >= 14 && numFmtId <= 22) || (numFmtId >= 45 && numFmtId <= 47))
                return true;
            if (string.IsNullOrEmpty(format) || format == "General")
                return false;
            var plain = System.Text.RegularExpressions.Regex.Replace(format, "\"[^\"]*\"|\\[[^\\]]*\\]", string.Empty).ToLowerInvariant();
            return plain.IndexOfAny(new[] { 'd', 'y' }) >= 0 || plain.Contains("mm") && plain.Contains("h");
        }
    }

    /// <summary>A rectangular block of cells (zero-based row and column indexes) of one worksheet.</summary>
    public class Range : IEnumerable<Cell>
    {
        internal Range(Worksheet worksheet, int topRowIndex, int leftColumnIndex, int bottomRowIndex, int rightColumnIndex)
        {
            Worksheet = worksheet;
            TopRowIndex = topRowIndex;
            LeftColumnIndex = leftColumnIndex;
            BottomRowIndex = bottomRowIndex;
            RightColumnIndex = rightColumnIndex;
        }

        internal static Range FromAddress(Worksheet worksheet, ExcelAddressBase address)
        {
            return address == null ? null
                : new Range(worksheet, address.Start.Row - 1, address.Start.Column - 1, address.End.Row - 1, address.End.Column - 1);
        }

        public Worksheet Worksheet { get; }
        public int TopRowIndex { get; }
        public int BottomRowIndex { get; }
        public int LeftColumnIndex { get; }
        public int RightColumnIndex { get; }

        /// <summary>The cell at the given row and column offsets from the range's top left cell.</summary>
        public Cell this[int rowOffset, int columnOffset] => new Cell(Worksheet, TopRowIndex + rowOffset, LeftColumnIndex + columnOffset);

        public bool IsIntersecting(Range other)
        {
            return other != null && other.Worksheet == Worksheet &&
                   other.TopRowIndex <= BottomRowIndex && other.BottomRowIndex >= TopRowIndex &&
                   other.LeftColumnIndex <= RightColumnIndex && other.RightColumnIndex >= LeftColumnIndex;
        }

        public IEnumerator<Cell> GetEnumerator()
        {
            for (int row = TopRowIndex; row <= BottomRowIndex; row++)
                for (int column = LeftColumnIndex; column <= RightColumnIndex; column++)
                    yield return new Cell(Worksheet, row, column);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Table
    {
        internal Table(Worksheet worksheet, OfficeOpenXml.Table.ExcelTable table)
        {
            Name = table.Name;
            var address = table.Address;
            int top = address.Start.Row - 1, bottom = address.End.Row - 1;
            int left = address.Start.Column - 1, right = address.End.Column - 1;
            int dataTop = table.ShowHeader ? top + 1 : top;
            int dataBottom = table.ShowTotal ? bottom - 1 : bottom;
            HeaderRowRange = new Range(worksheet, top, left, top, right);
            DataRange = new Range(worksheet, dataTop, left, Math.Max(dataTop, dataBottom), right);
            IsQueryTable = string.Equals(table.TableXml.DocumentElement?.GetAttribute("tableType"), "queryTable", StringComparison.Ordinal);
        }

        public string Name { get; }
        public Range HeaderRowRange { get; }
        public Range DataRange { get; }
        internal bool IsQueryTable { get; }
    }

    public class Worksheet
    {
        internal Worksheet(Workbook workbook, ExcelWorksheet sheet)
        {
            Workbook = workbook;
            Sheet = sheet;
        }

        internal ExcelWorksheet Sheet { get; }
        public Workbook Workbook { get; }
        public string Name => Sheet.Name;

        public IEnumerable<Table> Tables => Sheet.Tables.Select(t => new Table(this, t)).ToList();

        public IEnumerable<PivotTable> PivotTables => Sheet.PivotTables.Select(p => new PivotTable(this, p)).ToList();

        public IEnumerable<Chart> Charts => Sheet.Drawings.OfType<ExcelChart>().Select(c => new Chart(this, c)).ToList();

        public CellValue GetCellValue(int columnIndex, int rowIndex) => new Cell(this, rowIndex, columnIndex).Value;
    }

    public class CustomDocumentProperties
    {
        private readonly Dictionary<string, CellValue> _values = new Dictionary<string, CellValue>();

        internal CustomDocumentProperties(XmlDocument xml)
        {
            if (xml?.DocumentElement == null) return;
            foreach (XmlElement property in xml.DocumentElement.ChildNodes.OfType<XmlElement>())
            {
                var valueNode = property.ChildNodes.OfType<XmlElement>().FirstOrDefault();
                if (valueNode == null) continue;
                object value;
                double number;
                switch (valueNode.LocalName)
                {
                    case "bool":
                        value = valueNode.InnerText == "true" || valueNode.InnerText == "1";
                        break;
                    case "filetime":
                        value = DateTime.Parse(valueNode.InnerText, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
                        break;
                    case "lpwstr":
                    case "lpstr":
                    case "bstr":
                        value = valueNode.InnerText;
                        break;
                    default:
                        value = double.TryParse(valueNode.InnerText, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? (object)number : valueNode.InnerText;
                        break;
                }
                _values[property.GetAttribute("name")] = new CellValue(value, false);
            }
        }

        public IEnumerable<string> Names => _values.Keys.ToList();

        public CellValue this[string name] => _values.TryGetValue(name, out var value) ? value : new CellValue(null, false);
    }

    public class DocumentProperties
    {
        internal DocumentProperties(CustomDocumentProperties custom) { Custom = custom; }

        public CustomDocumentProperties Custom { get; }
    }

    public class Workbook : IDisposable
    {
        private ExcelPackage _package;
        private List<Worksheet> _worksheets = new List<Worksheet>();

        public DocumentProperties DocumentProperties { get; private set; } = new DocumentProperties(new CustomDocumentProperties(null));

        public IEnumerable<Worksheet> Worksheets => _worksheets;

        /// <summary>The workbook's inner model (sheets with their query tables).</summary>
        public object Model { get; private set; } = new XtraSpreadsheet.Model.DocumentModel(new List<XtraSpreadsheet.Model.Worksheet>());

        public void LoadDocument(Stream stream)
        {
            var data = new MemoryStream();
            stream.CopyTo(data);
            data.Position = 0;
            _package?.Dispose();
            _package = new ExcelPackage(data);
            _worksheets = _package.Workbook.Worksheets.Select(s => new Worksheet(this, s)).ToList();
            DocumentProperties = new DocumentProperties(new CustomDocumentProperties(_package.Workbook.Properties.CustomPropertiesXml));
            Model = new XtraSpreadsheet.Model.DocumentModel(ReadQueryTables(data.ToArray()));
        }

        internal Worksheet FindWorksheet(string name) => _worksheets.FirstOrDefault(w => string.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase));

        // Query tables: xl/queryTables/*.xml parts, reached from each sheet through its tables' relationships.
        private List<XtraSpreadsheet.Model.Worksheet> ReadQueryTables(byte[] data)
        {
            var result = new List<XtraSpreadsheet.Model.Worksheet>();
            using (var zip = new ZipArchive(new MemoryStream(data), ZipArchiveMode.Read))
            {
                var workbookXml = Load(zip, "xl/workbook.xml");
                var workbookRels = Relationships(zip, "xl/workbook.xml");
                if (workbookXml == null) return result;
                foreach (XmlElement sheet in workbookXml.GetElementsByTagName("sheet", Ns.Main))
                {
                    var queryTables = new List<XtraSpreadsheet.Model.QueryTable>();
                    string relId = sheet.GetAttribute("id", Ns.Rel);
                    if (workbookRels.TryGetValue(relId, out var sheetPath))
                    {
                        foreach (var tablePath in Relationships(zip, sheetPath).Values.Where(p => p.Contains("/tables/")))
                        {
                            foreach (var queryPath in Relationships(zip, tablePath).Values.Where(p => p.Contains("/queryTables/")))
                            {
                                var queryXml = Load(zip, queryPath);
                                if (queryXml?.DocumentElement != null)
                                    queryTables.Add(new XtraSpreadsheet.Model.QueryTable(queryXml.DocumentElement.GetAttribute("name")));
                            }
                        }
                    }
                    result.Add(new XtraSpreadsheet.Model.Worksheet(sheet.GetAttribute("name"), queryTables));
                }
            }
            return result;
        }

        private static XmlDocument Load(ZipArchive zip, string path)
        {
            var entry = zip.GetEntry(path);
            if (entry == null) return null;
            var xml = new XmlDocument();
            using (var s = entry.Open()) xml.Load(s);
            return xml;
        }

        private static Dictionary<string, string> Relationships(ZipArchive zip, string partPath)
        {
            var result = new Dictionary<string, string>();
            string folder = Path.GetDirectoryName(partPath)?.Replace('\\', '/') ?? string.Empty;
            var rels = Load(zip, folder + "/_rels/" + Path.GetFileName(partPath) + ".rels");
            if (rels == null) return result;
            foreach (XmlElement rel in rels.GetElementsByTagName("Relationship", Ns.PackageRel))
            {
                string target = rel.GetAttribute("Target");
                string full = target.StartsWith("/") ? target.TrimStart('/') : Normalize(folder + "/" + target);
                result[rel.GetAttribute("Id")] = full;
            }
            return result;
        }

        private static string Normalize(string path)
        {
            var parts = new List<string>();
            foreach (var part in path.Split('/'))
            {
                if (part == "..") { if (parts.Count > 0) parts.RemoveAt(parts.Count - 1); }
                else if (part.Length > 0 && part != ".") parts.Add(part);
            }
            return string.Join("/", parts);
        }

        public void Dispose()
        {
            _package?.Dispose();
            _package = null;
        }

        private static class Ns
        {
            public const string Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            public const string Rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            public const string PackageRel = "http://schemas.openxmlformats.org/package/2006/relationships";
        }
    }

    public enum PivotFieldGroupByType
    {
        None,
        Seconds,
        Minutes,
        Hours,
        Days,
        Months,
        Quarters,
        Years,
        NumericRanges
    }

    public enum PivotDataConsolidationFunction
    {
        Sum,
        Count,
        Average,
        Max,
        Min,
        Product,
        CountNumbers,
        StdDev,
        StdDevp,
        Var,
        Varp
    }

    public class PivotFieldGroupingInfo
    {
        internal PivotFieldGroupingInfo(int baseFieldIndex, PivotFieldGroupByType groupBy)
        {
            BaseFieldIndex = baseFieldIndex;
            GroupBy = groupBy;
        }

        public int BaseFieldIndex { get; }
        public PivotFieldGroupByType GroupBy { get; }
    }

    public class PivotField
    {
        internal PivotField(string name, string sourceName, PivotFieldGroupingInfo groupingInfo)
        {
            Name = name;
            SourceName = sourceName;
            GroupingInfo = groupingInfo;
        }

        public string Name { get; }
        public string SourceName { get; }
        public PivotFieldGroupingInfo GroupingInfo { get; }
    }

    public class PivotFieldCollection : IEnumerable<PivotField>
    {
        private readonly List<PivotField> _fields;

        internal PivotFieldCollection(List<PivotField> fields) { _fields = fields; }

        public PivotField this[int index] => _fields[index];
        public int Count => _fields.Count;
        public int IndexOf(PivotField field) => _fields.IndexOf(field);
        public IEnumerator<PivotField> GetEnumerator() => _fields.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class PivotFieldReference
    {
        internal PivotFieldReference(PivotField field) { Field = field; }

        public PivotField Field { get; }
        public bool IsValuesReference => Field == null;
    }

    public class PivotPageField
    {
        internal PivotPageField(PivotField field) { Field = field; }

        public PivotField Field { get; }
    }

    public class PivotDataField
    {
        internal PivotDataField(string name, PivotField field, PivotDataConsolidationFunction summarizeValuesBy)
        {
            Name = name;
            Field = field;
            SummarizeValuesBy = summarizeValuesBy;
        }

        public string Name { get; }
        public PivotField Field { get; }
        public PivotDataConsolidationFunction SummarizeValuesBy { get; }
    }

    public class PivotCache
    {
        internal PivotCache(Range sourceRange) { SourceRange = sourceRange; }

        public Range SourceRange { get; }
    }

    public class PivotLocation
    {
        internal PivotLocation(Range dataRange) { DataRange = dataRange; }

        public Range DataRange { get; }
    }

    public class PivotTable
    {
        internal PivotTable(Worksheet worksheet, ExcelPivotTable pivot)
        {
            Name = pivot.Name;
            Location = new PivotLocation(Range.FromAddress(worksheet, pivot.Address));

            Range source = null;
            var sourceRange = pivot.CacheDefinition.SourceRange;
            if (sourceRange != null)
            {
                var sourceSheet = worksheet.Workbook.FindWorksheet(sourceRange.Worksheet.Name);
                if (sourceSheet != null) source = Range.FromAddress(sourceSheet, sourceRange);
            }
            Cache = new PivotCache(source);

            // cache fields: the source column names and the date grouping (fieldGroup base/groupBy) of grouped fields
            var cacheFields = pivot.CacheDefinition.CacheDefinitionXml.GetElementsByTagName("cacheField").OfType<XmlElement>().ToList();
            var fields = new List<PivotField>();
            foreach (ExcelPivotTableField f in pivot.Fields)
            {
                var cacheField = f.Index < cacheFields.Count ? cacheFields[f.Index] : null;
                string sourceName = cacheField?.GetAttribute("name") ?? f.Name;
                int baseIndex = -1;
                var groupBy = PivotFieldGroupByType.None;
                var fieldGroup = cacheField?.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "fieldGroup");
                if (fieldGroup != null)
                {
                    if (int.TryParse(fieldGroup.GetAttribute("base"), out var b)) baseIndex = b;
                    var rangePr = fieldGroup.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "rangePr");
                    switch (rangePr?.GetAttribute("groupBy"))
                    {
                        case "months": groupBy = PivotFieldGroupByType.Months; break;
                        case "quarters": groupBy = PivotFieldGroupByType.Quarters; break;
                        case "years": groupBy = PivotFieldGroupByType.Years; break;
                        case "days": groupBy = PivotFieldGroupByType.Days; break;
                        case "hours": groupBy = PivotFieldGroupByType.Hours; break;
                        case "minutes": groupBy = PivotFieldGroupByType.Minutes; break;
                        case "seconds": groupBy = PivotFieldGroupByType.Seconds; break;
                        case null: break;
                        default: groupBy = PivotFieldGroupByType.NumericRanges; break;
                    }
                }
                fields.Add(new PivotField(string.IsNullOrEmpty(f.Name) ? sourceName : f.Name, sourceName, new PivotFieldGroupingInfo(baseIndex, groupBy)));
            }
            Fields = new PivotFieldCollection(fields);

            PageFields = pivot.PageFields.OfType<ExcelPivotTableField>().Select(f => new PivotPageField(fields[f.Index])).ToList();
            ColumnFields = pivot.ColumnFields.OfType<ExcelPivotTableField>().Select(f => new PivotFieldReference(fields[f.Index])).ToList();
            RowFields = pivot.RowFields.OfType<ExcelPivotTableField>().Select(f => new PivotFieldReference(fields[f.Index])).ToList();
            DataFields = pivot.DataFields.OfType<ExcelPivotTableDataField>()
                                         .Select(d => new PivotDataField(d.Name, fields[d.Field.Index], ToFunction(d.Function)))
                                         .ToList();
        }

        private static PivotDataConsolidationFunction ToFunction(DataFieldFunctions function)
        {
            switch (function)
            {
                case DataFieldFunctions.Average: return PivotDataConsolidationFunction.Average;
                case DataFieldFunctions.Count: return PivotDataConsolidationFunction.Count;
                case DataFieldFunctions.CountNums: return PivotDataConsolidationFunction.CountNumbers;
                case DataFieldFunctions.Max: return PivotDataConsolidationFunction.Max;
                case DataFieldFunctions.Min: return PivotDataConsolidationFunction.Min;
                case DataFieldFunctions.Product: return PivotDataConsolidationFunction.Product;
                case DataFieldFunctions.StdDev: return PivotDataConsolidationFunction.StdDev;
                case DataFieldFunctions.StdDevP: return PivotDataConsolidationFunction.StdDevp;
                case DataFieldFunctions.Var: return PivotDataConsolidationFunction.Var;
                case DataFieldFunctions.VarP: return PivotDataConsolidationFunction.Varp;
                default: return PivotDataConsolidationFunction.Sum;
            }
        }

        public string Name { get; }
        public PivotCache Cache { get; }
        public PivotLocation Location { get; }
        public PivotFieldCollection Fields { get; }
        public IEnumerable<PivotPageField> PageFields { get; }
        public IEnumerable<PivotFieldReference> ColumnFields { get; }
        public IEnumerable<PivotFieldReference> RowFields { get; }
        public IEnumerable<PivotDataField> DataFields { get; }
    }
}
