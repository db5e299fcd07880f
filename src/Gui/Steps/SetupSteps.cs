// The setup wizard's own standard steps (Gui.Steps) that SetupWizard adds: each is a SharpSetup modern step.
using System;
using System.Linq;
using System.Windows.Forms;
using SharpSetup.Base;
using SharpSetup.UI.Forms;
using SharpSetup.UI.Forms.Modern;

namespace Gui.Steps
{
    /// <summary>First step: tells the wizard that the installer connection is open.</summary>
    public class InitializationStep : ModernInfoStep
    {
        public InitializationStep()
        {
            Controls.Add(new Label { Text = "Kurulum hazırlanıyor...", Dock = DockStyle.Fill });
            Entering += (s, e) =>
            {
                e.Continue = false;
                Wizard.LifecycleAction("ConnectionOpened", null);
                Wizard.NextStep();
            };
        }
    }

    /// <summary>Greets the user and starts the installation mode the setup found.</summary>
    public class WelcomeStep : ModernInfoStep
    {
        public WelcomeStep(InstallationMode mode)
        {
            Mode = mode;
            Controls.Add(new Label { Text = "Dorlevel kurulum sihirbazına hoş geldiniz (" + mode + ").", Dock = DockStyle.Fill });
            MoveNext += (s, e) => Wizard.LifecycleAction("ModeSelected", Mode);
        }

        public InstallationMode Mode { get; private set; }
    }

    /// <summary>Lets the user choose what to do when several installation modes are possible.</summary>
    public class InstallationModeStep : ModernActionStep
    {
        private readonly ListBox _modes;

        public InstallationModeStep(InstallationModeCollection modes)
        {
            _modes = new ListBox { Dock = DockStyle.Fill, Name = "lstModes" };
            foreach (var mode in modes)
                _modes.Items.Add(mode);
            if (_modes.Items.Count > 0)
                _modes.SelectedIndex = 0;
            Controls.Add(_modes);
            MoveNext += (s, e) =>
            {
                if (_modes.SelectedItem == null)
                {
                    e.Continue = false;
                    return;
                }
                Wizard.LifecycleAction("ModeSelected", (InstallationMode)_modes.SelectedItem);
            };
        }
    }

    /// <summary>Lets the user choose the features of the package to install.</summary>
    public class FeatureSelectionStep : ModernActionStep
    {
        private readonly CheckedListBox _features;

        public FeatureSelectionStep()
        {
            _features = new CheckedListBox { Dock = DockStyle.Fill, Name = "lstFeatures" };
            Controls.Add(_features);
            Entering += (s, e) =>
            {
                _features.Items.Clear();
                foreach (var feature in MsiConnection.Instance.Features.All)
                    _features.Items.Add(feature.Id, feature.State == FeatureState.Local || feature.State == FeatureState.Installed);
            };
            MoveNext += (s, e) =>
            {
                for (var i = 0; i < _features.Items.Count; i++)
                    MsiConnection.Instance.Features[(string)_features.Items[i]].State = _features.GetItemChecked(i) ? FeatureState.Local : FeatureState.Absent;
            };
        }
    }

    /// <summary>Shows the prerequisites of the installation.</summary>
    public class PrerequisiteCheckStep : ModernInfoStep
    {
        public PrerequisiteCheckStep()
        {
            Controls.Add(new Label { Text = "Ön gereksinimler denetlendi.", Dock = DockStyle.Fill });
        }
    }

    /// <summary>Asks where the product is installed (the package's INSTALLLOCATION directory).</summary>
    public class InstallationLocationStep : ModernActionStep
    {
        private readonly TextBox _location;

        public InstallationLocationStep()
        {
            _location = new TextBox { Dock = DockStyle.Top, Name = "txtLocation" };
            Controls.Add(_location);
            Entering += (s, e) => _location.Text = MsiConnection.Instance.GetPath("INSTALLLOCATION");
            MoveNext += (s, e) =>
            {
                if (string.IsNullOrWhiteSpace(_location.Text))
                {
                    e.Continue = false;
                    return;
                }
                MsiConnection.Instance.SetPath("INSTALLLOCATION", _location.Text);
            };
        }
    }

