// Stand-in for the RDL design object model (Microsoft.ReportingServices.Design.RdlModel, Report Builder; not served by NuGet): report, body, page header/footer, data sources and sets, parameters, tables, text boxes, images, subreports and charts, with the members 016's RDL builders use; RdlSerializer writes it as RDL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.ReportingServices.Design.Serialization;

namespace Microsoft.ReportingServices.Design.RdlModel
{
    /// <summary>An RDL expression or constant ("=Fields!X.Value", "1").</summary>
    public class Expression
    {
        public Expression()
        {
        }

        public Expression(string value)
        {
            Value = value;
        }

        public string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }

    /// <summary>"true", "false" or an expression giving one of them.</summary>
    public class TrueFalseString
    {
        public TrueFalseString()
        {
        }

        public TrueFalseString(string value)
        {
            Value = value;
        }

        public string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }

    /// <summary>A colour: an expression (name, #rrggbb or =...) or a fixed colour.</summary>
    public class ColorValue
    {
        public Color ColorRgb { get; set; }

        public string ColorExpression { get; set; }

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(ColorExpression))
                return ColorExpression;
            if (ColorRgb.IsEmpty)
                return null;
            if (ColorRgb.IsNamedColor)
                return ColorRgb.Name;
            return "#" + ColorRgb.R.ToString("x2") + ColorRgb.G.ToString("x2") + ColorRgb.B.ToString("x2");
        }
    }

    /// <summary>A size given as a unit or as an expression ("10pt", "=...").</summary>
    public class SizeValue
    {
        public Unit BaseUnit { get; set; }

        public string Expression { get; set; }

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(Expression))
                return Expression;
            return BaseUnit.IsEmpty ? null : BaseUnit.ToString();
        }
    }

    public class BorderStyle
    {
        public string Default { get; set; }
        public string Left { get; set; }
        public string Right { get; set; }
        public string Top { get; set; }
        public string Bottom { get; set; }
    }

    public class BorderColor
    {
        public BorderColor()
        {
            Default = new ColorValue();
        }

        public ColorValue Default { get; set; }
    }

    public class Style
    {
        public Style()
        {
            BorderColor = new BorderColor();
            BorderStyle = new BorderStyle();
            BackgroundColor = new ColorValue();
            FontSize = new SizeValue();
            Color = new ColorValue();
            PaddingLeft = new SizeValue();
            PaddingRight = new SizeValue();
            PaddingTop = new SizeValue();
            PaddingBottom = new SizeValue();
        }

        public BorderColor BorderColor { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public ColorValue BackgroundColor { get; set; }
        public string FontStyle { get; set; }
        public string FontFamily { get; set; }
        public SizeValue FontSize { get; set; }
        public string FontWeight { get; set; }
        public string TextDecoration { get; set; }
        public string TextAlign { get; set; }
        public string VerticalAlign { get; set; }
        public ColorValue Color { get; set; }
        public SizeValue PaddingLeft { get; set; }
        public SizeValue PaddingRight { get; set; }
        public SizeValue PaddingTop { get; set; }
        public SizeValue PaddingBottom { get; set; }
        public string WritingMode { get; set; }
    }

    public class Visibility
    {
        public TrueFalseString Hidden { get; set; }

        public string ToggleItem { get; set; }
    }

    public class Action
    {
        public string Hyperlink { get; set; }
    }

    public abstract class ReportItem
    {
        protected ReportItem()
        {
            Style = new Style();
        }

        public string Name { get; set; }
        public Style Style { get; set; }
        public Action Action { get; set; }
        public Unit Top { get; set; }
        public Unit Left { get; set; }
        public Unit Height { get; set; }
        public Unit Width { get; set; }
        public int ZIndex { get; set; }
        public Visibility Visibility { get; set; }
    }

    [RdlElement("Textbox")]
    public class TextboxItem : ReportItem
    {
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public string Value { get; set; }
    }

    public enum ImageSource
    {
        External,
        Embedded,
        Database
    }

    public class Image : ReportItem
    {
        public ImageSource Source { get; set; }
        public string Value { get; set; }
    }

    [RdlElement("Parameter")]
    public class Parameter
    {
        public Parameter()
        {
        }

        public Parameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class Parameters : List<Parameter>
    {
    }

    [RdlElement("Subreport")]
    public class SubreportItem : ReportItem
    {
        public string ReportName { get; set; }
        public Parameters Parameters { get; set; }
    }

    public class Grouping
    {
        public Grouping()
        {
            GroupExpressions = new List<Expression>();
        }

        public string Name { get; set; }

        [RdlItem("GroupExpression")]
        public List<Expression> GroupExpressions { get; set; }

        public bool PageBreakAtStart { get; set; }
        public bool PageBreakAtEnd { get; set; }
        public Expression Parent { get; set; }
    }

    public class SortBy
    {
        public Expression SortExpression { get; set; }
        public Sorting.Direction Direction { get; set; }
    }

    public class Sorting : List<SortBy>
    {
        public enum Direction
        {
            Ascending,
            Descending
        }
    }

    public class TableCell
    {
        [RdlGroup("ReportItems"), RdlTyped]
        public ReportItem ReportItem { get; set; }

        public int ColSpan { get; set; }
    }

    public class TableRow
    {
        public TableRow()
        {
            TableCells = new List<TableCell>();
            Visibility = new Visibility();
        }

        public List<TableCell> TableCells { get; set; }
        public Unit Height { get; set; }
        public Visibility Visibility { get; set; }
    }

    public class TableColumn
    {
        public Unit Width { get; set; }
    }

    public class TableHeader
    {
        public TableHeader()
        {
            TableRows = new List<TableRow>();
        }

        public List<TableRow> TableRows { get; set; }
        public bool RepeatOnNewPage { get; set; }
    }

    /// <summary>A table group's header or footer.</summary>
    public class GroupHeader
    {
        public GroupHeader()
        {
            TableRows = new List<TableRow>();
        }

        public List<TableRow> TableRows { get; set; }
        public bool RepeatOnNewPage { get; set; }
    }

    public class TableDetails
    {
        public TableDetails()
        {
            TableRows = new List<TableRow>();
        }

        public List<TableRow> TableRows { get; set; }
        public Grouping Grouping { get; set; }
        public Visibility Visibility { get; set; }
    }

    public class TableGroup
    {
        public Grouping Grouping { get; set; }
        public Sorting Sorting { get; set; }
        public GroupHeader Header { get; set; }
        public GroupHeader Footer { get; set; }
        public bool RepeatHeaderOnNewPage { get; set; }
        public Visibility Visibility { get; set; }
    }

    [RdlElement("Table")]
    public class TableItem : ReportItem
    {
        public TableItem()
        {
            TableColumns = new List<TableColumn>();
            TableGroups = new List<TableGroup>();
            Details = new TableDetails();
        }

        public TableItem(string name)
            : this()
        {
            Name = name;
        }

        public bool KeepTogether { get; set; }
        public string NoRows { get; set; }
        public TableHeader Header { get; set; }
        public List<TableGroup> TableGroups { get; set; }
        public TableDetails Details { get; set; }
        public TableHeader Footer { get; set; }
        public List<TableColumn> TableColumns { get; set; }
    }

    public class Body
    {
        public Body()
        {
            ReportItems = new List<ReportItem>();
        }

        public List<ReportItem> ReportItems { get; set; }
        public Unit Height { get; set; }
        public Unit ColumnSpacing { get; set; }
    }

    public class PageHeader
    {
        public PageHeader()
        {
            ReportItems = new List<ReportItem>();
        }

        public List<ReportItem> ReportItems { get; set; }
        public Unit Height { get; set; }
        public bool PrintOnFirstPage { get; set; }
        public bool PrintOnLastPage { get; set; }
    }

    public class PageFooter
    {
        public PageFooter()
        {
            ReportItems = new List<ReportItem>();
        }

        public List<ReportItem> ReportItems { get; set; }
        public Unit Height { get; set; }
        public bool PrintOnFirstPage { get; set; }
        public bool PrintOnLastPage { get; set; }
    }

    public class ConnectionProperties
    {
        public string DataProvider { get; set; }
        public string ConnectString { get; set; }
    }

    public class DataSource
    {
        public DataSource()
        {
            ConnectionProperties = new ConnectionProperties();
        }

        public string Name { get; set; }
        public ConnectionProperties ConnectionProperties { get; set; }
        public Guid DataSourceID { get; set; }
    }

    public class Field
    {
        public string Name { get; set; }
        public string DataField { get; set; }
        public string TypeName { get; set; }
    }

    public class FieldCollection : List<Field>
    {
    }

    public class QueryParameter
    {
        public string Name { get; set; }
        public Expression Value { get; set; }
    }

    public class QueryParameters : List<QueryParameter>
    {
    }

    public class DataSet
    {
        public DataSet()
        {
            Fields = new FieldCollection();
        }

        public string Name { get; set; }

        [RdlGroup("Query")]
        public string DataSourceName { get; set; }

        [RdlGroup("Query")]
        public Expression CommandText { get; set; }

        [RdlGroup("Query")]
        public QueryParameters QueryParameters { get; set; }

        public FieldCollection Fields { get; set; }
    }

    public class ReportParameter
    {
        public enum UsedInQueryEnum
        {
            False,
            True,
            Auto
        }

        public string Name { get; set; }
        public ReportParameters.DataType DataType { get; set; }
        public bool Nullable { get; set; }
        public bool AllowBlank { get; set; }
        public string Prompt { get; set; }
        public bool Hidden { get; set; }
        public UsedInQueryEnum UsedInQuery { get; set; }
    }

    /// <summary>The report's parameters (ReportParameter items).</summary>
    public class ReportParameters : ArrayList
    {
        public enum DataType
        {
            Boolean,
            DateTime,
            Integer,
            Float,
            String
        }
    }

    /// <summary>A class of a code module that the report instantiates.</summary>
    public class Class
    {
        public string ClassName { get; set; }
        public string InstanceName { get; set; }
    }

    public class Report
    {
        public Report()
        {
            Body = new Body();
            DataSources = new List<DataSource>();
            DataSets = new List<DataSet>();
        }

        public string Description { get; set; }
        public string Author { get; set; }
        public List<DataSource> DataSources { get; set; }
        public List<DataSet> DataSets { get; set; }
        public ReportParameters ReportParameters { get; set; }
        public string Code { get; set; }

        [RdlItem("CodeModule")]
        public List<string> CodeModules { get; set; }

        public List<Class> Classes { get; set; }
        public Body Body { get; set; }
        public Unit Width { get; set; }
        public PageHeader PageHeader { get; set; }
        public PageFooter PageFooter { get; set; }
        public Unit PageHeight { get; set; }
        public Unit PageWidth { get; set; }
        public Unit LeftMargin { get; set; }
        public Unit RightMargin { get; set; }
        public Unit TopMargin { get; set; }
        public Unit BottomMargin { get; set; }
        public string Language { get; set; }

        [RdlIgnore]
        public bool DrawGrid { get; set; }

        [RdlIgnore]
        public bool SnapToGrid { get; set; }

        [RdlIgnore]
        public Unit GridSpacing { get; set; }
    }
}
