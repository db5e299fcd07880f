// Stand-in for ActiveQueryBuilder's WinForms query builder (not served by NuGet): a plain stand-in; the designer's option objects keep what the form sets.
using System.Drawing;
using System.Windows.Forms;

namespace ActiveQueryBuilder.View.WinForms
{
    public class AddObjectDialogOptions
    {
        public Point Location { get; set; }
        public Size Size { get; set; }
        public FormStartPosition StartPosition { get; set; }
        public global::ActiveQueryBuilder.Core.MetadataType StartWithDefaultNamespaceType { get; set; }
        public object StartWithMetadataStructurePath { get; set; }
    }

    public class BehaviorOptions
    {
        public bool ResolveColumnNamingConflictsAutomatically { get; set; }
    }

    public class DatabaseSchemaViewOptions
    {
        public global::ActiveQueryBuilder.View.DatabaseSchemaView.ObjectsSortingType SortingType { get; set; }
        public Color BackColor { get; set; }
        public bool DrawTreeLines { get; set; }
        public Font Font { get; set; }
        public ImageList ImageList { get; set; }
        public Color TextColor { get; set; }
    }

    public class DataSourceOptions
    {
        public bool ShowLinkedObjectsButton { get; set; } = true;
        public Color BackgroundColor { get; set; }
        public ColumnsOptions ColumnsOptions { get; } = new ColumnsOptions();
        public Color FocusedBackgroundColor { get; set; }
        public Font Font { get; set; }
    }

    public class ColumnsOptions
    {
        public AggregateColumn AggregateColumn { get; } = new AggregateColumn();
        public AliasColumn AliasColumn { get; } = new AliasColumn();
        public ConditionTypeColumn ConditionTypeColumn { get; } = new ConditionTypeColumn();
        public CriteriaColumn CriteriaColumn { get; } = new CriteriaColumn();
        public CriteriaOrColumns CriteriaOrColumns { get; } = new CriteriaOrColumns();
        public DescriptionColumnOptions DescriptionColumnOptions { get; } = new DescriptionColumnOptions();
        public ExpressionColumn ExpressionColumn { get; } = new ExpressionColumn();
        public GroupingColumn GroupingColumn { get; } = new GroupingColumn();
        public InformationButtonsColumnOptions InformationButtonsColumnOptions { get; } = new InformationButtonsColumnOptions();
        public MarkColumnOptions MarkColumnOptions { get; } = new MarkColumnOptions();
        public NameColumnOptions NameColumnOptions { get; } = new NameColumnOptions();
        public OutputColumn OutputColumn { get; } = new OutputColumn();
        public SortOrderColumn SortOrderColumn { get; } = new SortOrderColumn();
        public SortTypeColumn SortTypeColumn { get; } = new SortTypeColumn();
        public TypeColumnOptions TypeColumnOptions { get; } = new TypeColumnOptions();
    }

    public class DescriptionColumnOptions
    {
        public Color Color { get; set; }
    }

    public class InformationButtonsColumnOptions
    {
        public Color Color { get; set; }
    }

    public class MarkColumnOptions
    {
        public global::System.Drawing.Image PrimaryKeyIcon { get; set; }
    }

    public class NameColumnOptions
    {
        public Color Color { get; set; }
        public Color PrimaryKeyColor { get; set; }
    }

    public class TypeColumnOptions
    {
        public Color Color { get; set; }
    }

    public class DesignPaneOptions
    {
        public Color BackColor { get; set; }
        public Color Background { get; set; }
        public object LinkPainterOptions { get; set; }
        public global::ActiveQueryBuilder.View.QueryView.LinkStyle LinkStyle { get; set; }
    }

    public class MetadataStructureOptions
    {
        public string TablesFolderText { get; set; } = "Tables";
        public string ViewsFolderText { get; set; } = "Views";
        public bool ShowFields { get; set; } = true;
        public bool AllowFavourites { get; set; }
    }

