namespace ValvaTia.Management
{
    partial class UsedModelsForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsedModelsForm));
            this.gridControlUsedModels = new DevExpress.XtraGrid.GridControl();
            this.gridViewUsedModels = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colModelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPCName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastExecuteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoredProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemVisible = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImgCmbBoxFilterType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemFilterValue = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.cmbReportTypeItem = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.imgCollectionDyn = new DevExpress.Utils.ImageCollection(this.components);
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUsedModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsedModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVisible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImgCmbBoxFilterType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFilterValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportTypeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionDyn)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlUsedModels
            // 
            this.gridControlUsedModels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControlUsedModels.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlUsedModels.Location = new System.Drawing.Point(12, 22);
            this.gridControlUsedModels.MainView = this.gridViewUsedModels;
            this.gridControlUsedModels.Name = "gridControlUsedModels";
            this.gridControlUsedModels.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemVisible,
            this.repositoryItemImgCmbBoxFilterType,
            this.repositoryItemFilterValue,
            this.cmbReportTypeItem});
            this.gridControlUsedModels.Size = new System.Drawing.Size(649, 190);
            this.gridControlUsedModels.TabIndex = 1;
            this.gridControlUsedModels.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUsedModels});
            // 
            // gridViewUsedModels
            // 
            this.gridViewUsedModels.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewUsedModels.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colModelName,
            this.colFilter,
            this.colID,
            this.colPCName,
            this.colLastExecuteDate,
            this.colStoredProc});
            this.gridViewUsedModels.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewUsedModels.GridControl = this.gridControlUsedModels;
            this.gridViewUsedModels.Name = "gridViewUsedModels";
            this.gridViewUsedModels.OptionsBehavior.Editable = false;
            this.gridViewUsedModels.OptionsView.ShowGroupPanel = false;
            // 
            // colModelName
            // 
            this.colModelName.Caption = "Model Adı";
            this.colModelName.FieldName = "RPG_NAME";
            this.colModelName.Name = "colModelName";
            this.colModelName.OptionsColumn.AllowEdit = false;
            this.colModelName.Visible = true;
            this.colModelName.VisibleIndex = 0;
            this.colModelName.Width = 78;
            // 
            // colFilter
            // 
            this.colFilter.Caption = "Filtre";
            this.colFilter.FieldName = "FILTER";
            this.colFilter.Name = "colFilter";
            this.colFilter.OptionsColumn.AllowEdit = false;
            this.colFilter.Visible = true;
            this.colFilter.VisibleIndex = 2;
            this.colFilter.Width = 78;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "RPG_REF";
            this.colID.Name = "colID";
            // 
            // colPCName
            // 
            this.colPCName.Caption = "Terminal";
            this.colPCName.FieldName = "PCNAME";
            this.colPCName.Name = "colPCName";
            this.colPCName.Width = 78;
            // 
            // colLastExecuteDate
            // 
            this.colLastExecuteDate.Caption = "Son Güncelleme";
            this.colLastExecuteDate.FieldName = "RPG_MODIFIED_DATE";
            this.colLastExecuteDate.Name = "colLastExecuteDate";
            this.colLastExecuteDate.Visible = true;
            this.colLastExecuteDate.VisibleIndex = 3;
            this.colLastExecuteDate.Width = 98;
            // 
            // colStoredProc
            // 
            this.colStoredProc.Caption = "Saklı Yordam";
            this.colStoredProc.FieldName = "RPG_STOREDPROC";
            this.colStoredProc.Name = "colStoredProc";
            this.colStoredProc.Visible = true;
            this.colStoredProc.VisibleIndex = 1;
            this.colStoredProc.Width = 65;
            // 
            // repositoryItemVisible
            // 
            this.repositoryItemVisible.AutoHeight = false;
            this.repositoryItemVisible.Caption = "Check";
            this.repositoryItemVisible.Name = "repositoryItemVisible";
            // 
            // repositoryItemImgCmbBoxFilterType
            // 
            this.repositoryItemImgCmbBoxFilterType.AutoHeight = false;
            this.repositoryItemImgCmbBoxFilterType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImgCmbBoxFilterType.DropDownRows = 13;
            this.repositoryItemImgCmbBoxFilterType.Name = "repositoryItemImgCmbBoxFilterType";
            // 
            // repositoryItemFilterValue
            // 
            this.repositoryItemFilterValue.AutoHeight = false;
            this.repositoryItemFilterValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.repositoryItemFilterValue.Name = "repositoryItemFilterValue";
            // 
            // cmbReportTypeItem
            // 
            this.cmbReportTypeItem.AutoHeight = false;
            this.cmbReportTypeItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReportTypeItem.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pivot", ((short)(0)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pivot ve Grafik", ((short)(1)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tablo", ((short)(2)), -1)});
            this.cmbReportTypeItem.Name = "cmbReportTypeItem";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(586, 218);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Kapat";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // imgCollectionDyn
            // 
            this.imgCollectionDyn.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollectionDyn.ImageStream")));
            this.imgCollectionDyn.Images.SetKeyName(0, "18dosya.png");
            this.imgCollectionDyn.Images.SetKeyName(1, "18mavirapor.png");
            this.imgCollectionDyn.InsertImage(global::ValvaTia.Properties.Resources.unionmodel_icon, "unionmodel_icon", typeof(global::ValvaTia.Properties.Resources), 2);
            this.imgCollectionDyn.Images.SetKeyName(2, "unionmodel_icon");
            this.imgCollectionDyn.InsertImage(global::ValvaTia.Properties.Resources.datacheckmodel_icon, "datacheckmodel_icon", typeof(global::ValvaTia.Properties.Resources), 3);
            this.imgCollectionDyn.Images.SetKeyName(3, "datacheckmodel_icon");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = null;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 253);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(678, 0);
            this.barDockControlRight.Manager = null;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 253);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 253);
            this.barDockControlBottom.Manager = null;
            this.barDockControlBottom.Size = new System.Drawing.Size(678, 0);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = null;
            this.barDockControlTop.Size = new System.Drawing.Size(678, 0);
            // 
            // UsedModelsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 253);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gridControlUsedModels);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UsedModelsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "UserModelsForm_ModelMenuUsedModels";
            this.Text = "Kullanılan Modeller";
            this.Load += new System.EventHandler(this.UsedModelsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUsedModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsedModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVisible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImgCmbBoxFilterType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFilterValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportTypeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionDyn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlUsedModels;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUsedModels;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbReportTypeItem;
        private DevExpress.XtraGrid.Columns.GridColumn colModelName;
        private DevExpress.XtraGrid.Columns.GridColumn colFilter;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colPCName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastExecuteDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStoredProc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemVisible;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImgCmbBoxFilterType;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemFilterValue;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.Utils.ImageCollection imgCollectionDyn;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
    }
}
