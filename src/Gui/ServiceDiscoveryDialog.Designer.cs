namespace Gui
{
    partial class ServiceDiscoveryDialog
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListBox lstServiceAddresses;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceDiscoveryDialog));
            this.lstServiceAddresses = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lstServiceAddresses
            // 
            resources.ApplyResources(this.lstServiceAddresses, "lstServiceAddresses");
            this.lstServiceAddresses.FormattingEnabled = true;
            this.lstServiceAddresses.Name = "lstServiceAddresses";
            this.lstServiceAddresses.SelectedIndexChanged += new System.EventHandler(this.lstServiceAddresses_SelectedIndexChanged);
            // 
            // ServiceDiscoveryDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lstServiceAddresses);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServiceDiscoveryDialog";
            this.ResumeLayout(false);
        }
    }
}
