using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ValvaTia
{
    /// <summary>
    /// Shows a message and the list of errors a task ended with (model creation, saving a model); closes with its button.
    /// </summary>
    public class ErrorListForm : XtraForm
    {
        private LabelControl lblMessage;
        private ListBox lstErrors;
        private SimpleButton btnClose;

        public ErrorListForm(string message, List<string> errors)
        {
            InitializeComponent();
            lblMessage.Text = message;
            if (errors != null)
                foreach (string error in errors)
                    lstErrors.Items.Add(error);
            btnClose.Text = Helper.LocalizationHelper.localize("ErrorListForm_BtnClose");
        }

        private void InitializeComponent()
        {
            this.lblMessage = new LabelControl();
            this.lstErrors = new ListBox();
            this.btnClose = new SimpleButton();
            this.SuspendLayout();
            this.lblMessage.Dock = DockStyle.Top;
            this.lblMessage.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblMessage.Name = "lblMessage";
            this.lstErrors.Dock = DockStyle.Fill;
            this.lstErrors.HorizontalScrollbar = true;
            this.lstErrors.Name = "lstErrors";
            this.btnClose.Dock = DockStyle.Bottom;
            this.btnClose.DialogResult = DialogResult.OK;
            this.btnClose.Name = "btnClose";
            this.ClientSize = new System.Drawing.Size(520, 300);
            this.Controls.Add(this.lstErrors);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnClose);
            this.AcceptButton = this.btnClose;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "ErrorListForm";
            this.ResumeLayout(false);
        }
    }
}
