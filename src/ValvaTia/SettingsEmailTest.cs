using System;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValvaTia.Helper;

namespace ValvaTia
{
    /// <summary>
    /// Sends a test mail with the SMTP settings being edited in SettingsForm (server, port, sender, user, password, SSL)
    /// to the address, CC, BCC and subject typed here; shows the SMTP error when sending fails.
    /// </summary>
    public class SettingsEmailTest : XtraForm
    {
        private readonly string _server;
        private readonly string _port;
        private readonly string _sender;
        private readonly string _userName;
        private readonly string _password;
        private readonly bool _ssl;

        private LabelControl lblEmailAdr;
        private TextEdit txtEmailAdr;
        private LabelControl lblMailCC;
        private TextEdit txtMailCC;
        private LabelControl lblMailBcc;
        private TextEdit txtMailBcc;
        private LabelControl lblSubject;
        private TextEdit txtSubject;
        private SimpleButton btnSendTestEmail;
        private SimpleButton btnCancel;

        public SettingsEmailTest(string server, string port, string sender, string userName, string password, bool ssl)
        {
            _server = server;
            _port = port;
            _sender = sender;
            _userName = userName;
            _password = password;
            _ssl = ssl;
            InitializeComponent();
            Text = LocalizationHelper.localize("SettingsEmailTest");
            lblEmailAdr.Text = LocalizationHelper.localize("SettingsEmailTest_LblEmailAdr");
            lblMailCC.Text = LocalizationHelper.localize("SettingsEmailTest_LblMailCC");
            lblMailBcc.Text = LocalizationHelper.localize("SettingsEmailTest_LblMailBcc");
            lblSubject.Text = LocalizationHelper.localize("SettingsEmailTest_LblSubject");
            txtSubject.Text = LocalizationHelper.localize("SettingsEmailTest_DefaultSubject");
            btnSendTestEmail.Text = LocalizationHelper.localize("SettingsEmailTest_BtnSendTestEmail");
            btnCancel.Text = LocalizationHelper.localize("SettingsEmailTest_BtnCancel");
        }

        private void InitializeComponent()
        {
            lblEmailAdr = new LabelControl { Name = "lblEmailAdr", Location = new System.Drawing.Point(12, 15) };
            txtEmailAdr = new TextEdit { Name = "txtEmailAdr", Location = new System.Drawing.Point(110, 12), Size = new System.Drawing.Size(280, 20) };
            lblMailCC = new LabelControl { Name = "lblMailCC", Location = new System.Drawing.Point(12, 41) };
            txtMailCC = new TextEdit { Name = "txtMailCC", Location = new System.Drawing.Point(110, 38), Size = new System.Drawing.Size(280, 20) };
            lblMailBcc = new LabelControl { Name = "lblMailBcc", Location = new System.Drawing.Point(12, 67) };
            txtMailBcc = new TextEdit { Name = "txtMailBcc", Location = new System.Drawing.Point(110, 64), Size = new System.Drawing.Size(280, 20) };
            lblSubject = new LabelControl { Name = "lblSubject", Location = new System.Drawing.Point(12, 93) };
            txtSubject = new TextEdit { Name = "txtSubject", Location = new System.Drawing.Point(110, 90), Size = new System.Drawing.Size(280, 20) };
            btnSendTestEmail = new SimpleButton { Name = "btnSendTestEmail", Location = new System.Drawing.Point(190, 122), Size = new System.Drawing.Size(110, 23) };
            btnCancel = new SimpleButton { Name = "btnCancel", Location = new System.Drawing.Point(306, 122), Size = new System.Drawing.Size(84, 23), DialogResult = DialogResult.Cancel };
            btnSendTestEmail.Click += new EventHandler(btnSendTestEmail_Click);
            ClientSize = new System.Drawing.Size(404, 157);
            Controls.AddRange(new Control[] { lblEmailAdr, txtEmailAdr, lblMailCC, txtMailCC, lblMailBcc, txtMailBcc, lblSubject, txtSubject, btnSendTestEmail, btnCancel });
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Name = "SettingsEmailTest";
        }

        private void btnSendTestEmail_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtEmailAdr.Text))
            {
                AppGlobal.ShowWarning(LocalizationHelper.localize("SettingsEmailTest_MsgEMailAdrEmpty"));
                return;
            }
            if (string.IsNullOrWhiteSpace(txtSubject.Text))
            {
                AppGlobal.ShowWarning(LocalizationHelper.localize("SettingsEmailTest_MsgSubjectEmpty"));
                return;
            }
            try
            {
                using (MailMessage message = new MailMessage())
                using (SmtpClient smtpClient = new SmtpClient())
                {
                    message.From = new MailAddress(_sender);
                    message.To.Add(txtEmailAdr.Text);
                    if (!string.IsNullOrWhiteSpace(txtMailCC.Text))
                        message.CC.Add(txtMailCC.Text);
                    if (!string.IsNullOrWhiteSpace(txtMailBcc.Text))
                        message.Bcc.Add(txtMailBcc.Text);
                    message.Subject = txtSubject.Text;
                    message.Body = txtSubject.Text;
                    smtpClient.Credentials = new NetworkCredential(_userName, _password);
                    smtpClient.Port = Convert.ToInt32(_port);
                    smtpClient.Host = _server;
                    smtpClient.EnableSsl = _ssl;
                    smtpClient.Send(message);
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                logUtil.Error(typeof(SettingsEmailTest), "btnSendTestEmail_Click", ex);
                AppGlobal.ShowError(ex.Message);
            }
        }
    }
}