    public class PanesConfigurationOptions
    {
        public bool DesignPaneVisible { get; set; } = true;
        public bool DatabaseSchemaViewVisible { get; set; } = true;
        public global::ActiveQueryBuilder.View.SidePanelDockStyle DatabaseSchemaViewDock { get; set; }
        public PropertiesBarDockOptions PropertiesBarDockOptions { get; } = new PropertiesBarDockOptions();
        public bool PropertiesBarEnabled { get; set; }
        public SubQueryNavBarDockOptions SubQueryNavBarDockOptions { get; } = new SubQueryNavBarDockOptions();
        public bool SubQueryNavBarEnabled { get; set; }
    }

    public class PropertiesBarDockOptions
    {
        public bool AutoHide { get; set; }
        public global::ActiveQueryBuilder.View.SidePanelDockStyle Position { get; set; }
    }

    public class SubQueryNavBarDockOptions
    {
        public bool AutoHide { get; set; }
        public global::ActiveQueryBuilder.View.SidePanelDockStyle Position { get; set; }
    }

    public class QueryColumnListOptions
    {
        public Color AlternateRowColor { get; set; }
        public Color BackColor { get; set; }
        public ColumnsOptions ColumnsOptions { get; } = new ColumnsOptions();
        public Color EmptySpaceColor { get; set; }
        public Font Font { get; set; }
        public int InitialOrColumnsCount { get; set; }
        public bool NullOrderingInOrderBy { get; set; }
        public Color TextColor { get; set; }
        public global::ActiveQueryBuilder.View.QueryView.AffectedColumns UseCustomExpressionBuilder { get; set; }
    }

    public class AggregateColumn
    {
        public int Index { get; set; }
        public double Width { get; set; }
    }

    public class AliasColumn
    {
        public int Index { get; set; }
        public double Width { get; set; }
    }

    public class ConditionTypeColumn
    {
        public int Index { get; set; }
        public double Width { get; set; }
    }

    public class CriteriaColumn
    {
        public double Width { get; set; }
    }

    public class CriteriaOrColumns
    {
        public int Index { get; set; }
        public double Width { get; set; }
    }

    public class ExpressionColumn
    {
        public int Index { get; set; }
        public double Width { get; set; }
    }

    public class GroupingColumn
    {
        public int Index { get; set; }
        public double Width { get; set; }
    }

    public class OutputColumn
    {
        public int Index { get; set; }
        public double Width { get; set; }
    }

    public class SortOrderColumn
    {
        public int Index { get; set; }
        public double Width { get; set; }
    }

    public class SortTypeColumn
    {
        public int Index { get; set; }
        public double Width { get; set; }
    }

    public class QueryNavBarOptions
    {
        public Color ActionButtonBackColor { get; set; }
        public Color ActionButtonBorderColor { get; set; }
        public Color ActiveSubQueryItemBackColor { get; set; }
        public Color ActiveSubQueryItemBorderColor { get; set; }
        public Color AddCteCircleColor { get; set; }
        public Color AddUnionSubQueryCircleColor { get; set; }
        public Color BreadcrumbsBackgroundColor { get; set; }
        public Color CTEButtonBaseColor { get; set; }
        public bool DisableQueryNavigationBarPopup { get; set; }
        public Color DragIndicatorColor { get; set; }
        public Color DragIndicatorHoverColor { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color GraphLineColor { get; set; }
        public Color GroupBackColor { get; set; }
        public Color GroupTextColor { get; set; }
        public Color OverflowButtonBaseColor { get; set; }
        public Color RootQueryButtonBaseColor { get; set; }
        public Color SubQueryButtonBaseColor { get; set; }
        public Color SubQueryItemBackColor { get; set; }
        public Color SubQueryItemBorderColor { get; set; }
        public Color SubQueryMarkerColor { get; set; }
        public Color SubQueryPopupBackColor { get; set; }
        public Color TextHoverColor { get; set; }
    }

