using System;
using System.Windows.Forms;
using SharpSetup.Base;

namespace Gui
{
    static class SetupProgram
    {
        [STAThread]
        static void Main(string[] args)
        {
            SetupHelper.Initialize(args);
            // The wizard runs only from the Install handler, so it is attached before
            // StartInstallation.
            SetupHelper.Install += SetupHelper_Install;
            Application.EnableVisualStyles();
            // Must precede creating any window, or WinForms throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            SetupHelper.StartInstallation();
        }

        private static void SetupHelper_Install(object sender, EventArgs e)
        {

            Application.Run(new SetupWizard());

        }
    }
}
