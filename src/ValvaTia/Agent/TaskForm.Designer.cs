namespace ValvaTia.Agent
{
    partial class TaskForm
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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.cmbTaskType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblTaskType = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblTaskName = new DevExpress.XtraEditors.LabelControl();
            this.groupGeneral = new DevExpress.XtraEditors.GroupControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.tabControlDetails = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageExcel = new DevExpress.XtraTab.XtraTabPage();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.txtFilePassword = new DevExpress.XtraEditors.TextEdit();
            this.lblFilePassword = new DevExpress.XtraEditors.LabelControl();
            this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
            this.lblFileName = new DevExpress.XtraEditors.LabelControl();
            this.txtFileName = new DevExpress.XtraEditors.TextEdit();
            this.tabPageModel = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlModels = new DevExpress.XtraGrid.GridControl();
            this.gridViewModels = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageRecMain = new DevExpress.XtraTab.XtraTabPage();
            this.lblStartTime = new DevExpress.XtraEditors.LabelControl();
            this.timeEditStart = new DevExpress.XtraEditors.TimeEdit();
            this.lblRecurrence = new DevExpress.XtraEditors.LabelControl();
            this.cmbRecurrence = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.tabControlRecurrence = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageMonthly = new DevExpress.XtraTab.XtraTabPage();
            this.spinEditDays = new DevExpress.XtraEditors.SpinEdit();
            this.cmbMonths = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.LblMonths = new DevExpress.XtraEditors.LabelControl();
            this.tabPageDaily = new DevExpress.XtraTab.XtraTabPage();
            this.WhichDays = new DevExpress.XtraEditors.LabelControl();
            this.cmbDays = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.tabPageWeekly = new DevExpress.XtraTab.XtraTabPage();
            this.cmbWeekDays = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.Days = new DevExpress.XtraEditors.LabelControl();
            this.tabPageRecurring = new DevExpress.XtraTab.XtraTabPage();
            this.txtRecurringInterval = new DevExpress.XtraEditors.TextEdit();
            this.Every = new DevExpress.XtraEditors.LabelControl();
            this.cmbRecurringInterval = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelFirstRun = new DevExpress.XtraEditors.PanelControl();
            this.lblEditValidity = new DevExpress.XtraEditors.LabelControl();
            this.dateEditValidity = new DevExpress.XtraEditors.DateEdit();
            this.lblFirstRun = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFirstRun = new DevExpress.XtraEditors.DateEdit();
            this.tabPageEmail = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.txtMailBCC = new DevExpress.XtraEditors.TextEdit();
            this.txtMailCC = new DevExpress.XtraEditors.TextEdit();
            this.lblMailBCC = new DevExpress.XtraEditors.LabelControl();
            this.lblMailCC = new DevExpress.XtraEditors.LabelControl();
            this.chkSendEmail = new DevExpress.XtraEditors.CheckEdit();
            this.lblMailTo = new DevExpress.XtraEditors.LabelControl();
            this.chkAttachmentZip = new DevExpress.XtraEditors.CheckEdit();
            this.chkAttachmentCopy = new DevExpress.XtraEditors.CheckEdit();
            this.lblMailSubject = new DevExpress.XtraEditors.LabelControl();
            this.chkAttachFile = new DevExpress.XtraEditors.CheckEdit();
            this.txtMailSubject = new DevExpress.XtraEditors.TextEdit();
            this.memoMailBody = new DevExpress.XtraEditors.MemoEdit();
            this.lblMailBody = new DevExpress.XtraEditors.LabelControl();
            this.txtMailTo = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkMailOnError = new DevExpress.XtraEditors.CheckEdit();
            this.txtMailOnError = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTaskType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            this.groupGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlDetails)).BeginInit();
            this.tabControlDetails.SuspendLayout();
            this.tabPageExcel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).BeginInit();
            this.tabPageModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewModels)).BeginInit();
            this.tabPageRecMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRecurrence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlRecurrence)).BeginInit();
            this.tabControlRecurrence.SuspendLayout();
            this.tabPageMonthly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonths.Properties)).BeginInit();
            this.tabPageDaily.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDays.Properties)).BeginInit();
            this.tabPageWeekly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeekDays.Properties)).BeginInit();
            this.tabPageRecurring.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecurringInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRecurringInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFirstRun)).BeginInit();
            this.panelFirstRun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValidity.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValidity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFirstRun.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFirstRun.Properties)).BeginInit();
            this.tabPageEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailBCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAttachmentZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAttachmentCopy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAttachFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMailBody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMailOnError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailOnError.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(339, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "Vazgeç";
            this.btnCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(259, 13);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 23;
            this.btnOK.Text = "Kaydet";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cmbTaskType
            // 
            this.cmbTaskType.Location = new System.Drawing.Point(132, 52);
            this.cmbTaskType.Name = "cmbTaskType";
            this.cmbTaskType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbTaskType.Properties.Appearance.Options.UseBackColor = true;
            this.cmbTaskType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTaskType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Veri Kontrol Modeli", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Çevrimdışı Model", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Logo Mind Navigator Raporu", 7, -1)});
            this.cmbTaskType.Size = new System.Drawing.Size(282, 20);
            this.cmbTaskType.TabIndex = 2;
            this.cmbTaskType.SelectedIndexChanged += new System.EventHandler(this.cmbTaskType_SelectedIndexChanged);
            // 
            // lblTaskType
            // 
            this.lblTaskType.Location = new System.Drawing.Point(12, 54);
            this.lblTaskType.Name = "lblTaskType";
            this.lblTaskType.Size = new System.Drawing.Size(48, 13);
            this.lblTaskType.TabIndex = 18;
            this.lblTaskType.Text = "Görev Tipi";
            // 
            // txtName
            // 
            this.txtName.EditValue = "";
            this.txtName.Location = new System.Drawing.Point(132, 28);
            this.txtName.Name = "txtName";
            this.txtName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtName.Size = new System.Drawing.Size(282, 20);
            this.txtName.TabIndex = 1;
            // 
            // lblTaskName
            // 
            this.lblTaskName.Location = new System.Drawing.Point(12, 32);
            this.lblTaskName.Name = "lblTaskName";
            this.lblTaskName.Size = new System.Drawing.Size(47, 13);
            this.lblTaskName.TabIndex = 10;
            this.lblTaskName.Text = "Görev Adı";
            // 
            // groupGeneral
            // 
            this.groupGeneral.Controls.Add(this.lblTaskName);
            this.groupGeneral.Controls.Add(this.txtName);
            this.groupGeneral.Controls.Add(this.lblTaskType);
            this.groupGeneral.Controls.Add(this.cmbTaskType);
            this.groupGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Size = new System.Drawing.Size(426, 81);
            this.groupGeneral.TabIndex = 1;
            this.groupGeneral.Text = "Genel";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnOK);
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 404);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(426, 50);
            this.panelControl2.TabIndex = 3;
            // 
            // tabControlDetails
            // 
            this.tabControlDetails.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.tabControlDetails.Appearance.Options.UseBackColor = true;
            this.tabControlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDetails.Location = new System.Drawing.Point(0, 81);
            this.tabControlDetails.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControlDetails.Name = "tabControlDetails";
            this.tabControlDetails.SelectedTabPage = this.tabPageExcel;
            this.tabControlDetails.Size = new System.Drawing.Size(426, 323);
            this.tabControlDetails.TabIndex = 28;
            this.tabControlDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageExcel,
            this.tabPageModel,
            this.tabPageRecMain,
            this.tabPageEmail});
            // 
            // tabPageExcel
            // 
            this.tabPageExcel.Controls.Add(this.btnTest);
            this.tabPageExcel.Controls.Add(this.txtFilePassword);
            this.tabPageExcel.Controls.Add(this.lblFilePassword);
            this.tabPageExcel.Controls.Add(this.btnOpen);
            this.tabPageExcel.Controls.Add(this.lblFileName);
            this.tabPageExcel.Controls.Add(this.txtFileName);
            this.tabPageExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageExcel.Name = "tabPageExcel";
            this.tabPageExcel.Size = new System.Drawing.Size(424, 298);
            this.tabPageExcel.Text = "Excel Dosyası";
            // 
            // btnTest
            // 
            this.btnTest.Enabled = false;
            this.btnTest.Location = new System.Drawing.Point(339, 42);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(74, 20);
            this.btnTest.TabIndex = 33;
            this.btnTest.Text = "Test";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // txtFilePassword
            // 
            this.txtFilePassword.Enabled = false;
            this.txtFilePassword.Location = new System.Drawing.Point(131, 42);
            this.txtFilePassword.Name = "txtFilePassword";
            this.txtFilePassword.Properties.PasswordChar = '*';
            this.txtFilePassword.Size = new System.Drawing.Size(202, 20);
            this.txtFilePassword.TabIndex = 32;
            // 
            // lblFilePassword
            // 
            this.lblFilePassword.Location = new System.Drawing.Point(11, 45);
            this.lblFilePassword.Name = "lblFilePassword";
            this.lblFilePassword.Size = new System.Drawing.Size(62, 13);
            this.lblFilePassword.TabIndex = 31;
            this.lblFilePassword.Text = "Dosya Şifresi";
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(373, 11);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(40, 20);
            this.btnOpen.TabIndex = 30;
            this.btnOpen.Text = "...";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new System.Drawing.Point(11, 11);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(48, 13);
            this.lblFileName.TabIndex = 29;
            this.lblFileName.Text = "Dosya Adı";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(131, 11);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Properties.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(236, 20);
            this.txtFileName.TabIndex = 28;
            // 
            // tabPageModel
            // 
            this.tabPageModel.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.tabPageModel.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPageModel.Controls.Add(this.gridControlModels);
            this.tabPageModel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageModel.Name = "tabPageModel";
            this.tabPageModel.Size = new System.Drawing.Size(424, 298);
            this.tabPageModel.Text = "Model";
            // 
            // gridControlModels
            // 
            this.gridControlModels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlModels.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlModels.Location = new System.Drawing.Point(0, 0);
            this.gridControlModels.MainView = this.gridViewModels;
            this.gridControlModels.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlModels.Name = "gridControlModels";
            this.gridControlModels.Size = new System.Drawing.Size(424, 298);
            this.gridControlModels.TabIndex = 1;
            this.gridControlModels.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewModels});
            // 
            // gridViewModels
            // 
            this.gridViewModels.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewModels.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colDescription});
            this.gridViewModels.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewModels.GridControl = this.gridControlModels;
            this.gridViewModels.Name = "gridViewModels";
            this.gridViewModels.OptionsBehavior.Editable = false;
            this.gridViewModels.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "Model Adı";
            this.colName.FieldName = "RPG_NAME";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Açıklama";
            this.colDescription.FieldName = "RPG_DESC";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // tabPageRecMain
            // 
            this.tabPageRecMain.Controls.Add(this.lblStartTime);
            this.tabPageRecMain.Controls.Add(this.timeEditStart);
            this.tabPageRecMain.Controls.Add(this.lblRecurrence);
            this.tabPageRecMain.Controls.Add(this.cmbRecurrence);
            this.tabPageRecMain.Controls.Add(this.tabControlRecurrence);
            this.tabPageRecMain.Controls.Add(this.panelFirstRun);
            this.tabPageRecMain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageRecMain.Name = "tabPageRecMain";
            this.tabPageRecMain.Size = new System.Drawing.Size(424, 298);
            this.tabPageRecMain.Text = "İşlem Sıklığı";
            // 
            // lblStartTime
            // 
            this.lblStartTime.Location = new System.Drawing.Point(9, 37);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(66, 13);
            this.lblStartTime.TabIndex = 30;
            this.lblStartTime.Text = "Başlama Saati";
            // 
            // timeEditStart
            // 
            this.timeEditStart.EditValue = new System.DateTime(2013, 1, 22, 0, 0, 0, 0);
            this.timeEditStart.Location = new System.Drawing.Point(139, 34);
            this.timeEditStart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.timeEditStart.Name = "timeEditStart";
            this.timeEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditStart.Size = new System.Drawing.Size(86, 20);
            this.timeEditStart.TabIndex = 29;
            // 
            // lblRecurrence
            // 
            this.lblRecurrence.Location = new System.Drawing.Point(9, 11);
            this.lblRecurrence.Name = "lblRecurrence";
            this.lblRecurrence.Size = new System.Drawing.Size(82, 13);
            this.lblRecurrence.TabIndex = 20;
            this.lblRecurrence.Text = "Güncelleme Sıklığı";
            // 
            // cmbRecurrence
            // 
            this.cmbRecurrence.Location = new System.Drawing.Point(139, 9);
            this.cmbRecurrence.Name = "cmbRecurrence";
            this.cmbRecurrence.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbRecurrence.Properties.Appearance.Options.UseBackColor = true;
            this.cmbRecurrence.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRecurrence.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Günlük", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Haftalık", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aylık", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Bir defaya mahsus", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tekrarlayan", 5, -1)});
            this.cmbRecurrence.Size = new System.Drawing.Size(196, 20);
            this.cmbRecurrence.TabIndex = 19;
            this.cmbRecurrence.SelectedIndexChanged += new System.EventHandler(this.cmbRecurrence_SelectedIndexChanged);
            // 
            // tabControlRecurrence
            // 
            this.tabControlRecurrence.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabControlRecurrence.Appearance.Options.UseBackColor = true;
            this.tabControlRecurrence.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControlRecurrence.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControlRecurrence.Location = new System.Drawing.Point(3, 50);
            this.tabControlRecurrence.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControlRecurrence.Name = "tabControlRecurrence";
            this.tabControlRecurrence.PaintStyleName = "Flat";
            this.tabControlRecurrence.SelectedTabPage = this.tabPageMonthly;
            this.tabControlRecurrence.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabControlRecurrence.Size = new System.Drawing.Size(362, 34);
            this.tabControlRecurrence.TabIndex = 26;
            this.tabControlRecurrence.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageDaily,
            this.tabPageWeekly,
            this.tabPageMonthly,
            this.tabPageRecurring});
            // 
            // tabPageMonthly
            // 
            this.tabPageMonthly.Controls.Add(this.spinEditDays);
            this.tabPageMonthly.Controls.Add(this.cmbMonths);
            this.tabPageMonthly.Controls.Add(this.LblMonths);
            this.tabPageMonthly.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageMonthly.Name = "tabPageMonthly";
            this.tabPageMonthly.Size = new System.Drawing.Size(362, 34);
            this.tabPageMonthly.Text = "xtraTabPage4";
            // 
            // spinEditDays
            // 
            this.spinEditDays.EditValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditDays.Location = new System.Drawing.Point(136, 9);
            this.spinEditDays.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEditDays.Name = "spinEditDays";
            this.spinEditDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDays.Properties.Mask.EditMask = "n0";
            this.spinEditDays.Properties.MaxValue = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.spinEditDays.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditDays.Size = new System.Drawing.Size(38, 20);
            this.spinEditDays.TabIndex = 26;
            // 
            // cmbMonths
            // 
            this.cmbMonths.EditValue = "";
            this.cmbMonths.Location = new System.Drawing.Point(180, 9);
            this.cmbMonths.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbMonths.Name = "cmbMonths";
            this.cmbMonths.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMonths.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Ocak"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "Şubat"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(3, "Mart"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(4, "Nisan"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(5, "Mayıs"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(6, "Haziran"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(7, "Temmuz"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(8, "Ağustos"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(9, "Eylül"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(10, "Ekim"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(11, "Kasım"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(12, "Aralık")});
            this.cmbMonths.Size = new System.Drawing.Size(145, 20);
            this.cmbMonths.TabIndex = 25;
            // 
            // LblMonths
            // 
            this.LblMonths.Location = new System.Drawing.Point(6, 12);
            this.LblMonths.Name = "LblMonths";
            this.LblMonths.Size = new System.Drawing.Size(25, 13);
            this.LblMonths.TabIndex = 24;
            this.LblMonths.Text = "Aylar";
            // 
            // tabPageDaily
            // 
            this.tabPageDaily.Controls.Add(this.WhichDays);
            this.tabPageDaily.Controls.Add(this.cmbDays);
            this.tabPageDaily.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageDaily.Name = "tabPageDaily";
            this.tabPageDaily.Size = new System.Drawing.Size(362, 34);
            this.tabPageDaily.Text = "xtraTabPage4";
            // 
            // WhichDays
            // 
            this.WhichDays.Location = new System.Drawing.Point(6, 12);
            this.WhichDays.Name = "WhichDays";
            this.WhichDays.Size = new System.Drawing.Size(61, 13);
            this.WhichDays.TabIndex = 22;
            this.WhichDays.Text = "Hangi Günler";
            // 
            // cmbDays
            // 
            this.cmbDays.Location = new System.Drawing.Point(136, 9);
            this.cmbDays.Name = "cmbDays";
            this.cmbDays.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbDays.Properties.Appearance.Options.UseBackColor = true;
            this.cmbDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDays.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Her Gün", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Hafta İçi", 2, -1)});
            this.cmbDays.Size = new System.Drawing.Size(196, 20);
            this.cmbDays.TabIndex = 21;
            // 
            // tabPageWeekly
            // 
            this.tabPageWeekly.Controls.Add(this.cmbWeekDays);
            this.tabPageWeekly.Controls.Add(this.Days);
            this.tabPageWeekly.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageWeekly.Name = "tabPageWeekly";
            this.tabPageWeekly.Size = new System.Drawing.Size(362, 34);
            this.tabPageWeekly.Text = "xtraTabPage5";
            // 
            // cmbWeekDays
            // 
            this.cmbWeekDays.EditValue = "";
            this.cmbWeekDays.Location = new System.Drawing.Point(136, 9);
            this.cmbWeekDays.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbWeekDays.Name = "cmbWeekDays";
            this.cmbWeekDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWeekDays.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Pazartesi"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "Salı"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(3, "Çarşamba"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(4, "Perşembe"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(5, "Cuma"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(6, "Cumartesi"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(7, "Pazar")});
            this.cmbWeekDays.Size = new System.Drawing.Size(188, 20);
            this.cmbWeekDays.TabIndex = 23;
            // 
            // Days
            // 
            this.Days.Location = new System.Drawing.Point(6, 12);
            this.Days.Name = "Days";
            this.Days.Size = new System.Drawing.Size(31, 13);
            this.Days.TabIndex = 22;
            this.Days.Text = "Günler";
            // 
            // tabPageRecurring
            // 
            this.tabPageRecurring.Controls.Add(this.txtRecurringInterval);
            this.tabPageRecurring.Controls.Add(this.Every);
            this.tabPageRecurring.Controls.Add(this.cmbRecurringInterval);
            this.tabPageRecurring.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageRecurring.Name = "tabPageRecurring";
            this.tabPageRecurring.Size = new System.Drawing.Size(362, 34);
            this.tabPageRecurring.Text = "xtraTabPage5";
            // 
            // txtRecurringInterval
            // 
            this.txtRecurringInterval.EditValue = "0";
            this.txtRecurringInterval.Location = new System.Drawing.Point(136, 9);
            this.txtRecurringInterval.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRecurringInterval.Name = "txtRecurringInterval";
            this.txtRecurringInterval.Properties.EditFormat.FormatString = "0";
            this.txtRecurringInterval.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtRecurringInterval.Properties.Mask.EditMask = "n0";
            this.txtRecurringInterval.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRecurringInterval.Size = new System.Drawing.Size(53, 20);
            this.txtRecurringInterval.TabIndex = 25;
            // 
            // Every
            // 
            this.Every.Location = new System.Drawing.Point(6, 12);
            this.Every.Name = "Every";
            this.Every.Size = new System.Drawing.Size(17, 13);
            this.Every.TabIndex = 24;
            this.Every.Text = "Her";
            // 
            // cmbRecurringInterval
            // 
            this.cmbRecurringInterval.EditValue = 0;
            this.cmbRecurringInterval.Location = new System.Drawing.Point(195, 9);
            this.cmbRecurringInterval.Name = "cmbRecurringInterval";
            this.cmbRecurringInterval.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbRecurringInterval.Properties.Appearance.Options.UseBackColor = true;
            this.cmbRecurringInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRecurringInterval.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Saat", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Dakika", 1, -1)});
            this.cmbRecurringInterval.Size = new System.Drawing.Size(81, 20);
            this.cmbRecurringInterval.TabIndex = 23;
            // 
            // panelFirstRun
            // 
            this.panelFirstRun.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelFirstRun.Appearance.Options.UseBackColor = true;
            this.panelFirstRun.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFirstRun.Controls.Add(this.lblEditValidity);
            this.panelFirstRun.Controls.Add(this.dateEditValidity);
            this.panelFirstRun.Controls.Add(this.lblFirstRun);
            this.panelFirstRun.Controls.Add(this.dateEditFirstRun);
            this.panelFirstRun.Location = new System.Drawing.Point(0, 76);
            this.panelFirstRun.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelFirstRun.Name = "panelFirstRun";
            this.panelFirstRun.Size = new System.Drawing.Size(369, 64);
            this.panelFirstRun.TabIndex = 27;
            // 
            // lblEditValidity
            // 
            this.lblEditValidity.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblEditValidity.Location = new System.Drawing.Point(9, 35);
            this.lblEditValidity.Name = "lblEditValidity";
            this.lblEditValidity.Size = new System.Drawing.Size(124, 13);
            this.lblEditValidity.TabIndex = 29;
            this.lblEditValidity.Text = "Son Geçerlilik Tarihi";
            // 
            // dateEditValidity
            // 
            this.dateEditValidity.EditValue = null;
            this.dateEditValidity.Location = new System.Drawing.Point(139, 33);
            this.dateEditValidity.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEditValidity.Name = "dateEditValidity";
            this.dateEditValidity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditValidity.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditValidity.Size = new System.Drawing.Size(86, 20);
            this.dateEditValidity.TabIndex = 28;
            // 
            // lblFirstRun
            // 
            this.lblFirstRun.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFirstRun.Location = new System.Drawing.Point(9, 11);
            this.lblFirstRun.Name = "lblFirstRun";
            this.lblFirstRun.Size = new System.Drawing.Size(124, 13);
            this.lblFirstRun.TabIndex = 27;
            this.lblFirstRun.Text = "İlk Başlangıç Tarihi";
            // 
            // dateEditFirstRun
            // 
            this.dateEditFirstRun.EditValue = null;
            this.dateEditFirstRun.Location = new System.Drawing.Point(139, 8);
            this.dateEditFirstRun.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEditFirstRun.Name = "dateEditFirstRun";
            this.dateEditFirstRun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFirstRun.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFirstRun.Size = new System.Drawing.Size(86, 20);
            this.dateEditFirstRun.TabIndex = 26;
            // 
            // tabPageEmail
            // 
            this.tabPageEmail.Controls.Add(this.panelControl3);
            this.tabPageEmail.Controls.Add(this.panelControl1);
            this.tabPageEmail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageEmail.Name = "tabPageEmail";
            this.tabPageEmail.Size = new System.Drawing.Size(424, 298);
            this.tabPageEmail.Text = "E-Posta Gönder";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.txtMailBCC);
            this.panelControl3.Controls.Add(this.txtMailCC);
            this.panelControl3.Controls.Add(this.lblMailBCC);
            this.panelControl3.Controls.Add(this.lblMailCC);
            this.panelControl3.Controls.Add(this.chkSendEmail);
            this.panelControl3.Controls.Add(this.lblMailTo);
            this.panelControl3.Controls.Add(this.chkAttachmentZip);
            this.panelControl3.Controls.Add(this.chkAttachmentCopy);
            this.panelControl3.Controls.Add(this.lblMailSubject);
            this.panelControl3.Controls.Add(this.chkAttachFile);
            this.panelControl3.Controls.Add(this.txtMailSubject);
            this.panelControl3.Controls.Add(this.memoMailBody);
            this.panelControl3.Controls.Add(this.lblMailBody);
            this.panelControl3.Controls.Add(this.txtMailTo);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(424, 228);
            this.panelControl3.TabIndex = 31;
            // 
            // txtMailBCC
            // 
            this.txtMailBCC.Enabled = false;
            this.txtMailBCC.Location = new System.Drawing.Point(103, 82);
            this.txtMailBCC.Name = "txtMailBCC";
            this.txtMailBCC.Size = new System.Drawing.Size(310, 20);
            this.txtMailBCC.TabIndex = 22;
            // 
            // txtMailCC
            // 
            this.txtMailCC.Enabled = false;
            this.txtMailCC.Location = new System.Drawing.Point(103, 56);
            this.txtMailCC.Name = "txtMailCC";
            this.txtMailCC.Size = new System.Drawing.Size(310, 20);
            this.txtMailCC.TabIndex = 21;
            // 
            // lblMailBCC
            // 
            this.lblMailBCC.Enabled = false;
            this.lblMailBCC.Location = new System.Drawing.Point(7, 85);
            this.lblMailBCC.Name = "lblMailBCC";
            this.lblMailBCC.Size = new System.Drawing.Size(18, 13);
            this.lblMailBCC.TabIndex = 29;
            this.lblMailBCC.Text = "Gizli";
            // 
            // lblMailCC
            // 
            this.lblMailCC.Enabled = false;
            this.lblMailCC.Location = new System.Drawing.Point(7, 59);
            this.lblMailCC.Name = "lblMailCC";
            this.lblMailCC.Size = new System.Drawing.Size(18, 13);
            this.lblMailCC.TabIndex = 28;
            this.lblMailCC.Text = "Bilgi";
            // 
            // chkSendEmail
            // 
            this.chkSendEmail.Location = new System.Drawing.Point(5, 4);
            this.chkSendEmail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkSendEmail.Name = "chkSendEmail";
            this.chkSendEmail.Properties.Caption = "E-Posta Gönder";
            this.chkSendEmail.Size = new System.Drawing.Size(115, 20);
            this.chkSendEmail.TabIndex = 0;
            this.chkSendEmail.CheckedChanged += new System.EventHandler(this.chkSendEmail_CheckedChanged);
            // 
            // lblMailTo
            // 
            this.lblMailTo.Enabled = false;
            this.lblMailTo.Location = new System.Drawing.Point(7, 33);
            this.lblMailTo.Name = "lblMailTo";
            this.lblMailTo.Size = new System.Drawing.Size(22, 13);
            this.lblMailTo.TabIndex = 19;
            this.lblMailTo.Text = "Kime";
            // 
            // chkAttachmentZip
            // 
            this.chkAttachmentZip.Enabled = false;
            this.chkAttachmentZip.Location = new System.Drawing.Point(272, 203);
            this.chkAttachmentZip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAttachmentZip.Name = "chkAttachmentZip";
            this.chkAttachmentZip.Properties.Caption = "Sıkıştır";
            this.chkAttachmentZip.Size = new System.Drawing.Size(141, 20);
            this.chkAttachmentZip.TabIndex = 27;
            // 
            // chkAttachmentCopy
            // 
            this.chkAttachmentCopy.Enabled = false;
            this.chkAttachmentCopy.Location = new System.Drawing.Point(272, 185);
            this.chkAttachmentCopy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAttachmentCopy.Name = "chkAttachmentCopy";
            this.chkAttachmentCopy.Properties.Caption = "Kopyasını oluştur";
            this.chkAttachmentCopy.Size = new System.Drawing.Size(141, 20);
            this.chkAttachmentCopy.TabIndex = 26;
            // 
            // lblMailSubject
            // 
            this.lblMailSubject.Enabled = false;
            this.lblMailSubject.Location = new System.Drawing.Point(5, 111);
            this.lblMailSubject.Name = "lblMailSubject";
            this.lblMailSubject.Size = new System.Drawing.Size(24, 13);
            this.lblMailSubject.TabIndex = 21;
            this.lblMailSubject.Text = "Konu";
            // 
            // chkAttachFile
            // 
            this.chkAttachFile.Enabled = false;
            this.chkAttachFile.Location = new System.Drawing.Point(103, 185);
            this.chkAttachFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAttachFile.Name = "chkAttachFile";
            this.chkAttachFile.Properties.Caption = "Ekli Excel dosyasını gönder";
            this.chkAttachFile.Size = new System.Drawing.Size(160, 20);
            this.chkAttachFile.TabIndex = 25;
            this.chkAttachFile.CheckedChanged += new System.EventHandler(this.chkAttachFile_CheckedChanged);
            // 
            // txtMailSubject
            // 
            this.txtMailSubject.Enabled = false;
            this.txtMailSubject.Location = new System.Drawing.Point(103, 108);
            this.txtMailSubject.Name = "txtMailSubject";
            this.txtMailSubject.Size = new System.Drawing.Size(310, 20);
            this.txtMailSubject.TabIndex = 23;
            // 
            // memoMailBody
            // 
            this.memoMailBody.Enabled = false;
            this.memoMailBody.Location = new System.Drawing.Point(103, 132);
            this.memoMailBody.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoMailBody.Name = "memoMailBody";
            this.memoMailBody.Size = new System.Drawing.Size(310, 49);
            this.memoMailBody.TabIndex = 24;
            // 
            // lblMailBody
            // 
            this.lblMailBody.Enabled = false;
            this.lblMailBody.Location = new System.Drawing.Point(7, 134);
            this.lblMailBody.Name = "lblMailBody";
            this.lblMailBody.Size = new System.Drawing.Size(26, 13);
            this.lblMailBody.TabIndex = 23;
            this.lblMailBody.Text = "İçerik";
            // 
            // txtMailTo
            // 
            this.txtMailTo.Enabled = false;
            this.txtMailTo.Location = new System.Drawing.Point(103, 30);
            this.txtMailTo.Name = "txtMailTo";
            this.txtMailTo.Size = new System.Drawing.Size(310, 20);
            this.txtMailTo.TabIndex = 20;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkMailOnError);
            this.panelControl1.Controls.Add(this.txtMailOnError);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 228);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(424, 70);
            this.panelControl1.TabIndex = 30;
            // 
            // chkMailOnError
            // 
            this.chkMailOnError.Location = new System.Drawing.Point(5, 10);
            this.chkMailOnError.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkMailOnError.Name = "chkMailOnError";
            this.chkMailOnError.Properties.Caption = "Hata durumunda bu adrese e-posta gönder";
            this.chkMailOnError.Size = new System.Drawing.Size(408, 20);
            this.chkMailOnError.TabIndex = 28;
            this.chkMailOnError.CheckedChanged += new System.EventHandler(this.chkMailOnError_CheckedChanged);
            // 
            // txtMailOnError
            // 
            this.txtMailOnError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMailOnError.Enabled = false;
            this.txtMailOnError.Location = new System.Drawing.Point(7, 36);
            this.txtMailOnError.Name = "txtMailOnError";
            this.txtMailOnError.Size = new System.Drawing.Size(410, 20);
            this.txtMailOnError.TabIndex = 29;
            // 
            // TaskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 454);
            this.Controls.Add(this.tabControlDetails);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.groupGeneral);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "TaskForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Görev Detayları";
            this.Load += new System.EventHandler(this.TaskForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTaskType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            this.groupGeneral.ResumeLayout(false);
            this.groupGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlDetails)).EndInit();
            this.tabControlDetails.ResumeLayout(false);
            this.tabPageExcel.ResumeLayout(false);
            this.tabPageExcel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).EndInit();
            this.tabPageModel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewModels)).EndInit();
            this.tabPageRecMain.ResumeLayout(false);
            this.tabPageRecMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRecurrence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlRecurrence)).EndInit();
            this.tabControlRecurrence.ResumeLayout(false);
            this.tabPageMonthly.ResumeLayout(false);
            this.tabPageMonthly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonths.Properties)).EndInit();
            this.tabPageDaily.ResumeLayout(false);
            this.tabPageDaily.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDays.Properties)).EndInit();
            this.tabPageWeekly.ResumeLayout(false);
            this.tabPageWeekly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeekDays.Properties)).EndInit();
            this.tabPageRecurring.ResumeLayout(false);
            this.tabPageRecurring.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecurringInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRecurringInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFirstRun)).EndInit();
            this.panelFirstRun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValidity.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValidity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFirstRun.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFirstRun.Properties)).EndInit();
            this.tabPageEmail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailBCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAttachmentZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAttachmentCopy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAttachFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMailBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMailOnError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailOnError.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTaskType;
        private DevExpress.XtraEditors.LabelControl lblTaskType;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblTaskName;
        private DevExpress.XtraEditors.GroupControl groupGeneral;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTab.XtraTabControl tabControlDetails;
        private DevExpress.XtraTab.XtraTabPage tabPageExcel;
        private DevExpress.XtraTab.XtraTabPage tabPageModel;
        private DevExpress.XtraTab.XtraTabPage tabPageRecMain;
        private DevExpress.XtraTab.XtraTabControl tabControlRecurrence;
        private DevExpress.XtraTab.XtraTabPage tabPageDaily;
        private DevExpress.XtraEditors.LabelControl WhichDays;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDays;
        private DevExpress.XtraTab.XtraTabPage tabPageWeekly;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbWeekDays;
        private DevExpress.XtraEditors.LabelControl Days;
        private DevExpress.XtraTab.XtraTabPage tabPageMonthly;
        private DevExpress.XtraTab.XtraTabPage tabPageRecurring;
        private DevExpress.XtraEditors.LabelControl lblRecurrence;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbRecurrence;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
        private DevExpress.XtraEditors.LabelControl lblFileName;
        private DevExpress.XtraEditors.TextEdit txtFileName;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbMonths;
        private DevExpress.XtraEditors.LabelControl LblMonths;
        private DevExpress.XtraGrid.GridControl gridControlModels;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewModels;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.PanelControl panelFirstRun;
        private DevExpress.XtraEditors.LabelControl lblFirstRun;
        private DevExpress.XtraEditors.DateEdit dateEditFirstRun;
        private DevExpress.XtraEditors.TextEdit txtRecurringInterval;
        private DevExpress.XtraEditors.LabelControl Every;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbRecurringInterval;
        private DevExpress.XtraEditors.LabelControl lblStartTime;
        private DevExpress.XtraEditors.TimeEdit timeEditStart;
        private DevExpress.XtraEditors.LabelControl lblEditValidity;
        private DevExpress.XtraEditors.DateEdit dateEditValidity;
        private DevExpress.XtraEditors.SpinEdit spinEditDays;
        private DevExpress.XtraTab.XtraTabPage tabPageEmail;
        private DevExpress.XtraEditors.TextEdit txtMailOnError;
        private DevExpress.XtraEditors.CheckEdit chkMailOnError;
        private DevExpress.XtraEditors.CheckEdit chkAttachmentZip;
        private DevExpress.XtraEditors.CheckEdit chkAttachmentCopy;
        private DevExpress.XtraEditors.CheckEdit chkAttachFile;
        private DevExpress.XtraEditors.MemoEdit memoMailBody;
        private DevExpress.XtraEditors.LabelControl lblMailBody;
        private DevExpress.XtraEditors.TextEdit txtMailSubject;
        private DevExpress.XtraEditors.LabelControl lblMailSubject;
        private DevExpress.XtraEditors.TextEdit txtMailTo;
        private DevExpress.XtraEditors.LabelControl lblMailTo;
        private DevExpress.XtraEditors.CheckEdit chkSendEmail;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtMailBCC;
        private DevExpress.XtraEditors.TextEdit txtMailCC;
        private DevExpress.XtraEditors.LabelControl lblMailBCC;
        private DevExpress.XtraEditors.LabelControl lblMailCC;
        private DevExpress.XtraEditors.LabelControl lblFilePassword;
        private DevExpress.XtraEditors.SimpleButton btnTest;
        private DevExpress.XtraEditors.TextEdit txtFilePassword;
    }
}
