namespace ValvaTia.WebReportManagement
{
    partial class WebReportBrowser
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
            this.grdReports = new DevExpress.XtraGrid.GridControl();
            this.gridReportsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReportName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repReportType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colExcelFilePath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastUpdateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFolderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPublisher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatabaseBackup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repHasDatabaseBackup = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSourceType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colDataStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDataStatusType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelRunningJobs = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowDataHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnRunJob = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReportsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repReportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHasDatabaseBackup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSourceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDataStatusType)).BeginInit();
            this.SuspendLayout();
            // 
            // grdReports
            // 
            this.grdReports.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdReports.Location = new System.Drawing.Point(10, 11);
            this.grdReports.MainView = this.gridReportsView;
            this.grdReports.Name = "grdReports";
            this.grdReports.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSourceType,
            this.repReportType,
            this.repHasDatabaseBackup,
            this.repDataStatusType});
            this.grdReports.Size = new System.Drawing.Size(665, 315);
            this.grdReports.TabIndex = 9;
            this.grdReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridReportsView});
            // 
            // gridReportsView
            // 
            this.gridReportsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReportName,
            this.colReportType,
            this.colExcelFilePath,
            this.colLastUpdateDate,
            this.colFolderName,
            this.colPublisher,
            this.colDatabaseBackup,
            this.colSource,
            this.colDataStatus});
            this.gridReportsView.GridControl = this.grdReports;
            this.gridReportsView.Name = "gridReportsView";
            this.gridReportsView.OptionsDetail.EnableMasterViewMode = false;
            this.gridReportsView.OptionsView.ShowGroupPanel = false;
            this.gridReportsView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridReportsView_FocusedRowChanged);
            this.gridReportsView.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridReportsView_FocusedRowObjectChanged);
            // 
            // colReportName
            // 
            this.colReportName.Caption = "Rapor Adı";
            this.colReportName.FieldName = "ReportName";
            this.colReportName.Name = "colReportName";
            this.colReportName.OptionsColumn.AllowEdit = false;
            this.colReportName.OptionsColumn.AllowMove = false;
            this.colReportName.Visible = true;
            this.colReportName.VisibleIndex = 0;
            this.colReportName.Width = 99;
            // 
            // colReportType
            // 
            this.colReportType.Caption = "Rapor Tipi";
            this.colReportType.ColumnEdit = this.repReportType;
            this.colReportType.FieldName = "ReportType";
            this.colReportType.MinWidth = 17;
            this.colReportType.Name = "colReportType";
            this.colReportType.OptionsColumn.AllowEdit = false;
            this.colReportType.OptionsColumn.AllowMove = false;
            this.colReportType.Visible = true;
            this.colReportType.VisibleIndex = 1;
            this.colReportType.Width = 47;
            // 
            // repReportType
            // 
            this.repReportType.AutoHeight = false;
            this.repReportType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repReportType.Name = "repReportType";
            // 
            // colExcelFilePath
            // 
            this.colExcelFilePath.Caption = "Excel Dosya Dizini";
            this.colExcelFilePath.FieldName = "ExcelFilePath";
            this.colExcelFilePath.MinWidth = 17;
            this.colExcelFilePath.Name = "colExcelFilePath";
            this.colExcelFilePath.OptionsColumn.AllowEdit = false;
            this.colExcelFilePath.OptionsColumn.AllowMove = false;
            this.colExcelFilePath.Visible = true;
            this.colExcelFilePath.VisibleIndex = 2;
            this.colExcelFilePath.Width = 71;
            // 
            // colLastUpdateDate
            // 
            this.colLastUpdateDate.Caption = "Son Güncelleme Tarihi";
            this.colLastUpdateDate.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.colLastUpdateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastUpdateDate.FieldName = "LastUpdateDate";
            this.colLastUpdateDate.Name = "colLastUpdateDate";
            this.colLastUpdateDate.OptionsColumn.AllowEdit = false;
            this.colLastUpdateDate.OptionsColumn.AllowMove = false;
            this.colLastUpdateDate.Visible = true;
            this.colLastUpdateDate.VisibleIndex = 3;
            this.colLastUpdateDate.Width = 127;
            // 
            // colFolderName
            // 
            this.colFolderName.Caption = "Klasör";
            this.colFolderName.FieldName = "FolderName";
            this.colFolderName.Name = "colFolderName";
            this.colFolderName.OptionsColumn.AllowEdit = false;
            this.colFolderName.OptionsColumn.AllowMove = false;
            this.colFolderName.Visible = true;
            this.colFolderName.VisibleIndex = 4;
            this.colFolderName.Width = 118;
            // 
            // colPublisher
            // 
            this.colPublisher.Caption = "Yayınlayan";
            this.colPublisher.FieldName = "Publisher";
            this.colPublisher.MinWidth = 17;
            this.colPublisher.Name = "colPublisher";
            this.colPublisher.OptionsColumn.AllowEdit = false;
            this.colPublisher.OptionsColumn.AllowMove = false;
            this.colPublisher.Visible = true;
            this.colPublisher.VisibleIndex = 5;
            this.colPublisher.Width = 39;
            // 
            // colDatabaseBackup
            // 
            this.colDatabaseBackup.Caption = "Veri Tabanı Yedeği";
            this.colDatabaseBackup.ColumnEdit = this.repHasDatabaseBackup;
            this.colDatabaseBackup.FieldName = "HasDatabaseBackup";
            this.colDatabaseBackup.Name = "colDatabaseBackup";
            this.colDatabaseBackup.OptionsColumn.AllowEdit = false;
            this.colDatabaseBackup.OptionsColumn.AllowMove = false;
            this.colDatabaseBackup.Visible = true;
            this.colDatabaseBackup.VisibleIndex = 6;
            this.colDatabaseBackup.Width = 93;
            // 
            // repHasDatabaseBackup
            // 
            this.repHasDatabaseBackup.AutoHeight = false;
            this.repHasDatabaseBackup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repHasDatabaseBackup.Name = "repHasDatabaseBackup";
            // 
            // colSource
            // 
            this.colSource.Caption = "Kaynak";
            this.colSource.ColumnEdit = this.repSourceType;
            this.colSource.FieldName = "Source";
            this.colSource.MinWidth = 17;
            this.colSource.Name = "colSource";
            this.colSource.OptionsColumn.AllowEdit = false;
            this.colSource.OptionsColumn.AllowMove = false;
            this.colSource.Visible = true;
            this.colSource.VisibleIndex = 7;
            this.colSource.Width = 50;
            // 
            // repSourceType
            // 
            this.repSourceType.AutoHeight = false;
            this.repSourceType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSourceType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Yayından Kaldırılacak", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Değiştirilecek", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Değiştirilmeyecek", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("İlk Defa Yayınlanacak", 5, -1)});
            this.repSourceType.Name = "repSourceType";
            // 
            // colDataStatus
            // 
            this.colDataStatus.Caption = "Durum";
            this.colDataStatus.ColumnEdit = this.repDataStatusType;
            this.colDataStatus.FieldName = "DataStatus";
            this.colDataStatus.Name = "colDataStatus";
            this.colDataStatus.OptionsColumn.AllowEdit = false;
            this.colDataStatus.OptionsColumn.AllowMove = false;
            this.colDataStatus.Visible = true;
            this.colDataStatus.VisibleIndex = 8;
            // 
            // repDataStatusType
            // 
            this.repDataStatusType.AutoHeight = false;
            this.repDataStatusType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDataStatusType.Name = "repDataStatusType";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(601, 332);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Kapat";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDelete.Enabled = false;
            this.btnDelete.ImageOptions.Image = global::ValvaTia.Properties.Resources.Document_Delete_32x32_scale_100;
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete.Location = new System.Drawing.Point(56, 328);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(44, 36);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpdate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdate.Appearance.Options.UseBackColor = true;
            this.btnUpdate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnUpdate.Enabled = false;
            this.btnUpdate.ImageOptions.Image = global::ValvaTia.Properties.Resources._32Edit;
            this.btnUpdate.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUpdate.Location = new System.Drawing.Point(11, 328);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(44, 36);
            this.btnUpdate.TabIndex = 12;
            this.btnUpdate.ToolTip = "Raporu Düzenle";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCancelRunningJobs
            // 
            this.btnCancelRunningJobs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelRunningJobs.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelRunningJobs.Appearance.Options.UseBackColor = true;
            this.btnCancelRunningJobs.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCancelRunningJobs.Enabled = false;
            this.btnCancelRunningJobs.ImageOptions.Image = global::ValvaTia.Properties.Resources._32ClockDelete;
            this.btnCancelRunningJobs.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCancelRunningJobs.Location = new System.Drawing.Point(200, 328);
            this.btnCancelRunningJobs.Name = "btnCancelRunningJobs";
            this.btnCancelRunningJobs.Size = new System.Drawing.Size(44, 36);
            this.btnCancelRunningJobs.TabIndex = 13;
            this.btnCancelRunningJobs.ToolTip = "Zamanlanmış görevleri iptal et";
            this.btnCancelRunningJobs.Click += new System.EventHandler(this.btnCancelRunningJobs_Click);
            // 
            // btnRunJob
            // 
            this.btnRunJob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRunJob.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnRunJob.Appearance.Options.UseBackColor = true;
            this.btnRunJob.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnRunJob.Enabled = false;
            this.btnRunJob.ImageOptions.Image = global::ValvaTia.Properties.Resources._32Run;
            this.btnRunJob.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRunJob.Location = new System.Drawing.Point(155, 326);
            this.btnRunJob.Margin = new System.Windows.Forms.Padding(2);
            this.btnRunJob.Name = "btnRunJob";
            this.btnRunJob.Size = new System.Drawing.Size(40, 40);
            this.btnRunJob.TabIndex = 14;
            this.btnRunJob.ToolTip = "Çalıştır";
            this.btnRunJob.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRefresh.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.Appearance.Options.UseBackColor = true;
            this.btnRefresh.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnRefresh.ImageOptions.Image = global::ValvaTia.Properties.Resources._32Refresh;
            this.btnRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRefresh.Location = new System.Drawing.Point(106, 328);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(44, 36);
            this.btnRefresh.TabIndex = 15;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnShowDataHistory
            // 
            this.btnShowDataHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShowDataHistory.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnShowDataHistory.Appearance.Options.UseBackColor = true;
            this.btnShowDataHistory.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnShowDataHistory.Enabled = false;
            this.btnShowDataHistory.ImageOptions.Image = global::ValvaTia.Properties.Resources._32Clock;
            this.btnShowDataHistory.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnShowDataHistory.Location = new System.Drawing.Point(245, 328);
            this.btnShowDataHistory.Name = "btnShowDataHistory";
            this.btnShowDataHistory.Size = new System.Drawing.Size(44, 36);
            this.btnShowDataHistory.TabIndex = 16;
            this.btnShowDataHistory.ToolTip = "Tarihçe";
            this.btnShowDataHistory.Click += new System.EventHandler(this.btnShowDataHistory_Click);
            // 
            // WebReportBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 366);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnRunJob);
            this.Controls.Add(this.btnCancelRunningJobs);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShowDataHistory);
            this.Controls.Add(this.grdReports);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "WebReportBrowser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Web Raporları Yönetim Paneli";
            this.Load += new System.EventHandler(this.WebReportBrowser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReportsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repReportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHasDatabaseBackup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSourceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDataStatusType)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grdReports;
        private DevExpress.XtraGrid.Views.Grid.GridView gridReportsView;
        private DevExpress.XtraGrid.Columns.GridColumn colReportName;
        private DevExpress.XtraGrid.Columns.GridColumn colFolderName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastUpdateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDatabaseBackup;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repSourceType;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn colReportType;
        private DevExpress.XtraGrid.Columns.GridColumn colExcelFilePath;
        private DevExpress.XtraGrid.Columns.GridColumn colPublisher;
        private DevExpress.XtraGrid.Columns.GridColumn colSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repReportType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repHasDatabaseBackup;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraGrid.Columns.GridColumn colDataStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repDataStatusType;
        private DevExpress.XtraEditors.SimpleButton btnCancelRunningJobs;
        private DevExpress.XtraEditors.SimpleButton btnRunJob;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnShowDataHistory;
    }
}
