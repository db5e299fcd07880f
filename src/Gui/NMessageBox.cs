using SharpSetup.Base;
using SharpSetup.UI.Forms;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gui
{
    /// <summary>
    /// Dialog that shows a message whose links can be clicked.
    /// </summary>
    public class NMessageBox : Form
    {
        #region Designer
       private IContainer components;
        private RichTextBox txtMessage;
        private Button btnOk;

        public NMessageBox(string message)
        {
            InitializeComponent();
            txtMessage.Text = message;
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult closes the form when it was shown with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void txtMessage_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
            // The clicked link text is handed to the shell, which opens it with its registered
            // program.
            System.Diagnostics.Process.Start(e.LinkText);
        }
       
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
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NMessageBox));
            this.txtMessage = new System.Windows.Forms.RichTextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtMessage
            // 
            resources.ApplyResources(this.txtMessage, "txtMessage");
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.txtMessage_LinkClicked);

            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // NMessageBox
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtMessage);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NMessageBox";
            this.ShowIcon = false;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
