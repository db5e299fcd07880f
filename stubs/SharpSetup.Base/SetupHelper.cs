// Stand-in for SharpSetup.Base (SharpSetup installer framework, not served by NuGet): the bootstrapper's start-up helper that reads the command line and starts the wizard.
using System;
using System.Collections.Generic;

namespace SharpSetup.Base
{
    public static class SetupHelper
    {
        private static InstallationMode? _modeFromCommandLine;

        /// <summary>Raised by StartInstallation: the setup program shows its wizard here.</summary>
        public static event EventHandler Install;

        /// <summary>The arguments the setup program was started with.</summary>
        public static string[] Arguments { get; private set; }

        /// <summary>The installation mode named on the command line (/install, /uninstall, /modify, /repair, /upgrade), if any.</summary>
        public static InstallationMode InstallationModeFromCommandLine
        {
            get { return _modeFromCommandLine ?? InstallationMode.None; }
        }

        public static void Initialize(string[] args)
        {
            Arguments = args ?? new string[0];
            _modeFromCommandLine = null;
            foreach (var arg in Arguments)
            {
                var name = arg.TrimStart('/', '-');
                InstallationMode mode;
                if (Enum.TryParse(name, true, out mode) && mode != InstallationMode.None)
                    _modeFromCommandLine = mode;
            }
        }

        public static void StartInstallation()
        {
            var handler = Install;
            if (handler != null)
                handler(null, EventArgs.Empty);
        }

        /// <summary>The installation modes that make sense in the state the product is in.</summary>
        public static InstallationModeCollection GetStandardInstallationModes(MsiInstallationModes mode)
        {
            var modes = new List<InstallationMode>();
            if ((mode & MsiInstallationModes.Install) != 0) modes.Add(InstallationMode.Install);
            if ((mode & MsiInstallationModes.Upgrade) != 0) modes.Add(InstallationMode.Upgrade);
            if ((mode & MsiInstallationModes.Modify) != 0) modes.Add(InstallationMode.Modify);
            if ((mode & MsiInstallationModes.Repair) != 0) modes.Add(InstallationMode.Repair);
            if ((mode & MsiInstallationModes.Uninstall) != 0) modes.Add(InstallationMode.Uninstall);
            if ((mode & MsiInstallationModes.Downgrade) != 0) modes.Add(InstallationMode.Downgrade);
            return new InstallationModeCollection(modes);
        }
    }
}
