using DevExpress.Utils;
using DevExpress.XtraEditors;
using ValvaTia.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaTia
{
    /// <summary>
    /// Edits SMTP mail settings, ERP login and the ERP company selection, and stores them through
    /// SettingsHelper.
    /// </summary>
    public class SettingsForm : XtraForm
    {
        private IContainer components;

        private DevExpress.XtraTab.XtraTabControl tabControlSettings;

        private DevExpress.XtraTab.XtraTabPage tabPageEmail;

        private TextEdit txtSMTPPort;

        private LabelControl lblSMTPPort;

        private TextEdit txtSMTPServer;

        private LabelControl lblSMTPServer;

        private CheckEdit chkSMTPSSL;

        private TextEdit txtSMTPUsername;

        private LabelControl lblSMTPUsername;

        private TextEdit txtSMTPPassword;

        private LabelControl lblSMTPPassword;

        private TextEdit txtSMTPSender;

        private LabelControl lblSMTPSender;

        private PanelControl panelControl5;

        private SimpleButton btnCancel;

        private SimpleButton btnOk;

        private SimpleButton btnTestEmail;

        private DevExpress.XtraTab.XtraTabPage tabPageAgentUser;

        private TextEdit edtErpPwd;

        private TextEdit edtErpUsr;

        private LabelControl lblErpPwd;

        private LabelControl lblErpUser;

        private LabelControl lblCompany;

        private CheckedComboBoxEdit cmbDorlevelCompany;

        private SettingsRec _settings = new SettingsRec();

        public SettingsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The company list must be loaded before fillFields runs, because fillFields can only
        /// check saved companies that already exist as items.
        /// </summary>
        private void SettingsForm_Load(object sender, EventArgs e)
        {
            tabPageAgentUser.PageVisible = true;
            ValvaTia.Helper.LocalizationHelper.localizeForm(this);
            cmbDorlevelCompany.Properties.Items.Clear();
            List<string> compList = ValvaTia.Helper.DorlevelUtil.GetCompanyList(AppGlobal.appDBInfo.SqlServerName, AppGlobal.appDBInfo.UserName, AppGlobal.appDBInfo.Password);
            if (compList != null && compList.Count > 0)
            {
                cmbDorlevelCompany.Properties.Items.AddRange(compList.ToArray());
            }
            SettingsHelper settingsHelper = new SettingsHelper();
            _settings = settingsHelper.getSettings();
            fillFields();
        }

        public void fillFields()
        {
            txtSMTPServer.Text = _settings.smtpServer;
            txtSMTPPort.Text = _settings.smtpServerPort;
            txtSMTPSender.Text = _settings.smtpSender;
            txtSMTPUsername.Text = _settings.smtpUserName;
            txtSMTPPassword.Text = _settings.smtpPassword;
            chkSMTPSSL.Checked = _settings.smtpSSL;
            edtErpUsr.Text = _settings.ERPUSR;
            edtErpPwd.Text = _settings.ERPPWD;
            // Saved companies not found in the list are skipped, and nothing is checked when the
            // list is empty.
            if (_settings.ERPCOMPANIES != null && _settings.ERPCOMPANIES.Count > 0 && cmbDorlevelCompany.Properties.Items.Count > 0)
            {
                foreach (string str in _settings.ERPCOMPANIES)
                {
                    int index = cmbDorlevelCompany.Properties.Items.IndexOf(str);
                    if (index >= 0)
                    {
                        cmbDorlevelCompany.Properties.Items[index].CheckState = CheckState.Checked;
                    }
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            saveSettings();
        }

        private string[] getSelectedCompanies()
        {
            List<string> result = new List<string>();
            List<object> l = cmbDorlevelCompany.Properties.Items.GetCheckedValues();
            if (l != null && l.Count > 0)
            {
                // Each checked value is cast to string, which holds because only strings from the
                // company list are added as items.
                foreach (string eachComp in l) { 
                    result.Add(eachComp);
                }
            }
            return result.ToArray();
        }

        public void saveSettings()
        {
            string text = string.Empty;
            // The same text carries either the validation message or the save error, and the
            // warning below shows whichever was set.
            if (validateInput(ref text))
            {
                _settings.smtpServer = txtSMTPServer.Text;
                _settings.smtpServerPort = txtSMTPPort.Text;
                _settings.smtpSender = txtSMTPSender.Text;
                _settings.smtpUserName = txtSMTPUsername.Text;
                _settings.smtpPassword = txtSMTPPassword.Text;
                _settings.smtpSSL = chkSMTPSSL.Checked;
                _settings.ERPUSR = edtErpUsr.Text;
                _settings.ERPPWD = edtErpPwd.Text;
                // Saving replaces the stored companies with the checked items, so a saved company
                // missing from the loaded list is dropped on save.
                _settings.ERPCOMPANIES.Clear();
                _settings.ERPCOMPANIES.AddRange(getSelectedCompanies());
                SettingsHelper settingsHelper = new SettingsHelper();
                if (settingsHelper.saveSettings(_settings, ref text))
                {
                    // DialogResult is set only when the save succeeds, so a failed save leaves the
                    // form open with the warning.
                    base.DialogResult = DialogResult.OK;
                }
            }
            if (!string.IsNullOrEmpty(text))
            {
                XtraMessageBox.Show(text, ValvaTia.Helper.LocalizationHelper.localize("SettingsForm_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// SMTP fields are required only when a server is entered, and an empty server passes as it
        /// is. Only the first missing field is reported. msg must arrive empty, or this returns
        /// false.
        /// </summary>
        public bool validateInput(ref string msg)
        {
            if (!string.IsNullOrEmpty(txtSMTPServer.Text))
            {
                if (string.IsNullOrEmpty(txtSMTPPort.Text))
                {
                    msg = ValvaTia.Helper.LocalizationHelper.localize("SettingsForm_NotEmptyMailServer");
                }
                else if (string.IsNullOrEmpty(txtSMTPSender.Text))
                {
                    msg = ValvaTia.Helper.LocalizationHelper.localize("SettingsForm_NotEmptySender");
                }
                else if (string.IsNullOrEmpty(txtSMTPUsername.Text))
                {
                    msg = ValvaTia.Helper.LocalizationHelper.localize("SettingsForm_NotEmptyUser");
                }
                else if (string.IsNullOrEmpty(txtSMTPPassword.Text))
                {
                    msg = ValvaTia.Helper.LocalizationHelper.localize("SettingsForm_NotEmptyPassword");
                }
            }
            return string.IsNullOrEmpty(msg);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void chkSMTPSSL_CheckedChanged(object sender, EventArgs e)
        {
            // The port is filled in only while empty, so toggling SSL never overwrites a port the
            // user typed: 465 with SSL, 25 without.
            if (string.IsNullOrEmpty(txtSMTPPort.Text))
            {
                if (chkSMTPSSL.Checked)
                {
                    txtSMTPPort.Text = "465";
                }
                else
                {
                    txtSMTPPort.Text = "25";
                }
            }
        }

        private void btnTestEmail_Click(object sender, EventArgs e)
        {
            // The test uses the current field values, saved or not.
            new SettingsEmailTest(txtSMTPServer.Text, txtSMTPPort.Text, txtSMTPSender.Text, txtSMTPUsername.Text, txtSMTPPassword.Text, chkSMTPSSL.Checked).ShowDialog(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControlSettings = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageEmail = new DevExpress.XtraTab.XtraTabPage();
            this.btnTestEmail = new DevExpress.XtraEditors.SimpleButton();
            this.txtSMTPSender = new DevExpress.XtraEditors.TextEdit();
            this.lblSMTPSender = new DevExpress.XtraEditors.LabelControl();
            this.txtSMTPUsername = new DevExpress.XtraEditors.TextEdit();
            this.lblSMTPUsername = new DevExpress.XtraEditors.LabelControl();
            this.txtSMTPPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblSMTPPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtSMTPPort = new DevExpress.XtraEditors.TextEdit();
            this.lblSMTPPort = new DevExpress.XtraEditors.LabelControl();
            this.txtSMTPServer = new DevExpress.XtraEditors.TextEdit();
            this.lblSMTPServer = new DevExpress.XtraEditors.LabelControl();
            this.chkSMTPSSL = new DevExpress.XtraEditors.CheckEdit();
            this.tabPageAgentUser = new DevExpress.XtraTab.XtraTabPage();
            this.cmbDorlevelCompany = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.edtErpPwd = new DevExpress.XtraEditors.TextEdit();
            this.edtErpUsr = new DevExpress.XtraEditors.TextEdit();
            this.lblErpPwd = new DevExpress.XtraEditors.LabelControl();
            this.lblErpUser = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSettings)).BeginInit();
            this.tabControlSettings.SuspendLayout();
            this.tabPageEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSMTPSSL.Properties)).BeginInit();
            this.tabPageAgentUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDorlevelCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtErpPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtErpUsr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlSettings
            // 
            this.tabControlSettings.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.tabControlSettings.Appearance.Options.UseBackColor = true;
            this.tabControlSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSettings.Location = new System.Drawing.Point(12, 12);
            this.tabControlSettings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControlSettings.Name = "tabControlSettings";
            this.tabControlSettings.SelectedTabPage = this.tabPageEmail;
            this.tabControlSettings.Size = new System.Drawing.Size(380, 223);
            this.tabControlSettings.TabIndex = 28;
            this.tabControlSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageEmail,
            this.tabPageAgentUser});
            // 
            // tabPageEmail
            // 
            this.tabPageEmail.Controls.Add(this.btnTestEmail);
            this.tabPageEmail.Controls.Add(this.txtSMTPSender);
            this.tabPageEmail.Controls.Add(this.lblSMTPSender);
            this.tabPageEmail.Controls.Add(this.txtSMTPUsername);
            this.tabPageEmail.Controls.Add(this.lblSMTPUsername);
            this.tabPageEmail.Controls.Add(this.txtSMTPPassword);
            this.tabPageEmail.Controls.Add(this.lblSMTPPassword);
            this.tabPageEmail.Controls.Add(this.txtSMTPPort);
            this.tabPageEmail.Controls.Add(this.lblSMTPPort);
            this.tabPageEmail.Controls.Add(this.txtSMTPServer);
            this.tabPageEmail.Controls.Add(this.lblSMTPServer);
            this.tabPageEmail.Controls.Add(this.chkSMTPSSL);
            this.tabPageEmail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageEmail.Name = "tabPageEmail";
            this.tabPageEmail.Size = new System.Drawing.Size(378, 198);
            this.tabPageEmail.Text = "E-Posta Seçenekleri";
            // 
            // btnTestEmail
            // 
            this.btnTestEmail.Location = new System.Drawing.Point(12, 163);
            this.btnTestEmail.Name = "btnTestEmail";
            this.btnTestEmail.Size = new System.Drawing.Size(75, 23);
            this.btnTestEmail.TabIndex = 28;
            this.btnTestEmail.Text = "Test";
            this.btnTestEmail.Click += new System.EventHandler(this.btnTestEmail_Click);
            // 
            // txtSMTPSender
            // 
            this.txtSMTPSender.Location = new System.Drawing.Point(152, 59);
            this.txtSMTPSender.Name = "txtSMTPSender";
            this.txtSMTPSender.Size = new System.Drawing.Size(207, 20);
            this.txtSMTPSender.TabIndex = 2;
            // 
            // lblSMTPSender
            // 
            this.lblSMTPSender.Location = new System.Drawing.Point(12, 62);
            this.lblSMTPSender.Name = "lblSMTPSender";
            this.lblSMTPSender.Size = new System.Drawing.Size(77, 13);
            this.lblSMTPSender.TabIndex = 27;
            this.lblSMTPSender.Text = "Gönderici Adresi";
            // 
            // txtSMTPUsername
            // 
            this.txtSMTPUsername.Location = new System.Drawing.Point(152, 84);
            this.txtSMTPUsername.Name = "txtSMTPUsername";
            this.txtSMTPUsername.Size = new System.Drawing.Size(207, 20);
            this.txtSMTPUsername.TabIndex = 3;
            // 
            // lblSMTPUsername
            // 
            this.lblSMTPUsername.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSMTPUsername.Location = new System.Drawing.Point(12, 86);
            this.lblSMTPUsername.Name = "lblSMTPUsername";
            this.lblSMTPUsername.Size = new System.Drawing.Size(134, 13);
            this.lblSMTPUsername.TabIndex = 25;
            this.lblSMTPUsername.Text = "SMTP Kullanıcı Adı";
            // 
            // txtSMTPPassword
            // 
            this.txtSMTPPassword.Location = new System.Drawing.Point(152, 108);
            this.txtSMTPPassword.Name = "txtSMTPPassword";
            this.txtSMTPPassword.Properties.UseSystemPasswordChar = true;
            this.txtSMTPPassword.Size = new System.Drawing.Size(207, 20);
            this.txtSMTPPassword.TabIndex = 4;
            // 
            // lblSMTPPassword
            // 
            this.lblSMTPPassword.Location = new System.Drawing.Point(12, 110);
            this.lblSMTPPassword.Name = "lblSMTPPassword";
            this.lblSMTPPassword.Size = new System.Drawing.Size(51, 13);
            this.lblSMTPPassword.TabIndex = 23;
            this.lblSMTPPassword.Text = "SMTP Şifre";
            // 
            // txtSMTPPort
            // 
            this.txtSMTPPort.Location = new System.Drawing.Point(152, 35);
            this.txtSMTPPort.Name = "txtSMTPPort";
            this.txtSMTPPort.Size = new System.Drawing.Size(41, 20);
            this.txtSMTPPort.TabIndex = 1;
            // 
            // lblSMTPPort
            // 
            this.lblSMTPPort.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSMTPPort.Location = new System.Drawing.Point(12, 37);
            this.lblSMTPPort.Name = "lblSMTPPort";
            this.lblSMTPPort.Size = new System.Drawing.Size(134, 13);
            this.lblSMTPPort.TabIndex = 21;
            this.lblSMTPPort.Text = "SMTP Bağlantı Noktası";
            // 
            // txtSMTPServer
            // 
            this.txtSMTPServer.Location = new System.Drawing.Point(152, 11);
            this.txtSMTPServer.Name = "txtSMTPServer";
            this.txtSMTPServer.Size = new System.Drawing.Size(207, 20);
            this.txtSMTPServer.TabIndex = 0;
            // 
            // lblSMTPServer
            // 
            this.lblSMTPServer.Location = new System.Drawing.Point(12, 13);
            this.lblSMTPServer.Name = "lblSMTPServer";
            this.lblSMTPServer.Size = new System.Drawing.Size(75, 13);
            this.lblSMTPServer.TabIndex = 19;
            this.lblSMTPServer.Text = "SMTP Sunucusu";
            // 
            // chkSMTPSSL
            // 
            this.chkSMTPSSL.Location = new System.Drawing.Point(10, 132);
            this.chkSMTPSSL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkSMTPSSL.Name = "chkSMTPSSL";
            this.chkSMTPSSL.Properties.Caption = "SSL Kullan";
            this.chkSMTPSSL.Size = new System.Drawing.Size(183, 20);
            this.chkSMTPSSL.TabIndex = 5;
            this.chkSMTPSSL.CheckedChanged += new System.EventHandler(this.chkSMTPSSL_CheckedChanged);
            // 
            // tabPageAgentUser
            // 
            this.tabPageAgentUser.Controls.Add(this.cmbDorlevelCompany);
            this.tabPageAgentUser.Controls.Add(this.lblCompany);
            this.tabPageAgentUser.Controls.Add(this.edtErpPwd);
            this.tabPageAgentUser.Controls.Add(this.edtErpUsr);
            this.tabPageAgentUser.Controls.Add(this.lblErpPwd);
            this.tabPageAgentUser.Controls.Add(this.lblErpUser);
            this.tabPageAgentUser.Name = "tabPageAgentUser";
            this.tabPageAgentUser.Size = new System.Drawing.Size(378, 198);
            this.tabPageAgentUser.Text = "Erp Kullanıcı Bilgileri";
            // 
            // cmbDorlevelCompany
            // 
            this.cmbDorlevelCompany.Location = new System.Drawing.Point(130, 66);
            this.cmbDorlevelCompany.Name = "cmbDorlevelCompany";
            this.cmbDorlevelCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDorlevelCompany.Size = new System.Drawing.Size(207, 20);
            this.cmbDorlevelCompany.TabIndex = 11;
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(12, 69);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(39, 13);
            this.lblCompany.TabIndex = 4;
            this.lblCompany.Text = "Şirketler";
            // 
            // edtErpPwd
            // 
            this.edtErpPwd.Location = new System.Drawing.Point(130, 37);
            this.edtErpPwd.Name = "edtErpPwd";
            this.edtErpPwd.Properties.MaxLength = 50;
            this.edtErpPwd.Properties.PasswordChar = '*';
            this.edtErpPwd.Size = new System.Drawing.Size(207, 20);
            this.edtErpPwd.TabIndex = 3;
            // 
            // edtErpUsr
            // 
            this.edtErpUsr.Location = new System.Drawing.Point(130, 11);
            this.edtErpUsr.Name = "edtErpUsr";
            this.edtErpUsr.Properties.MaxLength = 50;
            this.edtErpUsr.Size = new System.Drawing.Size(207, 20);
            this.edtErpUsr.TabIndex = 2;
            // 
            // lblErpPwd
            // 
            this.lblErpPwd.Location = new System.Drawing.Point(12, 40);
            this.lblErpPwd.Name = "lblErpPwd";
            this.lblErpPwd.Size = new System.Drawing.Size(22, 13);
            this.lblErpPwd.TabIndex = 1;
            this.lblErpPwd.Text = "Şifre";
            // 
            // lblErpUser
            // 
            this.lblErpUser.Location = new System.Drawing.Point(12, 13);
            this.lblErpUser.Name = "lblErpUser";
            this.lblErpUser.Size = new System.Drawing.Size(55, 13);
            this.lblErpUser.TabIndex = 0;
            this.lblErpUser.Text = "Kullanıcı Adı";
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.btnCancel);
            this.panelControl5.Controls.Add(this.btnOk);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(12, 235);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(380, 50);
            this.panelControl5.TabIndex = 29;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(300, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "Vazgeç";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(220, 13);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 21;
            this.btnOk.Text = "Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 297);
            this.Controls.Add(this.tabControlSettings);
            this.Controls.Add(this.panelControl5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "SettingsForm";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seçenekler";
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSettings)).EndInit();
            this.tabControlSettings.ResumeLayout(false);
            this.tabPageEmail.ResumeLayout(false);
            this.tabPageEmail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPSender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSMTPSSL.Properties)).EndInit();
            this.tabPageAgentUser.ResumeLayout(false);
            this.tabPageAgentUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDorlevelCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtErpPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtErpUsr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
