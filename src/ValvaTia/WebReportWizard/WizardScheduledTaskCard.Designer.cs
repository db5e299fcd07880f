namespace ValvaTia.WebReportWizard
{
    partial class WizardScheduledTaskCard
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
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.cmbReportSelection = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblStartTime = new DevExpress.XtraEditors.LabelControl();
            this.txtStartingTime = new DevExpress.XtraEditors.TimeEdit();
            this.lblUpdateFrequency = new DevExpress.XtraEditors.LabelControl();
            this.cmbUpdateFrequency = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblFirstRun = new DevExpress.XtraEditors.LabelControl();
            this.txtStartingDate = new DevExpress.XtraEditors.DateEdit();
            this.tabControlRecurrence = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageMonthly = new DevExpress.XtraTab.XtraTabPage();
            this.txtDayOfMonth = new DevExpress.XtraEditors.SpinEdit();
            this.cmbMonths = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblMonths = new DevExpress.XtraEditors.LabelControl();
            this.tabPageDaily = new DevExpress.XtraTab.XtraTabPage();
            this.lblWhichDays = new DevExpress.XtraEditors.LabelControl();
            this.cmbDailyTypes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.tabPageWeekly = new DevExpress.XtraTab.XtraTabPage();
            this.cmbWeekDays = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblDays = new DevExpress.XtraEditors.LabelControl();
            this.tabPageRepetitive = new DevExpress.XtraTab.XtraTabPage();
            this.txtRecurringInterval = new DevExpress.XtraEditors.SpinEdit();
            this.lblEvery = new DevExpress.XtraEditors.LabelControl();
            this.cmbRecurringInterval = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUpdateFrequency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartingDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlRecurrence)).BeginInit();
            this.tabControlRecurrence.SuspendLayout();
            this.tabPageMonthly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDayOfMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonths.Properties)).BeginInit();
            this.tabPageDaily.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDailyTypes.Properties)).BeginInit();
            this.tabPageWeekly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeekDays.Properties)).BeginInit();
            this.tabPageRepetitive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecurringInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRecurringInterval.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(262, 149);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmbReportSelection
            // 
            this.cmbReportSelection.Location = new System.Drawing.Point(12, 12);
            this.cmbReportSelection.Name = "cmbReportSelection";
            this.cmbReportSelection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReportSelection.Size = new System.Drawing.Size(325, 20);
            this.cmbReportSelection.TabIndex = 4;
            // 
            // lblStartTime
            // 
            this.lblStartTime.Location = new System.Drawing.Point(12, 66);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(66, 13);
            this.lblStartTime.TabIndex = 34;
            this.lblStartTime.Text = "Başlama Saati";
            // 
            // txtStartingTime
            // 
            this.txtStartingTime.EditValue = new System.DateTime(((long)(0)));
            this.txtStartingTime.Location = new System.Drawing.Point(141, 63);
            this.txtStartingTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtStartingTime.Name = "txtStartingTime";
            this.txtStartingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStartingTime.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txtStartingTime.Properties.EditFormat.FormatString = "HH:mm";
            this.txtStartingTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtStartingTime.Size = new System.Drawing.Size(86, 20);
            this.txtStartingTime.TabIndex = 33;
            // 
            // lblUpdateFrequency
            // 
            this.lblUpdateFrequency.Location = new System.Drawing.Point(12, 41);
            this.lblUpdateFrequency.Name = "lblUpdateFrequency";
            this.lblUpdateFrequency.Size = new System.Drawing.Size(82, 13);
            this.lblUpdateFrequency.TabIndex = 32;
            this.lblUpdateFrequency.Text = "Güncelleme Sıklığı";
            // 
            // cmbUpdateFrequency
            // 
            this.cmbUpdateFrequency.Location = new System.Drawing.Point(141, 38);
            this.cmbUpdateFrequency.Name = "cmbUpdateFrequency";
            this.cmbUpdateFrequency.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbUpdateFrequency.Properties.Appearance.Options.UseBackColor = true;
            this.cmbUpdateFrequency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUpdateFrequency.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Günlük", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Haftalık", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aylık", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tekrarlayan", 3, -1)});
            this.cmbUpdateFrequency.Size = new System.Drawing.Size(196, 20);
            this.cmbUpdateFrequency.TabIndex = 31;
            this.cmbUpdateFrequency.SelectedIndexChanged += new System.EventHandler(this.cmbUpdateFrequency_SelectedIndexChanged);
            // 
            // lblFirstRun
            // 
            this.lblFirstRun.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFirstRun.Location = new System.Drawing.Point(12, 119);
            this.lblFirstRun.Name = "lblFirstRun";
            this.lblFirstRun.Size = new System.Drawing.Size(124, 13);
            this.lblFirstRun.TabIndex = 36;
            this.lblFirstRun.Text = "Görev Başlangıç Tarihi";
            // 
            // txtStartingDate
            // 
            this.txtStartingDate.EditValue = null;
            this.txtStartingDate.Location = new System.Drawing.Point(141, 116);
            this.txtStartingDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtStartingDate.Name = "txtStartingDate";
            this.txtStartingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStartingDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStartingDate.Size = new System.Drawing.Size(86, 20);
            this.txtStartingDate.TabIndex = 35;
            // 
            // tabControlRecurrence
            // 
            this.tabControlRecurrence.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabControlRecurrence.Appearance.Options.UseBackColor = true;
            this.tabControlRecurrence.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControlRecurrence.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControlRecurrence.Location = new System.Drawing.Point(12, 87);
            this.tabControlRecurrence.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControlRecurrence.Name = "tabControlRecurrence";
            this.tabControlRecurrence.PaintStyleName = "Flat";
            this.tabControlRecurrence.SelectedTabPage = this.tabPageMonthly;
            this.tabControlRecurrence.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabControlRecurrence.Size = new System.Drawing.Size(325, 27);
            this.tabControlRecurrence.TabIndex = 37;
            this.tabControlRecurrence.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageDaily,
            this.tabPageWeekly,
            this.tabPageMonthly,
            this.tabPageRepetitive});
            // 
            // tabPageMonthly
            // 
            this.tabPageMonthly.Controls.Add(this.txtDayOfMonth);
            this.tabPageMonthly.Controls.Add(this.cmbMonths);
            this.tabPageMonthly.Controls.Add(this.lblMonths);
            this.tabPageMonthly.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageMonthly.Name = "tabPageMonthly";
            this.tabPageMonthly.Size = new System.Drawing.Size(325, 27);
            this.tabPageMonthly.Text = "xtraTabPage4";
            // 
            // txtDayOfMonth
            // 
            this.txtDayOfMonth.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtDayOfMonth.Location = new System.Drawing.Point(129, 2);
            this.txtDayOfMonth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDayOfMonth.Name = "txtDayOfMonth";
            this.txtDayOfMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDayOfMonth.Properties.Mask.EditMask = "n0";
            this.txtDayOfMonth.Properties.MaxValue = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.txtDayOfMonth.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtDayOfMonth.Size = new System.Drawing.Size(38, 20);
            this.txtDayOfMonth.TabIndex = 26;
            // 
            // cmbMonths
            // 
            this.cmbMonths.EditValue = "";
            this.cmbMonths.Location = new System.Drawing.Point(173, 2);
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
            this.cmbMonths.Size = new System.Drawing.Size(152, 20);
            this.cmbMonths.TabIndex = 25;
            // 
            // lblMonths
            // 
            this.lblMonths.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.lblMonths.Appearance.Options.UseForeColor = true;
            this.lblMonths.Location = new System.Drawing.Point(0, 5);
            this.lblMonths.Name = "lblMonths";
            this.lblMonths.Size = new System.Drawing.Size(25, 13);
            this.lblMonths.TabIndex = 24;
            this.lblMonths.Text = "Aylar";
            // 
            // tabPageDaily
            // 
            this.tabPageDaily.Controls.Add(this.lblWhichDays);
            this.tabPageDaily.Controls.Add(this.cmbDailyTypes);
            this.tabPageDaily.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageDaily.Name = "tabPageDaily";
            this.tabPageDaily.Size = new System.Drawing.Size(325, 27);
            this.tabPageDaily.Text = "xtraTabPage4";
            // 
            // lblWhichDays
            // 
            this.lblWhichDays.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.lblWhichDays.Appearance.Options.UseForeColor = true;
            this.lblWhichDays.Location = new System.Drawing.Point(0, 5);
            this.lblWhichDays.Name = "lblWhichDays";
            this.lblWhichDays.Size = new System.Drawing.Size(61, 13);
            this.lblWhichDays.TabIndex = 22;
            this.lblWhichDays.Text = "Hangi Günler";
            // 
            // cmbDailyTypes
            // 
            this.cmbDailyTypes.Location = new System.Drawing.Point(129, 2);
            this.cmbDailyTypes.Name = "cmbDailyTypes";
            this.cmbDailyTypes.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbDailyTypes.Properties.Appearance.Options.UseBackColor = true;
            this.cmbDailyTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDailyTypes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Her Gün", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Hafta İçi", 1, -1)});
            this.cmbDailyTypes.Size = new System.Drawing.Size(196, 20);
            this.cmbDailyTypes.TabIndex = 21;
            // 
            // tabPageWeekly
            // 
            this.tabPageWeekly.Controls.Add(this.cmbWeekDays);
            this.tabPageWeekly.Controls.Add(this.lblDays);
            this.tabPageWeekly.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageWeekly.Name = "tabPageWeekly";
            this.tabPageWeekly.Size = new System.Drawing.Size(325, 27);
            this.tabPageWeekly.Text = "xtraTabPage5";
            // 
            // cmbWeekDays
            // 
            this.cmbWeekDays.EditValue = "";
            this.cmbWeekDays.Location = new System.Drawing.Point(129, 2);
            this.cmbWeekDays.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbWeekDays.Name = "cmbWeekDays";
            this.cmbWeekDays.Properties.AllowMultiSelect = true;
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
            this.cmbWeekDays.Size = new System.Drawing.Size(196, 20);
            this.cmbWeekDays.TabIndex = 23;
            // 
            // lblDays
            // 
            this.lblDays.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.lblDays.Appearance.Options.UseForeColor = true;
            this.lblDays.Location = new System.Drawing.Point(0, 5);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(31, 13);
            this.lblDays.TabIndex = 22;
            this.lblDays.Text = "Günler";
            // 
            // tabPageRepetitive
            // 
            this.tabPageRepetitive.Controls.Add(this.txtRecurringInterval);
            this.tabPageRepetitive.Controls.Add(this.lblEvery);
            this.tabPageRepetitive.Controls.Add(this.cmbRecurringInterval);
            this.tabPageRepetitive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageRepetitive.Name = "tabPageRepetitive";
            this.tabPageRepetitive.Size = new System.Drawing.Size(325, 27);
            this.tabPageRepetitive.Text = "xtraTabPage5";
            // 
            // txtRecurringInterval
            // 
            this.txtRecurringInterval.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtRecurringInterval.Location = new System.Drawing.Point(129, 2);
            this.txtRecurringInterval.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRecurringInterval.Name = "txtRecurringInterval";
            this.txtRecurringInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtRecurringInterval.Properties.Mask.EditMask = "n0";
            this.txtRecurringInterval.Properties.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.txtRecurringInterval.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtRecurringInterval.Size = new System.Drawing.Size(45, 20);
            this.txtRecurringInterval.TabIndex = 27;
            // 
            // lblEvery
            // 
            this.lblEvery.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.lblEvery.Appearance.Options.UseForeColor = true;
            this.lblEvery.Location = new System.Drawing.Point(0, 5);
            this.lblEvery.Name = "lblEvery";
            this.lblEvery.Size = new System.Drawing.Size(17, 13);
            this.lblEvery.TabIndex = 24;
            this.lblEvery.Text = "Her";
            // 
            // cmbRecurringInterval
            // 
            this.cmbRecurringInterval.EditValue = 0;
            this.cmbRecurringInterval.Location = new System.Drawing.Point(180, 2);
            this.cmbRecurringInterval.Name = "cmbRecurringInterval";
            this.cmbRecurringInterval.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbRecurringInterval.Properties.Appearance.Options.UseBackColor = true;
            this.cmbRecurringInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRecurringInterval.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Dakika", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Saat", 1, -1)});
            this.cmbRecurringInterval.Size = new System.Drawing.Size(83, 20);
            this.cmbRecurringInterval.TabIndex = 23;
            this.cmbRecurringInterval.SelectedIndexChanged += new System.EventHandler(this.cmbRecurringInterval_SelectedIndexChanged);
            // 
            // WizardScheduledTaskCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 184);
            this.Controls.Add(this.tabControlRecurrence);
            this.Controls.Add(this.lblFirstRun);
            this.Controls.Add(this.txtStartingDate);
            this.Controls.Add(this.lblStartTime);
            this.Controls.Add(this.txtStartingTime);
            this.Controls.Add(this.lblUpdateFrequency);
            this.Controls.Add(this.cmbUpdateFrequency);
            this.Controls.Add(this.cmbReportSelection);
            this.Controls.Add(this.btnSave);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WizardScheduledTaskCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WizardScheduledTaskCard";
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUpdateFrequency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartingDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlRecurrence)).EndInit();
            this.tabControlRecurrence.ResumeLayout(false);
            this.tabPageMonthly.ResumeLayout(false);
            this.tabPageMonthly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDayOfMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonths.Properties)).EndInit();
            this.tabPageDaily.ResumeLayout(false);
            this.tabPageDaily.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDailyTypes.Properties)).EndInit();
            this.tabPageWeekly.ResumeLayout(false);
            this.tabPageWeekly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeekDays.Properties)).EndInit();
            this.tabPageRepetitive.ResumeLayout(false);
            this.tabPageRepetitive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecurringInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRecurringInterval.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbReportSelection;
        private DevExpress.XtraEditors.LabelControl lblStartTime;
        private DevExpress.XtraEditors.TimeEdit txtStartingTime;
        private DevExpress.XtraEditors.LabelControl lblUpdateFrequency;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbUpdateFrequency;
        private DevExpress.XtraEditors.LabelControl lblFirstRun;
        private DevExpress.XtraEditors.DateEdit txtStartingDate;
        private DevExpress.XtraTab.XtraTabControl tabControlRecurrence;
        private DevExpress.XtraTab.XtraTabPage tabPageMonthly;
        private DevExpress.XtraEditors.SpinEdit txtDayOfMonth;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbMonths;
        private DevExpress.XtraEditors.LabelControl lblMonths;
        private DevExpress.XtraTab.XtraTabPage tabPageDaily;
        private DevExpress.XtraEditors.LabelControl lblWhichDays;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDailyTypes;
        private DevExpress.XtraTab.XtraTabPage tabPageWeekly;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbWeekDays;
        private DevExpress.XtraEditors.LabelControl lblDays;
        private DevExpress.XtraTab.XtraTabPage tabPageRepetitive;
        private DevExpress.XtraEditors.LabelControl lblEvery;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbRecurringInterval;
        private DevExpress.XtraEditors.SpinEdit txtRecurringInterval;
    }
}
