using System;
using System.IO;
using System.Windows.Forms;
using ValvaTia.Management;

namespace ValvaTia.Programs
{
    /// <summary>
    /// Start-up shell of the Navigator tool (its Excel add-in host is not in the repository): reads the tool's database
    /// settings (DbConfig.xml beside the program), sets the user interface language and opens the model manager,
    /// UserModelsForm, the tool's main form. Licence checks stay where the code makes them.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string appPath = AppDomain.CurrentDomain.BaseDirectory;
            if (!AppGlobal.initLokumLib(appPath))
                logUtil.Warn(typeof(Program), "DbConfig.xml not found in " + appPath + "; the models stay empty until it is written", null);
            AppGlobal.CurrentLanguage = args.Length > 0 ? args[0] : "tr-TR";
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(AppGlobal.CurrentLanguage);

            using (UserModelsForm form = new UserModelsForm())
            {
                Application.Run(form);
            }
            return 0;
        }
    }
}
