using System;
using System.Diagnostics;
using System.ServiceProcess;
using System.Windows.Forms;
using Gui.Settings;
using Gui.Steps;
using SharpSetup.Base;
using SharpSetup.UI.Forms;
using SharpSetup.UI.Forms.Modern;

namespace Gui
{
    public class SetupWizard : ModernWizard
    {

        private System.ComponentModel.IContainer components = null;

        public SetupWizard()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Narrows the standard modes for the current MSI state. If the mode given on the command
        /// line is among them, the result holds only that mode, so the wizard skips mode selection.
        /// Otherwise every standard mode is returned unchanged. For example, standard modes
        /// {Modify, Repair, Uninstall} with Repair on the command line yield {Repair}.
        /// </summary>
        private InstallationModeCollection GetInstallationModes(MsiInstallationModes mode)
        {
            var modes = SetupHelper.GetStandardInstallationModes(mode);

            if (modes.Contains(SetupHelper.InstallationModeFromCommandLine))
                return new InstallationModeCollection(new[] { SetupHelper.InstallationModeFromCommandLine });

            return modes;
        }

        /// <summary>
        /// Builds the wizard's step sequence in response to lifecycle events. "Initialization"
        /// queues the initialization step, "ConnectionOpened" chooses what comes next from the
        /// product's state, and "ModeSelected" queues the full page path for the chosen mode. Steps
        /// appear in the order AddStep is called.
        /// </summary>
        public override void LifecycleAction(string type, object argument)
        {
            if (type == "Initialization")
            {
                // Beginning of installation
                AddStep(new InitializationStep());
            }
            else if (type == "ConnectionOpened")
            {
                // Setup is initialized

                if (MsiConnection.Instance.IsRestored)
                {
                    // A restored connection goes straight to installing and finishing, skipping
                    // mode selection and every configuration page.
                    AddStep(new InstallationStep(InstallationMode.Install));
                    AddStep(new FinishStep());
                    return;
                }

                // The mode list depends on the MSI connection's mode and may be cut to a single
                // command-line mode by GetInstallationModes.
                InstallationModeCollection modes = GetInstallationModes(MsiConnection.Instance.Mode);

                // Downgrade is checked first, so it ends the wizard even when other modes are also
                // available. If the collection is empty, none of the branches adds a step.
                if (modes.Contains(InstallationMode.Downgrade))
                    AddStep(new FatalErrorStep(Gui.Properties.Resources.DowngradeNotSupported));
                else if (modes.Count > 1)
                {
                    // User need to select what to do next
                    AddStep(new InstallationModeStep(modes));
                }
                else if (modes.Count == 1)
                {
                    // Start this installation mode
                    AddStep(new WelcomeStep(modes[0]));
                }
            }
            else if (type == "ModeSelected")
            {
                // Runs before the switch, so the firewall property is recorded for every selected
                // mode, including uninstall and unsupported ones.
                SetFirewall();

                // The argument must be an InstallationMode for this event; any other type makes
                // the cast throw.
                var selectedMode = (InstallationMode)argument;

                switch (selectedMode)
                {
                    case InstallationMode.Install:
                        // The service start type is set to automatic before the service is
                        // started. Only the Install path touches port sharing.
                        EnablePortSharingProcess();
                        StartPortSharingProcess();

                        // Called before the configuration pages are queued, as in the Modify and
                        // Repair paths.
                        SettingsHelper.GetSettings();

                        AddStep(new FeatureSelectionStep());
                        AddStep(new PrerequisiteCheckStep());
                        AddStep(new InstallationLocationStep());
                        AddStep(new ServiceAddressConfigurationStep());
                        AddStep(new ServiceConfigurationStep());
                        AddStep(new StsConfigurationStep());
                        AddStep(new NtfServiceConfigurationStep());
                        AddStep(new CometConfigurationStep());
                        AddStep(new DbConfigurationStep());
                        AddStep(new InstallationStep(InstallationMode.Install));
                        AddStep(new FinishStep());
                        break;
                    case InstallationMode.Uninstall:
                        AddStep(new InstallationStep(InstallationMode.Uninstall));
                        AddStep(new FinishStep());
                        break;
                    case InstallationMode.Modify:

                        SettingsHelper.GetSettings();

                        // Modify first removes the existing installation and then reinstalls it
                        // with the features and settings gathered by the following pages. In this
                        // path the STS page comes before the service configuration page, unlike
                        // Install and Repair.
                        AddStep(new InstallationStep(InstallationMode.Uninstall));
                        AddStep(new FeatureSelectionStep());
                        AddStep(new PrerequisiteCheckStep());
                        AddStep(new InstallationLocationStep());
                        AddStep(new ServiceAddressConfigurationStep());
                        AddStep(new StsConfigurationStep());
                        AddStep(new ServiceConfigurationStep());
                        AddStep(new NtfServiceConfigurationStep());
                        AddStep(new CometConfigurationStep());
                        AddStep(new DbConfigurationStep());
                        AddStep(new InstallationStep(InstallationMode.Install));
                        AddStep(new FinishStep());

                        break;
                    case InstallationMode.Repair:

                        SettingsHelper.GetSettings();

                        // Repair uses the same uninstall-then-install sequence, with its pages in
                        // the same order as the Install path.
                        AddStep(new InstallationStep(InstallationMode.Uninstall));
                        AddStep(new FeatureSelectionStep());
                        AddStep(new PrerequisiteCheckStep());
                        AddStep(new InstallationLocationStep());
                        AddStep(new ServiceAddressConfigurationStep());
                        AddStep(new ServiceConfigurationStep());
                        AddStep(new StsConfigurationStep());
                        AddStep(new NtfServiceConfigurationStep());
                        AddStep(new CometConfigurationStep());
                        AddStep(new DbConfigurationStep());
                        AddStep(new InstallationStep(InstallationMode.Install));
                        AddStep(new FinishStep());
                        break;
                    default:
                        // An unknown mode only shows a message and queues no steps.
                        MessageBox.Show("Mode not supported: " + selectedMode);
                        break;
                }
            }
            else
                MessageBox.Show("Unsupported lifecycle action");
        }