    /// <summary>Runs the installation or removal of the package when entered.</summary>
    public class InstallationStep : ModernActionStep
    {
        private readonly Label _status;

        public InstallationStep(InstallationMode mode)
        {
            Mode = mode;
            _status = new Label { Dock = DockStyle.Fill, Name = "lblStatus" };
            Controls.Add(_status);
            Entering += (s, e) =>
            {
                if (Mode == InstallationMode.Uninstall)
                    MsiConnection.Instance.Uninstall();
                else
                    MsiConnection.Instance.Install();
                _status.Text = Mode + " tamamlandı.";
            };
        }

        public InstallationMode Mode { get; private set; }
    }

    /// <summary>Last step: moving on closes the wizard.</summary>
    public class FinishStep : ModernInfoStep
    {
        public FinishStep()
        {
            Controls.Add(new Label { Text = "Kurulum tamamlandı.", Dock = DockStyle.Fill });
            MoveNext += (s, e) => Wizard.Close();
        }
    }

    /// <summary>Shows an error that stops the setup; moving on closes the wizard.</summary>
    public class FatalErrorStep : ModernInfoStep
    {
        public FatalErrorStep(string message)
        {
            Message = message;
            Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, Name = "lblMessage" });
            MoveNext += (s, e) => Wizard.Close();
        }

        public string Message { get; private set; }
    }

    /// <summary>Asks the port the setup's services listen on (the PORT property).</summary>
    public class ServiceAddressConfigurationStep : ModernActionStep
    {
        private readonly TextBox _port;

        public ServiceAddressConfigurationStep()
        {
            _port = new TextBox { Dock = DockStyle.Top, Name = "txtPort" };
            Controls.Add(_port);
            Entering += (s, e) => _port.Text = MsiConnection.Instance.GetProperty("PORT");
            MoveNext += (s, e) =>
            {
                int port;
                if (!int.TryParse(_port.Text, out port))
                {
                    MessageBox.Show(Gui.Properties.Resources.PortNumberMustBeEntered, Gui.Properties.Resources.Error);
                    e.Continue = false;
                    return;
                }
                MsiConnection.Instance.SetProperty("PORT", _port.Text);
            };
        }
    }

    /// <summary>Asks the database type and connection string (DBTYPE, CONNECTIONSTRING properties).</summary>
    public class DbConfigurationStep : ModernActionStep
    {
        private readonly ComboBox _dbType;
        private readonly TextBox _connectionString;

        public DbConfigurationStep()
        {
            _connectionString = new TextBox { Dock = DockStyle.Top, Name = "txtConnectionString" };
            _dbType = new ComboBox { Dock = DockStyle.Top, Name = "ddlDbType", DropDownStyle = ComboBoxStyle.DropDownList };
            _dbType.Items.AddRange(new object[] { "SqlServer", "Oracle" });
            Controls.Add(_connectionString);
            Controls.Add(_dbType);
            Entering += (s, e) =>
            {
                _dbType.SelectedIndex = MsiConnection.Instance.GetProperty("DBTYPE") == "Oracle" ? 1 : 0;
                _connectionString.Text = MsiConnection.Instance.GetProperty("CONNECTIONSTRING");
            };
            MoveNext += (s, e) =>
            {
                if (string.IsNullOrWhiteSpace(_connectionString.Text))
                {
                    MessageBox.Show(Gui.Properties.Resources.DatabaseConnectionMustBeConfigured, Gui.Properties.Resources.Error);
                    e.Continue = false;
                    return;
                }
                MsiConnection.Instance.SetProperty("DBTYPE", (string)_dbType.SelectedItem);
                MsiConnection.Instance.SetProperty("CONNECTIONSTRING", _connectionString.Text);
            };
        }
    }
}
