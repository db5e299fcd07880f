using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ValvaTia
{
    /// <summary>
    /// The wait form shown by SplashScreenManager while models are created or a query runs: a progress panel with a caption and a description.
    /// </summary>
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
        private ProgressPanel progressPanel1;

        public WaitForm1()
        {
            InitializeComponent();
            progressPanel1.Caption = Helper.LocalizationHelper.localize("WaitForm1_ProgressPanel1_Caption");
            progressPanel1.Description = Helper.LocalizationHelper.localize("WaitForm1_ProgressPanel1_Description");
            Text = progressPanel1.Caption;
        }

        private void InitializeComponent()
        {
            this.progressPanel1 = new ProgressPanel();
            this.SuspendLayout();
            this.progressPanel1.Dock = DockStyle.Fill;
            this.progressPanel1.Name = "progressPanel1";
            this.ClientSize = new System.Drawing.Size(246, 73);
            this.Controls.Add(this.progressPanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "WaitForm1";
            this.ResumeLayout(false);
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            progressPanel1.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            progressPanel1.Description = description;
        }
    }
}
