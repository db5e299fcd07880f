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
    public class StsConfigurationStep : ModernActionStep
    {
        #region Designer
        private IContainer components;
        private Label lblStsWebSiteName;
        private TextBox txtStsName;

        public StsConfigurationStep()
        {
            InitializeComponent();
        }

        private void ServiceAddressConfigurationStep_MoveNext(object sender, ChangeStepEventArgs e)
        {
            Globals.SetVariable<int>("movingBack", 0);

            if (MsiConnection.Instance.Features["stsFeature"].State == FeatureState.Absent)
                return;


            MsiConnection.Instance.SetProperty("STSWEBSITE", txtStsName.Text);


        }

        private void ServiceAddressConfigurationStep_Entering(object sender, ChangeStepEventArgs e)
        {
            if (MsiConnection.Instance.Features["ssoServiceFeature"].State == FeatureState.Installed && MsiConnection.Instance.Features["stsFeature"].State == FeatureState.Installed)
            {
                Settings.SettingsHelper.GetSettings();
            }



            if (MsiConnection.Instance.Features["stsFeature"].State == FeatureState.Absent)
            {
                // With the feature absent the step is skipped in the direction of travel: back
                // when MoveBack set the flag to 1, otherwise forward.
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
            // This still runs after a skip, since nothing returns after BackStep or NextStep.
            Globals.GetVariable<List<string>>("stepHistory").Add(this.Name);




            if (MsiConnection.Instance.Features["stsFeature"].State == FeatureState.Installed)
            {
                var url = Gui.Settings.SettingsHelper.SsoAppSettings.SsoLoginAddress;
                var virtualDirectory = "DorlevelSts";
                if (!string.IsNullOrEmpty(url) && Uri.TryCreate(url, UriKind.Absolute, out Uri urlAddr))
                {
                    virtualDirectory = urlAddr.AbsolutePath.Replace("/", "");
                }
                // An empty login address falls back to the MSI property. An address that does not
                // parse keeps the default name.
                txtStsName.Text = string.IsNullOrEmpty(Gui.Settings.SettingsHelper.SsoAppSettings.SsoLoginAddress) ? MsiConnection.Instance.GetProperty("STSWEBSITE") : virtualDirectory;
            }

        }

      


        private void CometConfigurationStep_MoveBack(object sender, ChangeStepEventArgs e)
        {
            // Lets a skipped step's Entering keep moving back.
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

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StsConfigurationStep));
            this.lblStsWebSiteName = new System.Windows.Forms.Label();
            this.txtStsName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblStsWebSiteName
            // 
            resources.ApplyResources(this.lblStsWebSiteName, "lblStsWebSiteName");
            this.lblStsWebSiteName.Name = "lblStsWebSiteName";
            // 
            // txtStsName
            // 
            resources.ApplyResources(this.txtStsName, "txtStsName");
            this.txtStsName.Name = "txtStsName";
            // 
            // StsConfigurationStep
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.txtStsName);
            this.Controls.Add(this.lblStsWebSiteName);
            this.Name = "StsConfigurationStep";
            this.MoveNext += new System.EventHandler<SharpSetup.Base.ChangeStepEventArgs>(this.ServiceAddressConfigurationStep_MoveNext);
            this.MoveBack += new System.EventHandler<SharpSetup.Base.ChangeStepEventArgs>(this.CometConfigurationStep_MoveBack);
            this.Entering += new System.EventHandler<SharpSetup.Base.ChangeStepEventArgs>(this.ServiceAddressConfigurationStep_Entering);
            this.Controls.SetChildIndex(this.lblStsWebSiteName, 0);
            this.Controls.SetChildIndex(this.txtStsName, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }




        #endregion
    }
}
