namespace Gui
{
    partial class NtfServiceConfigurationStep
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NtfServiceConfigurationStep));
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblServicePort = new System.Windows.Forms.Label();
            this.ddlDbType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPortHelp = new System.Windows.Forms.Label();
            this.btnConnString = new System.Windows.Forms.Button();
            this.txtConnectionString = new System.Windows.Forms.TextBox();
            this.lblServiceConnection = new System.Windows.Forms.Label();
            this.lblDbHelp = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtPort
            // 
            resources.ApplyResources(this.txtPort, "txtPort");
            this.txtPort.Name = "txtPort";
            this.txtPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPort_KeyPress);
            // 
            // lblServicePort
            // 
            resources.ApplyResources(this.lblServicePort, "lblServicePort");
            this.lblServicePort.Name = "lblServicePort";
            // 
            // ddlDbType
            // 
            this.ddlDbType.FormattingEnabled = true;
            this.ddlDbType.Items.AddRange(new object[] {
            resources.GetString("ddlDbType.Items"),
            resources.GetString("ddlDbType.Items1")});
            resources.ApplyResources(this.ddlDbType, "ddlDbType");
            this.ddlDbType.Name = "ddlDbType";
            this.ddlDbType.SelectedIndexChanged += new System.EventHandler(this.ddlDbType_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblPortHelp
            // 
            resources.ApplyResources(this.lblPortHelp, "lblPortHelp");
            this.lblPortHelp.Name = "lblPortHelp";
            // 
            // btnConnString
            // 
            resources.ApplyResources(this.btnConnString, "btnConnString");
            this.btnConnString.Name = "btnConnString";
            this.btnConnString.UseVisualStyleBackColor = true;
            this.btnConnString.Click += new System.EventHandler(this.btnConnString_Click);
            // 
            // txtConnectionString
            // 
            resources.ApplyResources(this.txtConnectionString, "txtConnectionString");
            this.txtConnectionString.Name = "txtConnectionString";
            // 
            // lblServiceConnection
            // 
            resources.ApplyResources(this.lblServiceConnection, "lblServiceConnection");
            this.lblServiceConnection.Name = "lblServiceConnection";
            // 
            // lblDbHelp
            // 
            resources.ApplyResources(this.lblDbHelp, "lblDbHelp");
            this.lblDbHelp.Name = "lblDbHelp";
            // 
            // NtfServiceConfigurationStep
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblPortHelp);
            this.Controls.Add(this.lblDbHelp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ddlDbType);
            this.Controls.Add(this.lblServicePort);
            this.Controls.Add(this.lblServiceConnection);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.txtConnectionString);
            this.Controls.Add(this.btnConnString);
            this.Name = "NtfServiceConfigurationStep";
            this.MoveNext += new System.EventHandler<SharpSetup.Base.ChangeStepEventArgs>(this.ServiceConfigurationStep_MoveNext);
            this.MoveBack += new System.EventHandler<SharpSetup.Base.ChangeStepEventArgs>(this.NtfServiceConfigurationStep_MoveBack);
            this.Entering += new System.EventHandler<SharpSetup.Base.ChangeStepEventArgs>(this.ServiceConfigurationStep_Entering);
            this.Controls.SetChildIndex(this.btnConnString, 0);
            this.Controls.SetChildIndex(this.txtConnectionString, 0);
            this.Controls.SetChildIndex(this.txtPort, 0);
            this.Controls.SetChildIndex(this.lblServiceConnection, 0);
            this.Controls.SetChildIndex(this.lblServicePort, 0);
            this.Controls.SetChildIndex(this.ddlDbType, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lblDbHelp, 0);
            this.Controls.SetChildIndex(this.lblPortHelp, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lblServicePort;
        private System.Windows.Forms.ComboBox ddlDbType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPortHelp;
        private System.Windows.Forms.Button btnConnString;
        private System.Windows.Forms.TextBox txtConnectionString;
        private System.Windows.Forms.Label lblServiceConnection;
        private System.Windows.Forms.Label lblDbHelp;
    }
}
