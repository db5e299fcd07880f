/*
 * A SharpSetup wizard step collects three values: the notification service address, the worker
 * process count and the comet web site name. Moving forward writes them into MSI properties. On
 * entering, the step skips itself when the comet feature is absent, using a shared "movingBack"
 * global to choose the direction: MoveBack sets it and MoveNext clears it. When features are
 * already installed, fields are prefilled from application settings or existing MSI properties.
 * TestService points ServiceManager at the typed address and treats an empty result or any
 * exception as failure.
 */
using Gui.Properties;
using dorlevel.services.ntf.Contracts;
using SharpSetup.Base;
using SharpSetup.UI.Forms.Modern;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;

namespace Gui
{
    public class CometConfigurationStep : ModernActionStep
    {
        #region Designer
        private IContainer components;
        private Label lblServiceAddress;
        private TextBox txtNtfServiceUrl;
        private Button btnTest;
        private Button btnFindService;
        private TextBox txtProcessCount;
        private Label label2;
        private TextBox txtCometName;
        private Label lblCometWebSiteName;

        public CometConfigurationStep()
        {
            InitializeComponent();
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            // TestService returns an empty string both when the check reports nothing and when it
            // throws, so either case shows the failure message.
            if (String.IsNullOrEmpty(TestService()))
            {
                MessageBox.Show(Resources.ServiceTestFailed, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                MessageBox.Show(Resources.ServiceTestSucceeded, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ServiceAddressConfigurationStep_MoveNext(object sender, ChangeStepEventArgs e)
        {
            // Clearing the flag makes the next step's Entering treat its arrival as forward
            // movement.
            Globals.SetVariable<int>("movingBack", 0);


            // With the comet feature absent, nothing is validated or stored, and the step change
            // proceeds.
            if (MsiConnection.Instance.Features["cometFeature"].State == FeatureState.Absent)
                return;

            // The address is tested only when the notification feature is not already installed; a
            // failed test keeps the wizard on this step.
            if (MsiConnection.Instance.Features["notificationFeature"].State != FeatureState.Installed && String.IsNullOrEmpty(TestService()))
            {
                MessageBox.Show(Resources.ServiceTestFailed, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                e.Continue = false;
                return;
            }

            // The text box contents are passed to the MSI properties exactly as typed.
            MsiConnection.Instance.SetProperty("COMETWORKERPROCESSESS", txtProcessCount.Text);
            MsiConnection.Instance.SetProperty("NTFSERVICEURL", txtNtfServiceUrl.Text);
            MsiConnection.Instance.SetProperty("COMETWEBSITE", txtCometName.Text);
        }

        private string TestService()
        {
            try
            {
                ServiceManager.ServiceUrl = "net.tcp://" + txtNtfServiceUrl.Text;
                return ServiceManager.CheckNtfService();
            }
            catch
            {
                return "";
            }
        }



        private void ServiceAddressConfigurationStep_Entering(object sender, ChangeStepEventArgs e)
        {
            // The step skips itself by continuing in whichever direction the wizard was already
            // moving, based on the flag left by MoveBack or MoveNext.
            if (MsiConnection.Instance.Features["cometFeature"].State == FeatureState.Absent)
            {
                if (Globals.GetVariable<int>("movingBack") == 1)
                {
                    Wizard.BackStep();
                }
                else
                {
                    Globals.SetVariable<int>("movingBack", 0);
                    Wizard.NextStep();
                }
            }
            Globals.GetVariable<List<string>>("stepHistory").Add(this.Name);

            if ((MsiConnection.Instance.Features["cometFeature"].State == FeatureState.Installed && MsiConnection.Instance.Features["notificationFeature"].State == FeatureState.Installed))
            {
                // A non-empty address from the application settings takes precedence over the MSI
                // property.
                txtNtfServiceUrl.Text = string.IsNullOrEmpty(Gui.Settings.SettingsHelper.SsoAppSettings.NtfServiceAddr) ? MsiConnection.Instance.GetProperty("NTFSERVICEURL") : Gui.Settings.SettingsHelper.SsoAppSettings.NtfServiceAddr;
                txtNtfServiceUrl.Enabled = false;
                btnFindService.Enabled = false;
                btnTest.Enabled = false;
            }

            if (MsiConnection.Instance.Features["cometFeature"].State == FeatureState.Installed)
            {
                var url = Gui.Settings.SettingsHelper.SsoAppSettings.NtfCometServiceAddr;
                var virtualDirectory = "DorlevelComet";
                if(!string.IsNullOrEmpty(url) && Uri.TryCreate(url,UriKind.Absolute, out Uri urlAddr))
                {
                    virtualDirectory = urlAddr.AbsolutePath.Replace("/", "");
                }
                // An empty setting falls back to the MSI property; a setting that is not an
                // absolute URI keeps the "DorlevelComet" default.
                txtCometName.Text = string.IsNullOrEmpty(url) ? MsiConnection.Instance.GetProperty("COMETWEBSITE") : virtualDirectory;
            }


        }

        private void btnFindService_Click(object sender, EventArgs e)
        {
            // The wait cursor stays up while the discovery call blocks the UI thread.
            Cursor.Current = Cursors.WaitCursor;
            var addresses = ServiceManager.FindNtfService();
            Cursor.Current = Cursors.Default;

            // A null result is treated as no service found; a single address is filled in
            // directly, and any other count lets the user pick one in a dialog.
            if (addresses != null)
            {
                if (addresses.Length == 1)
                {
                    txtNtfServiceUrl.Text = addresses[0];
                }
                else
                {
                    ServiceDiscoveryDialog dlg = new ServiceDiscoveryDialog(addresses);

                    dlg.StartPosition = FormStartPosition.CenterParent;

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        txtNtfServiceUrl.Text = dlg.selectedAddress;
                    }
                }
            }
            else
            {
                MessageBox.Show(Resources.NtfServiceNotFound, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void CometConfigurationStep_MoveBack(object sender, ChangeStepEventArgs e)
        {
            // Entering reads this flag, so a skipped step keeps moving backwards instead of
            // jumping forward again.
            Globals.SetVariable<int>("movingBack", 1);


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control's layout and text come from this class's resources by control name, and the
        /// click and step-change handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CometConfigurationStep));
            this.lblServiceAddress = new System.Windows.Forms.Label();
            this.txtNtfServiceUrl = new System.Windows.Forms.TextBox();
            this.btnTest = new System.Windows.Forms.Button();
            this.btnFindService = new System.Windows.Forms.Button();
            this.txtProcessCount = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCometName = new System.Windows.Forms.TextBox();
            this.lblCometWebSiteName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblServiceAddress
            // 
            resources.ApplyResources(this.lblServiceAddress, "lblServiceAddress");
            this.lblServiceAddress.Name = "lblServiceAddress";
            // 
            // txtNtfServiceUrl
            // 
            resources.ApplyResources(this.txtNtfServiceUrl, "txtNtfServiceUrl");
            this.txtNtfServiceUrl.Name = "txtNtfServiceUrl";
            // 
            // btnTest
            // 
            resources.ApplyResources(this.btnTest, "btnTest");
            this.btnTest.Name = "btnTest";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnFindService
            // 
            resources.ApplyResources(this.btnFindService, "btnFindService");
            this.btnFindService.Name = "btnFindService";
            this.btnFindService.UseVisualStyleBackColor = true;
            this.btnFindService.Click += new System.EventHandler(this.btnFindService_Click);
            // 
            // txtProcessCount
            // 
            resources.ApplyResources(this.txtProcessCount, "txtProcessCount");
            this.txtProcessCount.Name = "txtProcessCount";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtCometName
            // 
            resources.ApplyResources(this.txtCometName, "txtCometName");
            this.txtCometName.Name = "txtCometName";
            // 
            // lblCometWebSiteName
            // 
            resources.ApplyResources(this.lblCometWebSiteName, "lblCometWebSiteName");
            this.lblCometWebSiteName.Name = "lblCometWebSiteName";
            // 
            // CometConfigurationStep
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.txtCometName);
            this.Controls.Add(this.lblCometWebSiteName);
            this.Controls.Add(this.txtProcessCount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnFindService);
            this.Controls.Add(this.lblServiceAddress);
            this.Controls.Add(this.txtNtfServiceUrl);
            this.Controls.Add(this.btnTest);
            this.Name = "CometConfigurationStep";
            this.MoveNext += new System.EventHandler<SharpSetup.Base.ChangeStepEventArgs>(this.ServiceAddressConfigurationStep_MoveNext);
            this.MoveBack += new System.EventHandler<SharpSetup.Base.ChangeStepEventArgs>(this.CometConfigurationStep_MoveBack);
            this.Entering += new System.EventHandler<SharpSetup.Base.ChangeStepEventArgs>(this.ServiceAddressConfigurationStep_Entering);
            this.Controls.SetChildIndex(this.btnTest, 0);
            this.Controls.SetChildIndex(this.txtNtfServiceUrl, 0);
            this.Controls.SetChildIndex(this.lblServiceAddress, 0);
            this.Controls.SetChildIndex(this.btnFindService, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtProcessCount, 0);
            this.Controls.SetChildIndex(this.lblCometWebSiteName, 0);
            this.Controls.SetChildIndex(this.txtCometName, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }




        #endregion
    }
}
