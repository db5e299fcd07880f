namespace ValvaTia.Management
{
    partial class UserModelsDesigner
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserModelsDesigner));
            ActiveQueryBuilder.View.WinForms.QueryView.LinkPainterAccess linkPainterAccess1 = new ActiveQueryBuilder.View.WinForms.QueryView.LinkPainterAccess();
            this.mssqlSyntaxProvider = new ActiveQueryBuilder.Core.MSSQLSyntaxProvider(this.components);
            this.pnlSqlTxt = new DevExpress.XtraEditors.PanelControl();
            this.qryMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.queryBuilder = new ActiveQueryBuilder.View.WinForms.QueryBuilder();
            this.expressionEditor = new ActiveQueryBuilder.View.WinForms.ExpressionEditor.ExpressionEditor(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridCtrlPreview = new DevExpress.XtraGrid.GridControl();
            this.gridViewPreview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlFooter = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.btnHideResults = new DevExpress.XtraEditors.SimpleButton();
            this.btnHideDesigner = new DevExpress.XtraEditors.SimpleButton();
            this.btnHideDataSources = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSqlTxt)).BeginInit();
            this.pnlSqlTxt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qryMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.queryBuilder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryBuilder.SQLFormattingOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryBuilder.SQLGenerationOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // mssqlSyntaxProvider
            // 
            this.mssqlSyntaxProvider.DetectServerVersion = true;
            this.mssqlSyntaxProvider.OnCalcExpressionType = null;
            // 
            // pnlSqlTxt
            // 
            this.pnlSqlTxt.Controls.Add(this.qryMemoEdit);
            this.pnlSqlTxt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSqlTxt.Location = new System.Drawing.Point(2, 355);
            this.pnlSqlTxt.Name = "pnlSqlTxt";
            this.pnlSqlTxt.Size = new System.Drawing.Size(980, 100);
            this.pnlSqlTxt.TabIndex = 28;
            // 
            // qryMemoEdit
            // 
            this.qryMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qryMemoEdit.Location = new System.Drawing.Point(2, 2);
            this.qryMemoEdit.Name = "qryMemoEdit";
            this.qryMemoEdit.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.qryMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.qryMemoEdit.Size = new System.Drawing.Size(976, 96);
            this.qryMemoEdit.TabIndex = 0;
            this.qryMemoEdit.Validating += new System.ComponentModel.CancelEventHandler(this.qryMemoEdit_Validating);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.queryBuilder);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(980, 353);
            this.panelControl2.TabIndex = 8;
            // 
            // queryBuilder
            // 
            this.queryBuilder.AddObjectDialogOptions.Location = new System.Drawing.Point(0, 0);
            this.queryBuilder.AddObjectDialogOptions.Size = new System.Drawing.Size(400, 400);
            this.queryBuilder.AddObjectDialogOptions.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.queryBuilder.AddObjectDialogOptions.StartWithDefaultNamespaceType = ActiveQueryBuilder.Core.MetadataType.Database;
            this.queryBuilder.AddObjectDialogOptions.StartWithMetadataStructurePath = null;
            this.queryBuilder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.queryBuilder.BehaviorOptions.ResolveColumnNamingConflictsAutomatically = false;
            this.queryBuilder.DatabaseSchemaViewOptions.BackColor = System.Drawing.SystemColors.Window;
            this.queryBuilder.DatabaseSchemaViewOptions.DrawTreeLines = false;
            this.queryBuilder.DatabaseSchemaViewOptions.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.queryBuilder.DatabaseSchemaViewOptions.ImageList = null;
            this.queryBuilder.DatabaseSchemaViewOptions.TextColor = System.Drawing.SystemColors.WindowText;
            this.queryBuilder.DataSourceOptions.BackgroundColor = System.Drawing.SystemColors.Window;
            this.queryBuilder.DataSourceOptions.ColumnsOptions.DescriptionColumnOptions.Color = System.Drawing.Color.LightBlue;
            this.queryBuilder.DataSourceOptions.ColumnsOptions.InformationButtonsColumnOptions.Color = System.Drawing.Color.Black;
            this.queryBuilder.DataSourceOptions.ColumnsOptions.MarkColumnOptions.PrimaryKeyIcon = ((System.Drawing.Image)(resources.GetObject("resource.PrimaryKeyIcon")));
            this.queryBuilder.DataSourceOptions.ColumnsOptions.NameColumnOptions.Color = System.Drawing.SystemColors.WindowText;
            this.queryBuilder.DataSourceOptions.ColumnsOptions.NameColumnOptions.PrimaryKeyColor = System.Drawing.SystemColors.WindowText;
            this.queryBuilder.DataSourceOptions.ColumnsOptions.TypeColumnOptions.Color = System.Drawing.SystemColors.GrayText;
            this.queryBuilder.DataSourceOptions.FocusedBackgroundColor = System.Drawing.SystemColors.Window;
            this.queryBuilder.DataSourceOptions.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.queryBuilder.DesignPaneOptions.BackColor = System.Drawing.SystemColors.Window;
            this.queryBuilder.DesignPaneOptions.Background = System.Drawing.SystemColors.Window;
            linkPainterAccess1.LinkColor = System.Drawing.Color.Black;
            linkPainterAccess1.LinkColorFocused = System.Drawing.Color.Black;
            linkPainterAccess1.MarkColor = System.Drawing.SystemColors.Control;
            linkPainterAccess1.MarkColorFocused = System.Drawing.SystemColors.ControlDark;
            linkPainterAccess1.MarkStyle = ActiveQueryBuilder.View.QueryView.LinkMarkStyle.Circle;
            this.queryBuilder.DesignPaneOptions.LinkPainterOptions = linkPainterAccess1;
            this.queryBuilder.DesignPaneOptions.LinkStyle = ActiveQueryBuilder.View.QueryView.LinkStyle.MSAccess;
            this.queryBuilder.ExpressionEditor = this.expressionEditor;
            this.queryBuilder.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.queryBuilder.Location = new System.Drawing.Point(0, -2);
            this.queryBuilder.MetadataStructureOptions.AllowFavourites = true;
            this.queryBuilder.Name = "queryBuilder";
            this.queryBuilder.PanesConfigurationOptions.DatabaseSchemaViewDock = ActiveQueryBuilder.View.SidePanelDockStyle.Left;
            this.queryBuilder.PanesConfigurationOptions.PropertiesBarDockOptions.AutoHide = false;
            this.queryBuilder.PanesConfigurationOptions.PropertiesBarDockOptions.Position = ActiveQueryBuilder.View.SidePanelDockStyle.Right;
            this.queryBuilder.PanesConfigurationOptions.PropertiesBarEnabled = false;
            this.queryBuilder.PanesConfigurationOptions.SubQueryNavBarDockOptions.AutoHide = true;
            this.queryBuilder.PanesConfigurationOptions.SubQueryNavBarDockOptions.Position = ActiveQueryBuilder.View.SidePanelDockStyle.Left;
            this.queryBuilder.PanesConfigurationOptions.SubQueryNavBarEnabled = true;
            this.queryBuilder.QueryColumnListOptions.AlternateRowColor = System.Drawing.SystemColors.Window;
            this.queryBuilder.QueryColumnListOptions.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.AggregateColumn.Index = 5;
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.AggregateColumn.Width = 90D;
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.AliasColumn.Index = 2;
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.AliasColumn.Width = 100D;
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.ConditionTypeColumn.Index = 7;
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.ConditionTypeColumn.Width = 140D;
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.CriteriaColumn.Width = 200D;
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.CriteriaOrColumns.Index = 0;
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.CriteriaOrColumns.Width = 60D;
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.ExpressionColumn.Index = 1;
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.ExpressionColumn.Width = 250D;
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.GroupingColumn.Index = 6;
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.GroupingColumn.Width = 100D;
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.OutputColumn.Index = 0;
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.OutputColumn.Width = 55D;
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.SortOrderColumn.Index = 4;
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.SortOrderColumn.Width = 100D;
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.SortTypeColumn.Index = 3;
            this.queryBuilder.QueryColumnListOptions.ColumnsOptions.SortTypeColumn.Width = 60D;
            this.queryBuilder.QueryColumnListOptions.EmptySpaceColor = System.Drawing.SystemColors.ControlDark;
            this.queryBuilder.QueryColumnListOptions.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.queryBuilder.QueryColumnListOptions.InitialOrColumnsCount = 2;
            this.queryBuilder.QueryColumnListOptions.NullOrderingInOrderBy = false;
            this.queryBuilder.QueryColumnListOptions.TextColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.queryBuilder.QueryColumnListOptions.UseCustomExpressionBuilder = ActiveQueryBuilder.View.QueryView.AffectedColumns.None;
            this.queryBuilder.QueryNavBarOptions.ActionButtonBackColor = System.Drawing.Color.Empty;
            this.queryBuilder.QueryNavBarOptions.ActionButtonBorderColor = System.Drawing.Color.Empty;
            this.queryBuilder.QueryNavBarOptions.ActiveSubQueryItemBackColor = System.Drawing.Color.Empty;
            this.queryBuilder.QueryNavBarOptions.ActiveSubQueryItemBorderColor = System.Drawing.Color.Empty;
            this.queryBuilder.QueryNavBarOptions.AddCteCircleColor = System.Drawing.Color.Empty;
            this.queryBuilder.QueryNavBarOptions.AddUnionSubQueryCircleColor = System.Drawing.Color.Empty;
            this.queryBuilder.QueryNavBarOptions.BreadcrumbsBackgroundColor = System.Drawing.Color.Empty;
            this.queryBuilder.QueryNavBarOptions.CTEButtonBaseColor = System.Drawing.Color.Green;
            this.queryBuilder.QueryNavBarOptions.DisableQueryNavigationBarPopup = false;
            this.queryBuilder.QueryNavBarOptions.DragIndicatorColor = System.Drawing.Color.Empty;
            this.queryBuilder.QueryNavBarOptions.DragIndicatorHoverColor = System.Drawing.Color.Empty;
            this.queryBuilder.QueryNavBarOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.queryBuilder.QueryNavBarOptions.ForeColor = System.Drawing.Color.Empty;
            this.queryBuilder.QueryNavBarOptions.GraphLineColor = System.Drawing.Color.Empty;
            this.queryBuilder.QueryNavBarOptions.GroupBackColor = System.Drawing.Color.Empty;
            this.queryBuilder.QueryNavBarOptions.GroupTextColor = System.Drawing.Color.Empty;
            this.queryBuilder.QueryNavBarOptions.OverflowButtonBaseColor = System.Drawing.Color.DarkRed;
            this.queryBuilder.QueryNavBarOptions.RootQueryButtonBaseColor = System.Drawing.Color.Black;
            this.queryBuilder.QueryNavBarOptions.SubQueryButtonBaseColor = System.Drawing.Color.Blue;
            this.queryBuilder.QueryNavBarOptions.SubQueryItemBackColor = System.Drawing.Color.Empty;
            this.queryBuilder.QueryNavBarOptions.SubQueryItemBorderColor = System.Drawing.Color.Empty;
            this.queryBuilder.QueryNavBarOptions.SubQueryMarkerColor = System.Drawing.Color.Empty;
            this.queryBuilder.QueryNavBarOptions.SubQueryPopupBackColor = System.Drawing.Color.Empty;
            this.queryBuilder.QueryNavBarOptions.TextHoverColor = System.Drawing.Color.Empty;
            this.queryBuilder.Size = new System.Drawing.Size(977, 350);
            this.queryBuilder.SQLFormattingOptions.CTESubQueryFormat.FromClauseFormat.JoinConditionFormat.NewLineBefore = ActiveQueryBuilder.Core.SQLBuilderConditionFormatNewLine.None;
            this.queryBuilder.SQLFormattingOptions.CTESubQueryFormat.HavingFormat.NewLineBefore = ActiveQueryBuilder.Core.SQLBuilderConditionFormatNewLine.None;
            this.queryBuilder.SQLFormattingOptions.CTESubQueryFormat.WhereFormat.NewLineBefore = ActiveQueryBuilder.Core.SQLBuilderConditionFormatNewLine.None;
            this.queryBuilder.SQLFormattingOptions.DerivedQueryFormat.FromClauseFormat.JoinConditionFormat.NewLineBefore = ActiveQueryBuilder.Core.SQLBuilderConditionFormatNewLine.None;
            this.queryBuilder.SQLFormattingOptions.DerivedQueryFormat.HavingFormat.NewLineBefore = ActiveQueryBuilder.Core.SQLBuilderConditionFormatNewLine.None;
            this.queryBuilder.SQLFormattingOptions.DerivedQueryFormat.WhereFormat.NewLineBefore = ActiveQueryBuilder.Core.SQLBuilderConditionFormatNewLine.None;
            this.queryBuilder.SQLFormattingOptions.DynamicIndents = false;
            this.queryBuilder.SQLFormattingOptions.DynamicRightMargin = false;
            this.queryBuilder.SQLFormattingOptions.ExpandVirtualFields = false;
            this.queryBuilder.SQLFormattingOptions.ExpandVirtualObjects = false;
            this.queryBuilder.SQLFormattingOptions.ExpressionSubQueryFormat.FromClauseFormat.JoinConditionFormat.NewLineBefore = ActiveQueryBuilder.Core.SQLBuilderConditionFormatNewLine.None;
            this.queryBuilder.SQLFormattingOptions.ExpressionSubQueryFormat.FromClauseFormat.NewLineAfterDatasource = false;
            this.queryBuilder.SQLFormattingOptions.ExpressionSubQueryFormat.HavingFormat.NewLineBefore = ActiveQueryBuilder.Core.SQLBuilderConditionFormatNewLine.None;
            this.queryBuilder.SQLFormattingOptions.ExpressionSubQueryFormat.MainPartsFromNewLine = false;
            this.queryBuilder.SQLFormattingOptions.ExpressionSubQueryFormat.WhereFormat.NewLineBefore = ActiveQueryBuilder.Core.SQLBuilderConditionFormatNewLine.None;
            this.queryBuilder.SQLFormattingOptions.MainQueryFormat.FromClauseFormat.JoinConditionFormat.NewLineBefore = ActiveQueryBuilder.Core.SQLBuilderConditionFormatNewLine.None;
            this.queryBuilder.SQLFormattingOptions.MainQueryFormat.HavingFormat.NewLineBefore = ActiveQueryBuilder.Core.SQLBuilderConditionFormatNewLine.None;
            this.queryBuilder.SQLFormattingOptions.MainQueryFormat.WhereFormat.NewLineBefore = ActiveQueryBuilder.Core.SQLBuilderConditionFormatNewLine.None;
            this.queryBuilder.SQLGenerationOptions.ExpandVirtualFields = true;
            this.queryBuilder.SQLGenerationOptions.ExpandVirtualObjects = true;
            this.queryBuilder.SQLGenerationOptions.UseAltNames = false;
            this.queryBuilder.TabIndex = 1;
            this.queryBuilder.VisualOptions.ActiveDockPanelCaptionColor = System.Drawing.Color.FromArgb(255, 242, 157);
            this.queryBuilder.VisualOptions.ActiveDockPanelCaptionFontColor = System.Drawing.Color.Black;
            this.queryBuilder.VisualOptions.DockPanelBackColor = System.Drawing.Color.Empty;
            this.queryBuilder.VisualOptions.DockTabColor = System.Drawing.Color.FromArgb(41, 57, 85);
            this.queryBuilder.VisualOptions.DockTabFontColor = System.Drawing.Color.White;
            this.queryBuilder.VisualOptions.DockTabFontHoverColor = System.Drawing.Color.White;
            this.queryBuilder.VisualOptions.DockTabHoverColor = System.Drawing.Color.FromArgb(41, 57, 85);
            this.queryBuilder.VisualOptions.DockTabIndicatorColor = System.Drawing.Color.FromArgb(70, 90, 125);
            this.queryBuilder.VisualOptions.DockTabIndicatorHoverColor = System.Drawing.Color.FromArgb(155, 167, 183);
            this.queryBuilder.VisualOptions.InactiveDockPanelCaptionColor = System.Drawing.Color.FromArgb(77, 96, 130);
            this.queryBuilder.VisualOptions.InactiveDockPanelCaptionFontColor = System.Drawing.Color.White;
            this.queryBuilder.VisualOptions.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.queryBuilder.VisualOptions.TabsStripBackColor = System.Drawing.Color.FromArgb(41, 57, 85);
            this.queryBuilder.SQLUpdated += new System.EventHandler(this.queryBuilder_SQLUpdated);
            // 
            // expressionEditor
            // 
            this.expressionEditor.BackColor = System.Drawing.SystemColors.Window;
            this.expressionEditor.TextColor = System.Drawing.SystemColors.WindowText;
            this.expressionEditor.TextEditorOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expressionEditor.TextEditorOptions.GutterBackColor = System.Drawing.Color.White;
            this.expressionEditor.TextEditorOptions.GutterSeparatorColor = System.Drawing.Color.Gray;
            this.expressionEditor.TextEditorOptions.GutterTextColor = System.Drawing.Color.Black;
            this.expressionEditor.TextEditorOptions.InactiveSelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.expressionEditor.TextEditorOptions.LineHeight = ((ActiveQueryBuilder.View.LengthUnit)(resources.GetObject("resource.LineHeight")));
            this.expressionEditor.TextEditorOptions.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.expressionEditor.TextEditorOptions.SelectionTextColor = System.Drawing.SystemColors.HighlightText;
            this.expressionEditor.TextEditorSqlOptions.CommentColor = System.Drawing.Color.Green;
            this.expressionEditor.TextEditorSqlOptions.FunctionColor = System.Drawing.Color.Purple;
            this.expressionEditor.TextEditorSqlOptions.KeywordColor = System.Drawing.Color.Blue;
            this.expressionEditor.TextEditorSqlOptions.NumberColor = System.Drawing.Color.DarkCyan;
            this.expressionEditor.TextEditorSqlOptions.StringColor = System.Drawing.Color.DarkRed;
            this.expressionEditor.CustomizeFunctions += new ActiveQueryBuilder.View.ExpressionEditor.AddCustomFunctionsEventHandler(this.expressionEditor_CustomizeFunctions);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.pnlSqlTxt);
            this.panelControl1.Controls.Add(this.gridCtrlPreview);
            this.panelControl1.Controls.Add(this.pnlFooter);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(984, 612);
            this.panelControl1.TabIndex = 2;
            // 
            // gridCtrlPreview
            // 
            this.gridCtrlPreview.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridCtrlPreview.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridCtrlPreview.Location = new System.Drawing.Point(2, 455);
            this.gridCtrlPreview.MainView = this.gridViewPreview;
            this.gridCtrlPreview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridCtrlPreview.Name = "gridCtrlPreview";
            this.gridCtrlPreview.Size = new System.Drawing.Size(980, 105);
            this.gridCtrlPreview.TabIndex = 7;
            this.gridCtrlPreview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPreview,
            this.gridView1});
            // 
            // gridViewPreview
            // 
            this.gridViewPreview.GridControl = this.gridCtrlPreview;
            this.gridViewPreview.Name = "gridViewPreview";
            this.gridViewPreview.OptionsBehavior.Editable = false;
            this.gridViewPreview.OptionsView.ShowGroupPanel = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridCtrlPreview;
            this.gridView1.Name = "gridView1";
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.btnOK);
            this.pnlFooter.Controls.Add(this.btnCancel);
            this.pnlFooter.Controls.Add(this.btnTest);
            this.pnlFooter.Controls.Add(this.btnHideResults);
            this.pnlFooter.Controls.Add(this.btnHideDesigner);
            this.pnlFooter.Controls.Add(this.btnHideDataSources);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(2, 560);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(980, 50);
            this.pnlFooter.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(814, 13);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 27;
            this.btnOK.Text = "Kaydet";
            this.btnOK.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(894, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 26;
            this.btnCancel.Text = "Vazgeç";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnTest
            // 
            this.btnTest.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnTest.Appearance.Options.UseBackColor = true;
            this.btnTest.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnTest.ImageOptions.Image = global::ValvaTia.Properties.Resources.playlist;
            this.btnTest.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTest.Location = new System.Drawing.Point(147, 4);
            this.btnTest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(40, 40);
            this.btnTest.TabIndex = 6;
            this.btnTest.ToolTip = "Modeli Test Et";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnHideResults
            // 
            this.btnHideResults.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnHideResults.Appearance.Options.UseBackColor = true;
            this.btnHideResults.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnHideResults.ImageOptions.Image = global::ValvaTia.Properties.Resources.show_bottom_icon;
            this.btnHideResults.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHideResults.Location = new System.Drawing.Point(101, 5);
            this.btnHideResults.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnHideResults.Name = "btnHideResults";
            this.btnHideResults.Size = new System.Drawing.Size(40, 40);
            this.btnHideResults.TabIndex = 5;
            this.btnHideResults.ToolTip = "Sonuç Panelini Gizle/Göster";
            this.btnHideResults.Click += new System.EventHandler(this.btnHideResults_Click);
            // 
            // btnHideDesigner
            // 
            this.btnHideDesigner.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnHideDesigner.Appearance.Options.UseBackColor = true;
            this.btnHideDesigner.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnHideDesigner.ImageOptions.Image = global::ValvaTia.Properties.Resources.show_main_icon;
            this.btnHideDesigner.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHideDesigner.Location = new System.Drawing.Point(55, 5);
            this.btnHideDesigner.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnHideDesigner.Name = "btnHideDesigner";
            this.btnHideDesigner.Size = new System.Drawing.Size(40, 40);
            this.btnHideDesigner.TabIndex = 3;
            this.btnHideDesigner.ToolTip = "Tasarım Panelini Gizle/Göster";
            this.btnHideDesigner.Click += new System.EventHandler(this.btnHideDesigner_Click);
            // 
            // btnHideDataSources
            // 
            this.btnHideDataSources.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnHideDataSources.Appearance.Options.UseBackColor = true;
            this.btnHideDataSources.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnHideDataSources.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnHideDataSources.ImageOptions.Image = global::ValvaTia.Properties.Resources.show_left_icon;
            this.btnHideDataSources.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHideDataSources.Location = new System.Drawing.Point(9, 5);
            this.btnHideDataSources.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnHideDataSources.Name = "btnHideDataSources";
            this.btnHideDataSources.Size = new System.Drawing.Size(40, 40);
            this.btnHideDataSources.TabIndex = 2;
            this.btnHideDataSources.ToolTip = "Konsolidasyon Panelini Gizle/Göster";
            this.btnHideDataSources.Click += new System.EventHandler(this.btnHideDataSources_Click);
            // 
            // UserModelsDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 612);
            this.Controls.Add(this.panelControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("UserModelsDesigner.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "UserModelsDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Model Tasarımı";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserModelsDesigner_FormClosing);
            this.Load += new System.EventHandler(this.UserModelsDesigner_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSqlTxt)).EndInit();
            this.pnlSqlTxt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.qryMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.queryBuilder.SQLFormattingOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryBuilder.SQLGenerationOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryBuilder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlSqlTxt;
        private DevExpress.XtraEditors.MemoEdit qryMemoEdit;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridCtrlPreview;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPreview;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl pnlFooter;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnTest;
        private DevExpress.XtraEditors.SimpleButton btnHideResults;
        private DevExpress.XtraEditors.SimpleButton btnHideDesigner;
        private DevExpress.XtraEditors.SimpleButton btnHideDataSources;
        private ActiveQueryBuilder.View.WinForms.QueryBuilder queryBuilder;
        public ActiveQueryBuilder.Core.MSSQLSyntaxProvider mssqlSyntaxProvider;
        private ActiveQueryBuilder.View.WinForms.ExpressionEditor.ExpressionEditor expressionEditor;
    }
}
