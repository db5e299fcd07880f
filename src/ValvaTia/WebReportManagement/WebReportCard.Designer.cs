namespace ValvaTia.WebReportManagement
{
    partial class WebReportCard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebReportCard));
            this.tabControlDetails = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageWebReport = new DevExpress.XtraTab.XtraTabPage();
            this.btnEditFolderSelection = new DevExpress.XtraEditors.ButtonEdit();
            this.lblWebReportFolderName = new DevExpress.XtraEditors.LabelControl();
            this.txtWebReportName = new DevExpress.XtraEditors.TextEdit();
            this.lblWebReportName = new DevExpress.XtraEditors.LabelControl();
            this.txtExcelFileName = new DevExpress.XtraEditors.TextEdit();
            this.txtExcelSheetName = new DevExpress.XtraEditors.TextEdit();
            this.lblExcelSheetName = new DevExpress.XtraEditors.LabelControl();
            this.lblExcelFileName = new DevExpress.XtraEditors.LabelControl();
            this.tabPageWebReportAuth = new DevExpress.XtraTab.XtraTabPage();
            this.lblWebReportAuth = new DevExpress.XtraEditors.LabelControl();
            this.btnEditReportAuth = new DevExpress.XtraEditors.ButtonEdit();
            this.tabPageWebReportTask = new DevExpress.XtraTab.XtraTabPage();
            this.grdScheduledTasks = new DevExpress.XtraGrid.GridControl();
            this.grdScheduledTasksView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUpdateFrequency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repUpdateFrequencyType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colStartingTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repStartTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeSpanEdit();
            this.colTaskStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddNewTask = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditTask = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteTask = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlDetails)).BeginInit();
            this.tabControlDetails.SuspendLayout();
            this.tabPageWebReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditFolderSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebReportName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelSheetName.Properties)).BeginInit();
            this.tabPageWebReportAuth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditReportAuth.Properties)).BeginInit();
            this.tabPageWebReportTask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdScheduledTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdScheduledTasksView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUpdateFrequencyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repStartTime)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlDetails
            // 
            this.tabControlDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlDetails.Appearance.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.tabControlDetails.Appearance.Options.UseBackColor = true;
            this.tabControlDetails.Location = new System.Drawing.Point(8, 8);
            this.tabControlDetails.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControlDetails.Name = "tabControlDetails";
            this.tabControlDetails.SelectedTabPage = this.tabPageWebReport;
            this.tabControlDetails.Size = new System.Drawing.Size(780, 379);
            this.tabControlDetails.TabIndex = 29;
            this.tabControlDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageWebReport,
            this.tabPageWebReportAuth,
            this.tabPageWebReportTask});
            this.tabControlDetails.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlDetails_SelectedPageChanged);
            // 
            // tabPageWebReport
            // 
            this.tabPageWebReport.Controls.Add(this.btnEditFolderSelection);
            this.tabPageWebReport.Controls.Add(this.lblWebReportFolderName);
            this.tabPageWebReport.Controls.Add(this.txtWebReportName);
            this.tabPageWebReport.Controls.Add(this.lblWebReportName);
            this.tabPageWebReport.Controls.Add(this.txtExcelFileName);
            this.tabPageWebReport.Controls.Add(this.txtExcelSheetName);
            this.tabPageWebReport.Controls.Add(this.lblExcelSheetName);
            this.tabPageWebReport.Controls.Add(this.lblExcelFileName);
            this.tabPageWebReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageWebReport.Name = "tabPageWebReport";
            this.tabPageWebReport.Size = new System.Drawing.Size(778, 354);
            this.tabPageWebReport.Text = "Rapor Bilgileri";
            // 
            // btnEditFolderSelection
            // 
            this.btnEditFolderSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditFolderSelection.Location = new System.Drawing.Point(195, 106);
            this.btnEditFolderSelection.Name = "btnEditFolderSelection";
            this.btnEditFolderSelection.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.btnEditFolderSelection.Properties.Appearance.Options.UseBackColor = true;
            this.btnEditFolderSelection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditFolderSelection.Properties.ReadOnly = true;
            this.btnEditFolderSelection.Size = new System.Drawing.Size(236, 20);
            this.btnEditFolderSelection.TabIndex = 39;
            this.btnEditFolderSelection.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditFolderSelection_ButtonClick);
            // 
            // lblWebReportFolderName
            // 
            this.lblWebReportFolderName.Location = new System.Drawing.Point(11, 110);
            this.lblWebReportFolderName.Name = "lblWebReportFolderName";
            this.lblWebReportFolderName.Size = new System.Drawing.Size(151, 13);
            this.lblWebReportFolderName.TabIndex = 36;
            this.lblWebReportFolderName.Text = "Web'de Yayınlanacak Klasör Adı";
            // 
            // txtWebReportName
            // 
            this.txtWebReportName.Location = new System.Drawing.Point(195, 76);
            this.txtWebReportName.Name = "txtWebReportName";
            this.txtWebReportName.Size = new System.Drawing.Size(236, 20);
            this.txtWebReportName.TabIndex = 35;
            // 
            // lblWebReportName
            // 
            this.lblWebReportName.Location = new System.Drawing.Point(11, 79);
            this.lblWebReportName.Name = "lblWebReportName";
            this.lblWebReportName.Size = new System.Drawing.Size(164, 13);
            this.lblWebReportName.TabIndex = 34;
            this.lblWebReportName.Text = "Web'de Görüntülenecek Rapor Adı";
            // 
            // txtExcelFileName
            // 
            this.txtExcelFileName.Enabled = false;
            this.txtExcelFileName.Location = new System.Drawing.Point(195, 8);
            this.txtExcelFileName.Name = "txtExcelFileName";
            this.txtExcelFileName.Properties.ReadOnly = true;
            this.txtExcelFileName.Size = new System.Drawing.Size(236, 20);
            this.txtExcelFileName.TabIndex = 33;
            // 
            // txtExcelSheetName
            // 
            this.txtExcelSheetName.Enabled = false;
            this.txtExcelSheetName.Location = new System.Drawing.Point(195, 42);
            this.txtExcelSheetName.Name = "txtExcelSheetName";
            this.txtExcelSheetName.Properties.ReadOnly = true;
            this.txtExcelSheetName.Size = new System.Drawing.Size(236, 20);
            this.txtExcelSheetName.TabIndex = 32;
            // 
            // lblExcelSheetName
            // 
            this.lblExcelSheetName.Location = new System.Drawing.Point(11, 45);
            this.lblExcelSheetName.Name = "lblExcelSheetName";
            this.lblExcelSheetName.Size = new System.Drawing.Size(74, 13);
            this.lblExcelSheetName.TabIndex = 31;
            this.lblExcelSheetName.Text = "Excel Sayfa Adı";
            // 
            // lblExcelFileName
            // 
            this.lblExcelFileName.Location = new System.Drawing.Point(11, 11);
            this.lblExcelFileName.Name = "lblExcelFileName";
            this.lblExcelFileName.Size = new System.Drawing.Size(76, 13);
            this.lblExcelFileName.TabIndex = 29;
            this.lblExcelFileName.Text = "Excel Dosya Adı";
            // 
            // tabPageWebReportAuth
            // 
            this.tabPageWebReportAuth.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.tabPageWebReportAuth.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPageWebReportAuth.Controls.Add(this.lblWebReportAuth);
            this.tabPageWebReportAuth.Controls.Add(this.btnEditReportAuth);
            this.tabPageWebReportAuth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageWebReportAuth.Name = "tabPageWebReportAuth";
            this.tabPageWebReportAuth.Size = new System.Drawing.Size(778, 354);
            this.tabPageWebReportAuth.Text = "Rapor Yetkileri";
            // 
            // lblWebReportAuth
            // 
            this.lblWebReportAuth.Location = new System.Drawing.Point(12, 29);
            this.lblWebReportAuth.Name = "lblWebReportAuth";
            this.lblWebReportAuth.Size = new System.Drawing.Size(112, 13);
            this.lblWebReportAuth.TabIndex = 41;
            this.lblWebReportAuth.Text = "Web'de Rapor Yetkilileri";
            // 
            // btnEditReportAuth
            // 
            this.btnEditReportAuth.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditReportAuth.Location = new System.Drawing.Point(140, 26);
            this.btnEditReportAuth.Name = "btnEditReportAuth";
            this.btnEditReportAuth.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.btnEditReportAuth.Properties.Appearance.Options.UseBackColor = true;
            this.btnEditReportAuth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditReportAuth.Properties.ReadOnly = true;
            this.btnEditReportAuth.Size = new System.Drawing.Size(236, 20);
            this.btnEditReportAuth.TabIndex = 40;
            this.btnEditReportAuth.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditReportAuth_ButtonClick);
            // 
            // tabPageWebReportTask
            // 
            this.tabPageWebReportTask.Controls.Add(this.grdScheduledTasks);
            this.tabPageWebReportTask.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageWebReportTask.Name = "tabPageWebReportTask";
            this.tabPageWebReportTask.Size = new System.Drawing.Size(778, 354);
            this.tabPageWebReportTask.Text = "Rapor Görev Tanımları";
            // 
            // grdScheduledTasks
            // 
            this.grdScheduledTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdScheduledTasks.Location = new System.Drawing.Point(0, 0);
            this.grdScheduledTasks.MainView = this.grdScheduledTasksView;
            this.grdScheduledTasks.Name = "grdScheduledTasks";
            this.grdScheduledTasks.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repUpdateFrequencyType,
            this.repStartTime});
            this.grdScheduledTasks.Size = new System.Drawing.Size(778, 354);
            this.grdScheduledTasks.TabIndex = 8;
            this.grdScheduledTasks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdScheduledTasksView});
            // 
            // grdScheduledTasksView
            // 
            this.grdScheduledTasksView.Appearance.SelectedRow.BackColor = System.Drawing.Color.Transparent;
            this.grdScheduledTasksView.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Transparent;
            this.grdScheduledTasksView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdScheduledTasksView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUpdateFrequency,
            this.colStartingTime,
            this.colTaskStartDate});
            this.grdScheduledTasksView.GridControl = this.grdScheduledTasks;
            this.grdScheduledTasksView.Name = "grdScheduledTasksView";
            this.grdScheduledTasksView.OptionsDetail.EnableMasterViewMode = false;
            this.grdScheduledTasksView.OptionsSelection.CheckBoxSelectorField = "Selected";
            this.grdScheduledTasksView.OptionsSelection.MultiSelect = true;
            this.grdScheduledTasksView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.grdScheduledTasksView.OptionsView.ShowGroupPanel = false;
            this.grdScheduledTasksView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.grdScheduledTasksView_SelectionChanged);
            // 
            // colUpdateFrequency
            // 
            this.colUpdateFrequency.Caption = "Güncelleme Sıklığı";
            this.colUpdateFrequency.ColumnEdit = this.repUpdateFrequencyType;
            this.colUpdateFrequency.FieldName = "UpdateFrequency";
            this.colUpdateFrequency.Name = "colUpdateFrequency";
            this.colUpdateFrequency.OptionsColumn.AllowEdit = false;
            this.colUpdateFrequency.OptionsColumn.AllowMove = false;
            this.colUpdateFrequency.Visible = true;
            this.colUpdateFrequency.VisibleIndex = 1;
            this.colUpdateFrequency.Width = 176;
            // 
            // repUpdateFrequencyType
            // 
            this.repUpdateFrequencyType.AutoHeight = false;
            this.repUpdateFrequencyType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repUpdateFrequencyType.Name = "repUpdateFrequencyType";
            // 
            // colStartingTime
            // 
            this.colStartingTime.Caption = "Başlama Saati";
            this.colStartingTime.ColumnEdit = this.repStartTime;
            this.colStartingTime.FieldName = "StartingTime";
            this.colStartingTime.Name = "colStartingTime";
            this.colStartingTime.OptionsColumn.AllowEdit = false;
            this.colStartingTime.OptionsColumn.AllowMove = false;
            this.colStartingTime.Visible = true;
            this.colStartingTime.VisibleIndex = 2;
            this.colStartingTime.Width = 176;
            // 
            // repStartTime
            // 
            this.repStartTime.AutoHeight = false;
            this.repStartTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repStartTime.Name = "repStartTime";
            // 
            // colTaskStartDate
            // 
            this.colTaskStartDate.Caption = "Görev Başlangıç Tarihi";
            this.colTaskStartDate.FieldName = "StartingDate";
            this.colTaskStartDate.Name = "colTaskStartDate";
            this.colTaskStartDate.OptionsColumn.AllowEdit = false;
            this.colTaskStartDate.OptionsColumn.AllowMove = false;
            this.colTaskStartDate.Visible = true;
            this.colTaskStartDate.VisibleIndex = 3;
            this.colTaskStartDate.Width = 188;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(713, 400);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Text = "Vazgeç";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(632, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddNewTask
            // 
            this.btnAddNewTask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddNewTask.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnAddNewTask.Appearance.Options.UseBackColor = true;
            this.btnAddNewTask.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAddNewTask.ImageOptions.Image = global::ValvaTia.Properties.Resources._32ClockAdd;
            this.btnAddNewTask.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddNewTask.Location = new System.Drawing.Point(9, 392);
            this.btnAddNewTask.Name = "btnAddNewTask";
            this.btnAddNewTask.Size = new System.Drawing.Size(40, 40);
            this.btnAddNewTask.TabIndex = 32;
            this.btnAddNewTask.Visible = false;
            this.btnAddNewTask.Click += new System.EventHandler(this.btnAddNewTask_Click);
            // 
            // btnEditTask
            // 
            this.btnEditTask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditTask.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnEditTask.Appearance.Options.UseBackColor = true;
            this.btnEditTask.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnEditTask.Enabled = false;
            this.btnEditTask.ImageOptions.Image = global::ValvaTia.Properties.Resources._32ClockEdit;
            this.btnEditTask.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEditTask.Location = new System.Drawing.Point(56, 392);
            this.btnEditTask.Name = "btnEditTask";
            this.btnEditTask.Size = new System.Drawing.Size(40, 40);
            this.btnEditTask.TabIndex = 33;
            this.btnEditTask.Visible = false;
            this.btnEditTask.Click += new System.EventHandler(this.btnEditTask_Click);
            // 
            // btnDeleteTask
            // 
            this.btnDeleteTask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteTask.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteTask.Appearance.Options.UseBackColor = true;
            this.btnDeleteTask.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDeleteTask.ImageOptions.Image = global::ValvaTia.Properties.Resources._32ClockDelete;
            this.btnDeleteTask.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteTask.Location = new System.Drawing.Point(102, 392);
            this.btnDeleteTask.Name = "btnDeleteTask";
            this.btnDeleteTask.Size = new System.Drawing.Size(40, 40);
            this.btnDeleteTask.TabIndex = 34;
            this.btnDeleteTask.Visible = false;
            this.btnDeleteTask.Click += new System.EventHandler(this.btnDeleteTask_Click);
            // 
            // WebReportCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 435);
            this.Controls.Add(this.btnDeleteTask);
            this.Controls.Add(this.btnEditTask);
            this.Controls.Add(this.btnAddNewTask);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabControlDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("WebReportCard.IconOptions.SvgImage")));
            this.MaximizeBox = false;
            this.Name = "WebReportCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.WebReportCard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlDetails)).EndInit();
            this.tabControlDetails.ResumeLayout(false);
            this.tabPageWebReport.ResumeLayout(false);
            this.tabPageWebReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditFolderSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebReportName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelSheetName.Properties)).EndInit();
            this.tabPageWebReportAuth.ResumeLayout(false);
            this.tabPageWebReportAuth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditReportAuth.Properties)).EndInit();
            this.tabPageWebReportTask.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdScheduledTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdScheduledTasksView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUpdateFrequencyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repStartTime)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl tabControlDetails;
        private DevExpress.XtraTab.XtraTabPage tabPageWebReport;
        private DevExpress.XtraEditors.TextEdit txtExcelSheetName;
        private DevExpress.XtraEditors.LabelControl lblExcelSheetName;
        private DevExpress.XtraEditors.LabelControl lblExcelFileName;
        private DevExpress.XtraTab.XtraTabPage tabPageWebReportAuth;
        private DevExpress.XtraTab.XtraTabPage tabPageWebReportTask;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtExcelFileName;
        private DevExpress.XtraEditors.LabelControl lblWebReportFolderName;
        private DevExpress.XtraEditors.TextEdit txtWebReportName;
        private DevExpress.XtraEditors.LabelControl lblWebReportName;
        private DevExpress.XtraEditors.ButtonEdit btnEditFolderSelection;
        private DevExpress.XtraEditors.ButtonEdit btnEditReportAuth;
        private DevExpress.XtraEditors.LabelControl lblWebReportAuth;
        private DevExpress.XtraEditors.SimpleButton btnAddNewTask;
        private DevExpress.XtraEditors.SimpleButton btnEditTask;
        private DevExpress.XtraEditors.SimpleButton btnDeleteTask;
        private DevExpress.XtraGrid.GridControl grdScheduledTasks;
        private DevExpress.XtraGrid.Views.Grid.GridView grdScheduledTasksView;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdateFrequency;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repUpdateFrequencyType;
        private DevExpress.XtraGrid.Columns.GridColumn colStartingTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeSpanEdit repStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colTaskStartDate;
    }
}
