// Stand-in for SharpSetup.Base (SharpSetup installer framework, not served by NuGet): installation modes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SharpSetup.Base
{
    /// <summary>What the user chose to do.</summary>
    public enum InstallationMode
    {
        None,
        Install,
        Upgrade,
        Modify,
        Repair,
        Uninstall,
        Downgrade
    }

    /// <summary>What the package allows in the state the product is in on this computer.</summary>
    [Flags]
    public enum MsiInstallationModes
    {
        None = 0,
        Install = 1,
        Upgrade = 2,
        Modify = 4,
        Repair = 8,
        Uninstall = 16,
        Downgrade = 32
    }

    public class InstallationModeCollection : ReadOnlyCollection<InstallationMode>
    {
        public InstallationModeCollection(IEnumerable<InstallationMode> modes)
            : base(new List<InstallationMode>(modes))
        {
        }
    }

    /// <summary>The states an MSI feature can be in or be requested to.</summary>
    public enum FeatureState
    {
        Unknown,
        Absent,
        Unselected,
        Local,
        Source,
        Installed
    }

    /// <summary>Passed to a wizard step when the user moves to it or away from it; Continue = false keeps the wizard on the step.</summary>
    public class ChangeStepEventArgs : EventArgs
    {
        public ChangeStepEventArgs()
        {
            Continue = true;
        }

        public bool Continue { get; set; }
    }
}
