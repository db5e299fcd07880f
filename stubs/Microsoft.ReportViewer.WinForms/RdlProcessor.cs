// Stand-in for Microsoft.ReportViewer.WinForms (Report Viewer, no package served for it here): a small report processor: reads the RDL layout and fills text boxes from literals, =Fields!X.Value, =Parameters!X.Value and =Globals!..; other expressions stay as their text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Rendering = Microsoft.ReportingServices.ReportRendering;

namespace Microsoft.Reporting.WinForms
{
    internal static class Rdl
    {
        public static IEnumerable<XElement> Elements(XElement parent, params string[] path)
        {
            IEnumerable<XElement> current = new[] { parent };
            foreach (var name in path)
                current = current.SelectMany(e => e.Elements().Where(c => c.Name.LocalName == name));
            return current;
        }

        public static XElement Element(XElement parent, string name)
        {
            return parent == null ? null : parent.Elements().FirstOrDefault(c => c.Name.LocalName == name);
        }

        public static string Value(XElement parent, string name)
        {
            var element = Element(parent, name);
            return element == null ? null : element.Value;
        }
    }

    /// <summary>The rows of a data source as field-name to value maps.</summary>
    internal static class DataRows
    {
        public static List<Dictionary<string, object>> Of(object value)
        {
            var rows = new List<Dictionary<string, object>>();
            var table = value as DataTable;
            if (table == null && value is DataView)
                table = ((DataView)value).ToTable();
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    var map = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    foreach (DataColumn column in table.Columns)
                        map[column.ColumnName] = row[column] == DBNull.Value ? null : row[column];
                    rows.Add(map);
                }
                return rows;
            }
            var items = value as IEnumerable;
            if (items == null || value is string)
                items = value == null ? new object[0] : new[] { value };
            foreach (var item in items)
            {
                var map = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                if (item != null)
                    foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(item))
                        map[property.Name] = property.GetValue(item);
                rows.Add(map);
            }
            return rows;
        }
    }

    internal sealed class RdlProcessor
    {
        private static readonly Regex FieldRef = new Regex(@"^=\s*Fields!(\w+)\.Value\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex ParameterRef = new Regex(@"^=\s*Parameters!(\w+)\.Value\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex GlobalRef = new Regex(@"^=\s*Globals!(\w+)\s*$", RegexOptions.IgnoreCase);

        private readonly XDocument _definition;
        private readonly ReportDataSourceCollection _dataSources;
        private readonly IDictionary<string, string> _parameterValues;
        private readonly IDictionary<string, XDocument> _subreports;
        private readonly Func<string, IList<ReportParameterInfo>, IList<ReportDataSource>> _subreportData;
        private Rendering.Report _report;

        public RdlProcessor(XDocument definition, ReportDataSourceCollection dataSources, IDictionary<string, string> parameterValues,
            IDictionary<string, XDocument> subreports, Func<string, IList<ReportParameterInfo>, IList<ReportDataSource>> subreportData)
        {
            _definition = definition;
            _dataSources = dataSources;
            _parameterValues = parameterValues;
            _subreports = subreports;
            _subreportData = subreportData;
        }

        public Rendering.Report Process(string name)
        {
            var root = _definition.Root;
            _report = new Rendering.Report { Name = name ?? "Report" };
            foreach (var p in Rdl.Elements(root, "ReportParameters", "ReportParameter"))
            {
                var parameterName = (string)p.Attribute("Name");
                string value;
                if (!_parameterValues.TryGetValue(parameterName, out value))
                    value = Rdl.Elements(p, "DefaultValue", "Values", "Value").Select(v => v.Value).FirstOrDefault();
                _report.Parameters.Add(new Rendering.ReportParameter { Name = parameterName, Value = value, Values = new object[] { value }, Prompt = Rdl.Value(p, "Prompt") });
            }
            // RDL 2008+ keeps the layout under ReportSections/ReportSection, RDL 2005 directly under Report.
            var section = Rdl.Elements(root, "ReportSections", "ReportSection").FirstOrDefault() ?? root;
            var page = Rdl.Element(section, "Page") ?? root;
            SetSize(page, "PageHeight", s => _report.PageHeight = s);
            SetSize(page, "PageWidth", s => _report.PageWidth = s);
            SetSize(page, "TopMargin", s => _report.TopMargin = s);
            SetSize(page, "BottomMargin", s => _report.BottomMargin = s);
            SetSize(page, "LeftMargin", s => _report.LeftMargin = s);
            SetSize(page, "RightMargin", s => _report.RightMargin = s);

            var firstRow = FirstRowOf(null);
            var body = Rdl.Element(section, "Body");
            if (body != null)
                FillItems(Rdl.Element(body, "ReportItems"), _report.Body.ReportItemCollection, firstRow);
            var header = Rdl.Element(page, "PageHeader");
            if (header != null)
            {
                _report.PageHeader = new Rendering.PageSection { Name = "PageHeader" };
                FillItems(Rdl.Element(header, "ReportItems"), _report.PageHeader.ReportItemCollection, firstRow);
            }
            var footer = Rdl.Element(page, "PageFooter");
            if (footer != null)
            {
                _report.PageFooter = new Rendering.PageSection { Name = "PageFooter" };
                FillItems(Rdl.Element(footer, "ReportItems"), _report.PageFooter.ReportItemCollection, firstRow);
            }
            return _report;
        }

        private static void SetSize(XElement parent, string name, Action<Rendering.ReportSize> set)
        {
            var value = Rdl.Value(parent, name);
            if (value != null)
                set(new Rendering.ReportSize(value));
        }

        private Dictionary<string, object> FirstRowOf(string dataSetName)
        {
            return RowsOf(dataSetName).FirstOrDefault() ?? new Dictionary<string, object>();
        }

        /// <summary>The rows of the named data set (matched to a data source by the data set's name or its position).</summary>
        private List<Dictionary<string, object>> RowsOf(string dataSetName)
        {
            ReportDataSource source = null;
            if (!string.IsNullOrEmpty(dataSetName))
                source = _dataSources[dataSetName];
            if (source == null && _dataSources.Count > 0)
                source = _dataSources[0];
            return source == null ? new List<Dictionary<string, object>>() : DataRows.Of(source.Value);
        }

        private void FillItems(XElement items, Rendering.ReportItemCollection target, Dictionary<string, object> row)
        {
            if (items == null)
                return;
            foreach (var element in items.Elements())
            {
                Rendering.ReportItem item;
                switch (element.Name.LocalName)
                {
                    case "Textbox":
                        item = new Rendering.TextBox { Value = Evaluate(TextOf(element), row) };
                        break;
                    case "Rectangle":
                        var rectangle = new Rendering.Rectangle();
                        FillItems(Rdl.Element(element, "ReportItems"), rectangle.ReportItemCollection, row);
                        item = rectangle;
                        break;
                    case "List":
                        var list = new Rendering.List();
                        foreach (var listRow in RowsOf(Rdl.Value(element, "DataSetName")))
                        {
                            var content = new Rendering.ListContent();
                            FillItems(Rdl.Element(element, "ReportItems"), content.ReportItemCollection, listRow);
                            list.Contents.Add(content);
                        }
                        item = list;
                        break;
                    case "Subreport":
                        var subreportName = Rdl.Value(element, "ReportName");
                        var holder = new Rendering.Rectangle();
                        XDocument subDefinition;
                        if (subreportName != null && _subreports.TryGetValue(subreportName, out subDefinition))
                        {
                            var parameters = Rdl.Elements(element, "Parameters", "Parameter")
                                .Select(p => new ReportParameterInfo((string)p.Attribute("Name"), null, "String",
                                    new List<string> { Evaluate(Rdl.Value(p, "Value"), row) })).ToList();
                            var subData = new ReportDataSourceCollection();
                            foreach (var ds in _subreportData(subreportName, parameters))
                                subData.Add(ds);
                            var subValues = parameters.ToDictionary(p => p.Name, p => p.Values.FirstOrDefault(), StringComparer.OrdinalIgnoreCase);
                            var sub = new RdlProcessor(subDefinition, subData, subValues, _subreports, _subreportData).Process(subreportName);
                            holder.ReportItemCollection.AddRange(sub.Body.ReportItemCollection);
                        }
                        item = holder;
                        break;
                    default:
                        // Tables, charts, images: not laid out by this processor; their place is kept.
                        item = new Rendering.Rectangle();
                        break;
                }
                item.Name = (string)element.Attribute("Name");
                item.DataElementName = Rdl.Value(element, "DataElementName") ?? item.Name;
                SetSize(element, "Top", s => item.Top = s);
                SetSize(element, "Left", s => item.Left = s);
                SetSize(element, "Width", s => item.Width = s);
                SetSize(element, "Height", s => item.Height = s);
                var style = Rdl.Element(element, "Style");
                if (style != null)
                    foreach (var property in style.Elements())
                        if (!property.HasElements)
                            item.Style[property.Name.LocalName] = property.Value;
                target.Add(item);
            }
        }

        private static string TextOf(XElement textbox)
        {
            var value = Rdl.Value(textbox, "Value");
            if (value != null)
                return value;
            // RDL 2008+: Paragraphs/Paragraph/TextRuns/TextRun/Value
            return string.Concat(Rdl.Elements(textbox, "Paragraphs", "Paragraph", "TextRuns", "TextRun", "Value").Select(v => v.Value));
        }

        private string Evaluate(string expression, Dictionary<string, object> row)
        {
            if (string.IsNullOrEmpty(expression) || !expression.StartsWith("="))
                return expression;
            var match = FieldRef.Match(expression);
            if (match.Success)
            {
                object value;
                return row.TryGetValue(match.Groups[1].Value, out value) && value != null ? Convert.ToString(value, CultureInfo.CurrentCulture) : string.Empty;
            }
            match = ParameterRef.Match(expression);
            if (match.Success)
            {
                var parameter = _report.Parameters[match.Groups[1].Value];
                return parameter == null || parameter.Value == null ? string.Empty : parameter.Value.ToString();
            }
            match = GlobalRef.Match(expression);
            if (match.Success)
            {
                switch (match.Groups[1].Value.ToLowerInvariant())
                {
                    case "executiontime": return DateTime.Now.ToString(CultureInfo.CurrentCulture);
                    case "reportname": return _report.Name;
                    case "pagenumber": return "1";
                    case "totalpages": return "1";
                }
            }
            return expression;
        }
    }
}