    public class SQLFormattingOptions : System.ComponentModel.ISupportInitialize
    {
        public CTESubQueryFormat CTESubQueryFormat { get; } = new CTESubQueryFormat();
        public DerivedQueryFormat DerivedQueryFormat { get; } = new DerivedQueryFormat();
        public bool DynamicIndents { get; set; }
        public bool DynamicRightMargin { get; set; }
        public bool ExpandVirtualFields { get; set; }
        public bool ExpandVirtualObjects { get; set; }
        public ExpressionSubQueryFormat ExpressionSubQueryFormat { get; } = new ExpressionSubQueryFormat();
        public MainQueryFormat MainQueryFormat { get; } = new MainQueryFormat();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CTESubQueryFormat
    {
        public FromClauseFormat FromClauseFormat { get; } = new FromClauseFormat();
        public HavingFormat HavingFormat { get; } = new HavingFormat();
        public WhereFormat WhereFormat { get; } = new WhereFormat();
    }

    public class FromClauseFormat
    {
        public JoinConditionFormat JoinConditionFormat { get; } = new JoinConditionFormat();
        public bool NewLineAfterDatasource { get; set; }
    }

    public class JoinConditionFormat
    {
        public global::ActiveQueryBuilder.Core.SQLBuilderConditionFormatNewLine NewLineBefore { get; set; }
    }

    public class HavingFormat
    {
        public global::ActiveQueryBuilder.Core.SQLBuilderConditionFormatNewLine NewLineBefore { get; set; }
    }

    public class WhereFormat
    {
        public global::ActiveQueryBuilder.Core.SQLBuilderConditionFormatNewLine NewLineBefore { get; set; }
    }

    public class DerivedQueryFormat
    {
        public FromClauseFormat FromClauseFormat { get; } = new FromClauseFormat();
        public HavingFormat HavingFormat { get; } = new HavingFormat();
        public WhereFormat WhereFormat { get; } = new WhereFormat();
    }

    public class ExpressionSubQueryFormat
    {
        public FromClauseFormat FromClauseFormat { get; } = new FromClauseFormat();
        public HavingFormat HavingFormat { get; } = new HavingFormat();
        public bool MainPartsFromNewLine { get; set; }
        public WhereFormat WhereFormat { get; } = new WhereFormat();
    }

    public class MainQueryFormat
    {
        public FromClauseFormat FromClauseFormat { get; } = new FromClauseFormat();
        public HavingFormat HavingFormat { get; } = new HavingFormat();
        public WhereFormat WhereFormat { get; } = new WhereFormat();
    }

    public class SQLGenerationOptions : System.ComponentModel.ISupportInitialize
    {
        public bool ExpandVirtualFields { get; set; }
        public bool ExpandVirtualObjects { get; set; }
        public bool UseAltNames { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class VisualOptions
    {
        public Color ActiveDockPanelCaptionColor { get; set; }
        public Color ActiveDockPanelCaptionFontColor { get; set; }
        public Color DockPanelBackColor { get; set; }
        public Color DockTabColor { get; set; }
        public Color DockTabFontColor { get; set; }
        public Color DockTabFontHoverColor { get; set; }
        public Color DockTabHoverColor { get; set; }
        public Color DockTabIndicatorColor { get; set; }
        public Color DockTabIndicatorHoverColor { get; set; }
        public Color InactiveDockPanelCaptionColor { get; set; }
        public Color InactiveDockPanelCaptionFontColor { get; set; }
        public Font TabFont { get; set; }
        public Color TabsStripBackColor { get; set; }
    }

    public class TextEditorOptions
    {
        public Font Font { get; set; }
        public Color GutterBackColor { get; set; }
        public Color GutterSeparatorColor { get; set; }
        public Color GutterTextColor { get; set; }
        public Color InactiveSelectionBackColor { get; set; }
        public global::ActiveQueryBuilder.View.LengthUnit LineHeight { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color SelectionTextColor { get; set; }
    }

    public class TextEditorSqlOptions
    {
        public Color CommentColor { get; set; }
        public Color FunctionColor { get; set; }
        public Color KeywordColor { get; set; }
        public Color NumberColor { get; set; }
        public Color StringColor { get; set; }
    }
}
