using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ValvaTia.Helper;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaTia.About
{
    public class AboutForm : XtraForm
    {
        private IContainer components = (IContainer)null;
        private LabelControl lblUserCount;
        private LabelControl lblVersionInfo;
        private LabelControl lblUserCountValue;
        private LabelControl lblVersionInfoValue;

        public AboutForm() => this.InitializeComponent();

        /// <summary>
        /// Wired to Load in InitializeComponent, so the labels exist by now; both values are read
        /// fresh on each load rather than cached.
        /// </summary>
        private void About_Load(object sender, EventArgs e)
        {
            LocalizationHelper.localizeForm((Form)this);
            this.lblUserCountValue.Text = AboutHelper.LicenseUserCount().ToString();
            this.lblVersionInfoValue.Text = AboutHelper.GetVersionInfo();
        }

        /// <summary>
        /// components is null unless designer code assigns it, which is why it is checked before
        /// being disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblUserCount = new LabelControl();
            this.lblVersionInfo = new LabelControl();
            this.lblUserCountValue = new LabelControl();
            this.lblVersionInfoValue = new LabelControl();
            this.SuspendLayout();
            this.lblUserCount.Appearance.Options.UseTextOptions = true;
            this.lblUserCount.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblUserCount.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblUserCount.Location = new Point(12, 25);
            this.lblUserCount.Name = "lblUserCount";
            this.lblUserCount.Size = new Size(144, 13);
            this.lblUserCount.TabIndex = 20;
            this.lblUserCount.Text = "Kullanıcı Sayısı:";
            this.lblVersionInfo.Appearance.Options.UseTextOptions = true;
            this.lblVersionInfo.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblVersionInfo.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblVersionInfo.Location = new Point(12, 56);
            this.lblVersionInfo.Name = "lblVersionInfo";
            this.lblVersionInfo.Size = new Size(144, 13);
            this.lblVersionInfo.TabIndex = 21;
            this.lblVersionInfo.Text = "Versiyon Bilgisi:";
            this.lblUserCountValue.Location = new Point(162, 25);
            this.lblUserCountValue.Name = "lblUserCountValue";
            this.lblUserCountValue.Size = new Size(0, 13);
            this.lblUserCountValue.TabIndex = 22;
            this.lblVersionInfoValue.Location = new Point(162, 56);
            this.lblVersionInfoValue.Name = "lblVersionInfoValue";
            this.lblVersionInfoValue.Size = new Size(0, 13);
            this.lblVersionInfoValue.TabIndex = 23;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(260, 105);
            this.Controls.Add((Control)this.lblVersionInfoValue);
            this.Controls.Add((Control)this.lblUserCountValue);
            this.Controls.Add((Control)this.lblVersionInfo);
            this.Controls.Add((Control)this.lblUserCount);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.MaximizeBox = false;
            this.Name = nameof(AboutForm);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Mind Navigator Hakkında";
            this.Load += new EventHandler(this.About_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
