namespace Gui
{
    partial class ServiceConfigurationStep
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lblServicePort;
        private System.Windows.Forms.ComboBox ddlDbType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPortHelp;
        private System.Windows.Forms.Label lblCheckLoginTimeout;
        private System.Windows.Forms.TextBox txtLoginTimeOutInterval;
        private System.Windows.Forms.Label lblMinutes;
        private System.Windows.Forms.Label lblTimeoutHelp;
        private System.Windows.Forms.Button btnConnString;
        private System.Windows.Forms.TextBox txtConnectionString;
        private System.Windows.Forms.Label lblServiceConnection;
        private System.Windows.Forms.Label lblDbHelp;
        private System.Windows.Forms.Label lblCollation;
        private System.Windows.Forms.ComboBox cmbCollation;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceConfigurationStep));
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblServicePort = new System.Windows.Forms.Label();
            this.ddlDbType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPortHelp = new System.Windows.Forms.Label();
            this.lblCheckLoginTimeout = new System.Windows.Forms.Label();
            this.txtLoginTimeOutInterval = new System.Windows.Forms.TextBox();
            this.lblMinutes = new System.Windows.Forms.Label();
            this.lblTimeoutHelp = new System.Windows.Forms.Label();
            this.btnConnString = new System.Windows.Forms.Button();
            this.txtConnectionString = new System.Windows.Forms.TextBox();
            this.lblServiceConnection = new System.Windows.Forms.Label();
            this.lblDbHelp = new System.Windows.Forms.Label();
            this.lblCollation = new System.Windows.Forms.Label();
            this.cmbCollation = new System.Windows.Forms.ComboBox();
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
            // lblCheckLoginTimeout
            // 
            resources.ApplyResources(this.lblCheckLoginTimeout, "lblCheckLoginTimeout");
            this.lblCheckLoginTimeout.Name = "lblCheckLoginTimeout";
            // 
            // txtLoginTimeOutInterval
            // 
            resources.ApplyResources(this.txtLoginTimeOutInterval, "txtLoginTimeOutInterval");
            this.txtLoginTimeOutInterval.Name = "txtLoginTimeOutInterval";
            this.txtLoginTimeOutInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoginTimeOutInterval_KeyPress);
            // 
            // lblMinutes
            // 
            resources.ApplyResources(this.lblMinutes, "lblMinutes");
            this.lblMinutes.Name = "lblMinutes";
            // 
            // lblTimeoutHelp
            // 
            resources.ApplyResources(this.lblTimeoutHelp, "lblTimeoutHelp");
            this.lblTimeoutHelp.Name = "lblTimeoutHelp";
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
            // lblCollation
            // 
            resources.ApplyResources(this.lblCollation, "lblCollation");
            this.lblCollation.Name = "lblCollation";
            // 
            // cmbCollation
            // 
            this.cmbCollation.FormattingEnabled = true;
            this.cmbCollation.Items.AddRange(new object[] {
            resources.GetString("cmbCollation.Items"),
            resources.GetString("cmbCollation.Items1")});
            resources.ApplyResources(this.cmbCollation, "cmbCollation");
            this.cmbCollation.Name = "cmbCollation";
            // 
            // ServiceConfigurationStep
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cmbCollation);
            this.Controls.Add(this.lblCollation);
            this.Controls.Add(this.lblPortHelp);
            this.Controls.Add(this.lblTimeoutHelp);
            this.Controls.Add(this.lblDbHelp);
            this.Controls.Add(this.lblMinutes);
            this.Controls.Add(this.txtLoginTimeOutInterval);
            this.Controls.Add(this.lblCheckLoginTimeout);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ddlDbType);
            this.Controls.Add(this.lblServicePort);
            this.Controls.Add(this.lblServiceConnection);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.txtConnectionString);
            this.Controls.Add(this.btnConnString);
            this.Name = "ServiceConfigurationStep";
            this.MoveNext += new System.EventHandler<SharpSetup.Base.ChangeStepEventArgs>(this.ServiceConfigurationStep_MoveNext);
            this.MoveBack += new System.EventHandler<SharpSetup.Base.ChangeStepEventArgs>(this.ServiceConfigurationStep_MoveBack);
            this.Entering += new System.EventHandler<SharpSetup.Base.ChangeStepEventArgs>(this.ServiceConfigurationStep_Entering);
            this.Controls.SetChildIndex(this.btnConnString, 0);
            this.Controls.SetChildIndex(this.txtConnectionString, 0);
            this.Controls.SetChildIndex(this.txtPort, 0);
            this.Controls.SetChildIndex(this.lblServiceConnection, 0);
            this.Controls.SetChildIndex(this.lblServicePort, 0);
            this.Controls.SetChildIndex(this.ddlDbType, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lblCheckLoginTimeout, 0);
            this.Controls.SetChildIndex(this.txtLoginTimeOutInterval, 0);
            this.Controls.SetChildIndex(this.lblMinutes, 0);
            this.Controls.SetChildIndex(this.lblDbHelp, 0);
            this.Controls.SetChildIndex(this.lblTimeoutHelp, 0);
            this.Controls.SetChildIndex(this.lblPortHelp, 0);
            this.Controls.SetChildIndex(this.lblCollation, 0);
            this.Controls.SetChildIndex(this.cmbCollation, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