        /// <summary>
        /// Runs "net start NetTcpPortSharing" with no window and its standard streams redirected,
        /// and blocks until it exits. Any exception from starting or waiting is swallowed and the
        /// exit code is not checked, so the wizard continues whether or not the service started.
        /// </summary>
        static void StartPortSharingProcess()
        {
            const string args = "start NetTcpPortSharing";
            var psi = new ProcessStartInfo("net", args)
            {
                ErrorDialog = false,
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                WindowStyle = ProcessWindowStyle.Hidden,
                CreateNoWindow = true
            };
            var proc = new Process { StartInfo = psi };

            try
            {
                proc.Start();
                proc.WaitForExit();
            }
            catch
            {
            }
        }

        private static void EnablePortSharingProcess()
        {
            // Command line args must be separated as shown below
            const string args = "config NetTcpPortSharing start= auto";
            // Runs sc to set the NetTcpPortSharing service to start automatically and waits for it
            // to finish. As in StartPortSharingProcess, failures and exit codes are ignored.
            var psi = new ProcessStartInfo("sc", args)
            {
                ErrorDialog = false,
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                WindowStyle = ProcessWindowStyle.Hidden,
                CreateNoWindow = true
            };
            var proc = new Process { StartInfo = psi };

            try
            {
                proc.Start();
                proc.WaitForExit();
            }
            catch
            {
            }
        }

        private static void InstallMsDataConUI()
        {
            if (Debugger.IsAttached)
            {
                return;
            }

            MsiConnection.Instance.SaveAs("MainInstall");


            if (MsiConnection.IsProductInstalled(new Guid("{2A67FE3E-E182-4216-A77A-DDE942A9EEA4}")))
            {
                MsiConnection.Instance.Open(new Guid("{2A67FE3E-E182-4216-A77A-DDE942A9EEA4}"), false);
                MsiConnection.Instance.Uninstall();
            }

            MsiConnection.Instance.Open("MsDataConUIInstaller.msi", new MsiOpenInfo { ApplyLocalizationTransform = false });
            MsiConnection.Instance.Install();

            MsiConnection.Instance.OpenSaved("MainInstall");



        }

        /// <summary>
        /// Sets the FIREWALLENABLED MSI property to "1" when the MpsSvc service reports Running and
        /// to "0" for any other status. If the service cannot be queried, the exception is
        /// swallowed and the property is left unset.
        /// </summary>
        private void SetFirewall()
        {
            try
            {
                var srv = new ServiceController("MpsSvc");

                MsiConnection.Instance.SetProperty("FIREWALLENABLED",
                    srv.Status == ServiceControllerStatus.Running
                        ? "1"
                        : "0");
            }
            catch
            {
            }
        }

        /// <summary>
        /// The designer container is disposed only when called through Dispose() rather than from a
        /// finalizer. The base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies this form's localized resources stored under "$this". Layout is suspended while
        /// they are applied and resumed afterwards without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupWizard));
            this.SuspendLayout();
            resources.ApplyResources(this, "$this");
            this.Name = "SetupWizard";
            this.ResumeLayout(false);

        }


    }
}
