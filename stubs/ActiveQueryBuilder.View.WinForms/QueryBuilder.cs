// Stand-in for ActiveQueryBuilder's WinForms query builder (not served by NuGet): a plain stand-in. The control shows the SQL text and
// the database schema items as a tree; SQL set on it is kept and scanned for the objects it uses, with SQLUpdated raised.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ActiveQueryBuilder.Core;

namespace ActiveQueryBuilder.View
{
    public enum SidePanelDockStyle { Left, Right, Top, Bottom }

    [Serializable]
    public struct LengthUnit
    {
        public LengthUnit(double value) { Value = value; }
        public double Value { get; }
    }
}

namespace ActiveQueryBuilder.View.QueryView
{
    public enum LinkStyle { Simple, MSAccess, MSSQL }
    public enum LinkMarkStyle { None, Circle, Rectangle }
    public enum AffectedColumns { None, ExpressionColumn, ConditionColumns, AllColumns }
}

namespace ActiveQueryBuilder.View.DatabaseSchemaView
{
    public enum ObjectsSortingType { None, Alphabetically, AlphabeticallyNoGrouping }
}

namespace ActiveQueryBuilder.View.ExpressionEditor
{
    public class AdvancedKeywordInfo
    {
        public AdvancedKeywordInfo(string caption, string text, string description) { Caption = caption; Text = text; Description = description; }
        public string Caption { get; }
        public string Text { get; }
        public string Description { get; }
    }

    public delegate void AddCustomFunctionsEventHandler(Dictionary<string, AdvancedKeywordInfo> functions);
}

namespace ActiveQueryBuilder.View.WinForms.QueryView
{
    public class LinkPainterAccess
    {
        public Color LinkColor { get; set; }
        public Color LinkColorFocused { get; set; }
        public Color MarkColor { get; set; }
        public Color MarkColorFocused { get; set; }
        public ActiveQueryBuilder.View.QueryView.LinkMarkStyle MarkStyle { get; set; }
    }
}

namespace ActiveQueryBuilder.View.WinForms.ExpressionEditor
{
    public class ExpressionEditor : Component
    {
        public ExpressionEditor() { }
        public ExpressionEditor(IContainer container) { container?.Add(this); }
        public Color BackColor { get; set; }
        public Color TextColor { get; set; }
        public TextEditorOptions TextEditorOptions { get; } = new TextEditorOptions();
        public TextEditorSqlOptions TextEditorSqlOptions { get; } = new TextEditorSqlOptions();
        public event ActiveQueryBuilder.View.ExpressionEditor.AddCustomFunctionsEventHandler CustomizeFunctions;
    }
}

namespace ActiveQueryBuilder.View.WinForms
{
    public class QueryBuilder : UserControl
    {
        readonly TextBox sqlText = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both };
        readonly TreeView schema = new TreeView { Dock = DockStyle.Left, Width = 220 };
        string sql = string.Empty;

        public QueryBuilder()
        {
            Controls.Add(sqlText);
            Controls.Add(schema);
            sqlText.Leave += (s, e) => { if (sqlText.Text != sql) SQL = sqlText.Text; };
            SQLContext = new SQLContext();
            ActiveUnionSubQuery = new UnionSubQuery();
        }

        public string SQL
        {
            get => sql;
            set
            {
                sql = value ?? string.Empty;
                SimpleSqlScanner.Scan(sql, SQLContext, QueryStatistics, ActiveUnionSubQuery);
                if (sqlText.Text != sql) sqlText.Text = sql;
                SQLUpdated?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SQLUpdated;
        public SQLContext SQLContext { get; }
        public SQLQuery SQLQuery { get; } = new SQLQuery();
        public QueryStatistics QueryStatistics { get; } = new QueryStatistics();
        public UnionSubQuery ActiveUnionSubQuery { get; }
        public BaseSyntaxProvider SyntaxProvider { get; set; }
        BaseMetadataProvider metadataProvider;
        public BaseMetadataProvider MetadataProvider { get => metadataProvider; set { metadataProvider = value; MetadataContainer.Provider = value; } }
        public MetadataContainer MetadataContainer { get; } = new MetadataContainer();
        public MetadataStructure MetadataStructure { get; } = new MetadataStructure();
        public object ExpressionEditor { get; set; }
        public string Language { get; set; }

        public AddObjectDialogOptions AddObjectDialogOptions { get; } = new AddObjectDialogOptions();
        public BehaviorOptions BehaviorOptions { get; } = new BehaviorOptions();
        public DatabaseSchemaViewOptions DatabaseSchemaViewOptions { get; } = new DatabaseSchemaViewOptions();
        public DataSourceOptions DataSourceOptions { get; } = new DataSourceOptions();
        public DesignPaneOptions DesignPaneOptions { get; } = new DesignPaneOptions();
        public MetadataStructureOptions MetadataStructureOptions { get; } = new MetadataStructureOptions();
        public PanesConfigurationOptions PanesConfigurationOptions { get; } = new PanesConfigurationOptions();
        public QueryColumnListOptions QueryColumnListOptions { get; } = new QueryColumnListOptions();
        public QueryNavBarOptions QueryNavBarOptions { get; } = new QueryNavBarOptions();
        public SQLFormattingOptions SQLFormattingOptions { get; } = new SQLFormattingOptions();
        public SQLGenerationOptions SQLGenerationOptions { get; } = new SQLGenerationOptions();
        public VisualOptions VisualOptions { get; } = new VisualOptions();

        /// <summary>Shows the metadata structure items as the schema tree.</summary>
        public void InitializeDatabaseSchemaTree()
        {
            schema.Nodes.Clear();
            foreach (var item in MetadataStructure.Items) schema.Nodes.Add(ToNode(item));
            schema.Visible = PanesConfigurationOptions.DatabaseSchemaViewVisible;
        }

        static TreeNode ToNode(MetadataStructureItem item)
        {
            var node = new TreeNode(item.Caption ?? item.MetadataName ?? item.MetadataItem?.Name ?? string.Empty) { Tag = item };
            foreach (var child in item.Items) node.Nodes.Add(ToNode(child));
            return node;
        }
    }
}
