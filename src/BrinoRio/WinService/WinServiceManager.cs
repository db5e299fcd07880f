/*
 * Prepares and starts the service's runtime in a fixed order, and shuts the process down when a
 * required dependency never appears. Start sets the en-US culture on the calling thread if needed
 * and launches extraction of embedded web files on a background task. It then waits for SSO
 * settings, loads or creates the JSON settings file and polls for the license for up to about an
 * hour. After that it starts the WebSocket server and regenerates the interop files with an
 * embedded tool. It waits for extraction before starting the REST API, then gives the WebSocket
 * instance to the reminder and scheduler managers before they load pending items.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Permissions;
using System.Text;
using System.Threading.Tasks;
using BrinoRio.RestService;
using BrinoRio.WebSocket;
using Dorlevel.Utils;
using System.Globalization;
using System.Threading;

namespace BrinoRio.WinService
{
    /// <summary>
    /// Start is the only entry point that does work; every private method here is reached from it,
    /// and the only state shared between calls is the static random generator and the static
    /// license flag.
    /// </summary>
    public class WinServiceManager
    {

        /// <summary>
        /// Removes each listed DLL from the application base directory if it exists; names that are
        /// absent are skipped. An exception from File.Delete is not caught here and reaches the
        /// catch in Start, which skips every later startup step.
        /// </summary>
        private void CleanupNetopenXInteropFile()
        {
            LogMe.Add("CleanupInteropFiles", LogType.Debug);

            string baseDir = System.AppDomain.CurrentDomain.BaseDirectory;
            // Plain file names, resolved against the base directory below, so only copies sitting
            // next to the executable are touched.
            string[] legartFiles = new[] { "CommonQuery50.dll", "CommonQuery.dll", "NetGraphLibrary.dll", "NetopenX50.dll", "DorlevelCOMLibrary50.dll", "DorlevelVCL_3_0.dll" };
            foreach (var file in legartFiles)
            {
                string path = Path.Combine(baseDir, file);
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }

        }
        /// <summary>
        /// A single static instance keeps successive RandomString calls on one sequence instead of
        /// creating a new generator per call.
        /// </summary>
        private static Random random = new Random();
        /// <summary>
        /// Enumerable.Repeat yields the 36-character alphabet once per requested character, and
        /// each copy contributes one character at a random index; for length 4 the result is four
        /// such characters, for example "K7Q2".
        /// </summary>
        private static string RandomString(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            return new string(Enumerable.Repeat(chars, length)
              .Select(s => s[random.Next(s.Length)]).ToArray());
        }


        /// <summary>
        /// Always clears old DLLs first. Only when NetOpenX reports as registered, it writes the
        /// embedded TlbImp bytes to a randomly named .exe in the base directory and runs it on the
        /// program directory's NetOpenX50.dll. It then echoes the tool's output to the console and
        /// deletes the .exe. When not registered, only the cleanup happens.
        /// </summary>
        private void GenerateNetOpenXInteropFile()
        {

            CleanupNetopenXInteropFile();

            var ninfo = UtiliyExtentions.NetOpenXRegistred();


            if (ninfo.Registred) {

                string programDizin = UtiliyExtentions.GetDorlevelProgramDizin();
                // The program directory is joined with a literal backslash, so it is expected
                // without a trailing separator.
                string programDizinNetOpenXInfo = $"{programDizin}\\NetOpenX50.dll";

                // Wrapping the path in double quotes keeps a directory containing spaces as one
                // command-line argument.
                string Args = string.Format("\"{0}\"", programDizinNetOpenXInfo);
                LogMe.Add($"Args: {Args}", LogType.Debug);


                string TmpResourceFile = Path.GetTempFileName();
                // The tool is placed in the base directory under four random characters, e.g.
                // "A1B2.tmp", and the next line turns that into "A1B2.exe" so the system will run
                // it.
                TmpResourceFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, RandomString(4) + ".tmp");
                TmpResourceFile = Path.ChangeExtension(TmpResourceFile, ".exe");
                // WriteAllBytes creates or overwrites the file with the embedded executable.
                File.WriteAllBytes(TmpResourceFile, WinServiceResource.TlbImp);

                LogMe.Add($"TmpResourceFile file : {TmpResourceFile}", LogType.Debug);


                using (var process = new Process())
                {
                    LogMe.Add($"GenerateInteropFiles", LogType.Debug);

                    process.StartInfo.FileName = TmpResourceFile;
                    // Shell execution must be off for RedirectStandardOutput to be allowed.
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.Arguments = Args;

                    process.Start();

                    StreamReader reader = process.StandardOutput;
                    // Reading all output before WaitForExit keeps the child from stalling on a
                    // full output pipe while this thread waits for it to exit.
                    string output = reader.ReadToEnd();

                    Console.WriteLine(output);
                    process.WaitForExit();
                }

                // Runs only after the process has exited and been disposed, so the executable is
                // no longer in use when it is deleted.
                System.IO.File.Delete(TmpResourceFile);

            }
   

        }

        /// <summary>
        /// Static, so once a license check succeeds the polling loop in Start is skipped by any
        /// later Start call in the same process.
        /// </summary>
        static bool TemelSetLicFound = false;

        public void Start()
        {
            // Comparison is by LCID; when the culture already matches, nothing is changed or
            // logged.
            var ci = new CultureInfo("en-US");
            if (CultureInfo.CurrentCulture.LCID != ci.LCID)
            {
                // Only the calling thread's culture and UI culture are switched, so later
                // formatting and parsing on this thread use en-US rules.
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = ci;

                LogMe.Add($"Set Current Culture : {CultureInfo.CurrentCulture}", LogType.Info);

            }


            // Extraction runs concurrently with the SSO wait, settings load and license polling;
            // the task is joined before the REST API starts.
            Task webExtractTask = Task.Run(() => ExtractWebRoot());

            // Fixed five-second pause before the first SSO attempt.
            Thread.Sleep(5000);

            SSOSettings ss = null;
            
            // At most three attempts 200 ms apart, so SSO gets roughly 5.6 seconds in total before
            // the process exits.
            int i = 0;
            while (UtiliyExtentions.isNotAssigned(ss) && i < 3 )
            {
                LogMe.Add($"Wait SSO Service ... {i}", LogType.Info);
                ss = UtiliyExtentions.GetSSOSettings();
                Thread.Sleep(200);
                i++;
            }



            if (UtiliyExtentions.isNotAssigned(ss))
            {
                LogMe.Add("SSO Service is not runing .... ", LogType.Info);
                // Ends the whole process with exit code 0; nothing after this line runs.
                Environment.Exit(0);
            }

            NotificationSettings nsettings;
            // The settings file lives beside the executable.
            var filePath = AppDomain.CurrentDomain.BaseDirectory + "\\BrinoRio.Settings.json";
            try
            {

                var s = System.IO.File.ReadAllText(filePath, System.Text.Encoding.UTF8);
                nsettings = JSonSerializer<NotificationSettings>.DeSerialize(s);

                // The loaded object is serialized and written straight back, so the file is
                // replaced with the serializer's output for what was read.
                File.WriteAllText(filePath, JSonSerializer<NotificationSettings>.Serialize(nsettings), Encoding.UTF8);
                

            }
            catch (Exception ex)
            {
                // Any failure, whether a missing file, invalid JSON or a failed write, falls back
                // to default settings. The file is created only when absent, so an existing
                // unreadable file is left as it was.
                LogMe.Add(ex, "Settings Read Error");
                nsettings = new NotificationSettings();
                if (!File.Exists(filePath))
                    File.WriteAllText(filePath, JSonSerializer<NotificationSettings>.Serialize(nsettings), Encoding.UTF8);
            }

            // Up to 60 checks with a one-minute sleep after each failure, so about 60 minutes at
            // most; a successful check ends the loop at once without sleeping.
            i = 0;
            while(TemelSetLicFound == false && i < 60)
            {
                LogMe.Add($"Temelset Licenses is Validating....{i}", LogType.Info);

                TemelSetLicFound = UtiliyExtentions.IsExistTemelsetLic();

                if (TemelSetLicFound == false)
                {
                    Thread.Sleep(1000 * 60);
                    i++;
                }

            }

            if (TemelSetLicFound)
            {

                LogMe.Add("Temelset Licenses is Validated", LogType.Info);

                LogMe.Add("Dorlevel Notification Service Start", LogType.Info);
                try
                {
                    CustomMapper.MapClass();

                    // The WebSocket server is started before the interop step and before the
                    // managers below receive WebSocketServerRunner.Instance; the one-second pause
                    // follows the start.
                    WebSocketServerRunner.Start(nsettings);
                    Thread.Sleep(1000);

                    GenerateNetOpenXInteropFile();

                    // Detail logging is enabled only when the settings request it and the internal
                    // license check also returns true.
                    LogMe.DetailLog = nsettings.DetailLog && (UtiliyExtentions.IsInternalLic());


                    // Blocks until extraction ends; ExtractWebRoot catches its own exceptions, so
                    // this wait does not surface extraction errors.
                    webExtractTask.Wait();


                    RestApiManager api = new RestApiManager();
                    // The REST API listens one port above the configured value, e.g. Port 8080
                    // gives 8081.
                    api.Start(nsettings.Port + 1);



                    // The WebSocket instance is assigned before LoadUnComplatedItems runs, so
                    // loading happens with it already set.
                    Dorlevel.Reminder.Manager.ReminderManager.Instance.Ws = WebSocketServerRunner.Instance;

                    Dorlevel.Reminder.Manager.ReminderManager.Instance.LoadUnComplatedItems();


                    // The scheduler gets the same WebSocket instance, then clears history, adds
                    // system tasks and finally loads pending items, in that order.
                    Dorlevel.Scheduler.Manager.DorlevelScheduleTaskManager.Instance.Ws = WebSocketServerRunner.Instance;
                    Dorlevel.Scheduler.Manager.DorlevelScheduleTaskManager.Instance.DeleteHistory();
                    Dorlevel.Scheduler.Manager.DorlevelScheduleTaskManager.Instance.AddSystemTask();
                    Dorlevel.Scheduler.Manager.DorlevelScheduleTaskManager.Instance.LoadUnComplatedItems();

                    
                }
                catch (Exception ex)
                {
                    // A failure at any step is logged and the remaining steps are skipped, but the
                    // process keeps running.
                    LogMe.Add(ex, "");
                }
            }
            else
            {
                // Reached after all 60 license checks fail; the process then exits with code 0.
                LogMe.Add("Temelset Licenses is not  Validated", LogType.Info);
                LogMe.Add("Application Closed", LogType.Info);
                Environment.Exit(0);

            }

        }

        /// <summary>
        /// Only logs; the servers and managers started in Start are not stopped here.
        /// </summary>
        public void Stop()
        {
            LogMe.Add("Dorlevel Notification Service Stop", LogType.Info);
        }

        /// <summary>
        /// Each call writes one embedded resource to a relative path under WebRoot\CashFlow. The
        /// calls run in sequence, so an exception stops every later extraction and is only logged.
        /// </summary>
        private void ExtractWebRoot()
        {
            LogMe.Add("Extracting Files ...", LogType.Info);
            try
            {
                // An empty first argument is passed for most files; the font files below pass an
                // explicit resource name instead.
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\css\adminlte.css");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\css\adminlte.min.css");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\css\alt\adminlte.components.css");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\css\alt\adminlte.components.min.css");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\css\alt\adminlte.core.css");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\css\alt\adminlte.core.min.css");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\css\alt\adminlte.extra-components.css");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\css\alt\adminlte.extra-components.min.css");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\css\alt\adminlte.pages.css");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\css\alt\adminlte.pages.min.css");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\css\alt\adminlte.plugins.css");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\css\alt\adminlte.plugins.min.css");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\css\bootstrap.css");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\css\dataTables.bootstrap4.min.css");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\css\DataTables\buttons.dataTables.min.css");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\css\jquery.dataTables.min.css");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\images\sort_asc.png");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\images\sort_both.png");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\images\sort_desc.png");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\images\viewChange32.png");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\images\viewChangeDisabled32.png");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\img\AdminLTELogo.png");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\img\user2-160x160.jpg");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\js\adminlte.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\js\adminlte.min.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\js\CashFlow.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\js\DataTables\buttons.flash.min.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\js\DataTables\buttons.html5.min.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\js\DataTables\buttons.print.min.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\js\DataTables\dataTables.buttons.min.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\js\DataTables\jszip.min.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\js\DataTables\pdfmake.min.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\js\DataTables\vfs_fonts.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\js\jquery.dataTables.min.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\js\test.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\dist\js\utils.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\language\DataTable\en.json");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\language\DataTable\tr.json");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\language\en.json");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\language\tr.json");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\bootstrap\js\bootstrap.bundle.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\bootstrap\js\bootstrap.bundle.js.map");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\bootstrap\js\bootstrap.bundle.min.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\bootstrap\js\bootstrap.bundle.min.js.map");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\bootstrap\js\bootstrap.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\bootstrap\js\bootstrap.js.map");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\bootstrap\js\bootstrap.min.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\bootstrap\js\bootstrap.min.js.map");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\chart.js\Chart.bundle.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\chart.js\Chart.bundle.min.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\chart.js\Chart.css");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\chart.js\Chart.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\chart.js\Chart.min.css");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\chart.js\Chart.min.js");
                // The resource name uses "fontawesome_free" where the target folder is
                // "fontawesome-free", so the name cannot match the path by simple separator
                // replacement and is passed in full.
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.css.all.css", @"WebRoot\CashFlow\plugins\fontawesome-free\css\all.css");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.css.all.min.css", @"WebRoot\CashFlow\plugins\fontawesome-free\css\all.min.css");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.css.brands.css", @"WebRoot\CashFlow\plugins\fontawesome-free\css\brands.css");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.css.brands.min.css", @"WebRoot\CashFlow\plugins\fontawesome-free\css\brands.min.css");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.css.fontawesome.css", @"WebRoot\CashFlow\plugins\fontawesome-free\css\fontawesome.css");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.css.fontawesome.min.css", @"WebRoot\CashFlow\plugins\fontawesome-free\css\fontawesome.min.css");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.css.regular.css", @"WebRoot\CashFlow\plugins\fontawesome-free\css\regular.css");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.css.regular.min.css", @"WebRoot\CashFlow\plugins\fontawesome-free\css\regular.min.css");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.css.solid.css", @"WebRoot\CashFlow\plugins\fontawesome-free\css\solid.css");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.css.solid.min.css", @"WebRoot\CashFlow\plugins\fontawesome-free\css\solid.min.css");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.css.svg-with-js.css", @"WebRoot\CashFlow\plugins\fontawesome-free\css\svg-with-js.css");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.css.svg-with-js.min.css", @"WebRoot\CashFlow\plugins\fontawesome-free\css\svg-with-js.min.css");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.css.v4-shims.css", @"WebRoot\CashFlow\plugins\fontawesome-free\css\v4-shims.css");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.css.v4-shims.min.css", @"WebRoot\CashFlow\plugins\fontawesome-free\css\v4-shims.min.css");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.webfonts.fa-brands-400.eot", @"WebRoot\CashFlow\plugins\fontawesome-free\webfonts\fa-brands-400.eot");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.webfonts.fa-brands-400.svg", @"WebRoot\CashFlow\plugins\fontawesome-free\webfonts\fa-brands-400.svg");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.webfonts.fa-brands-400.ttf", @"WebRoot\CashFlow\plugins\fontawesome-free\webfonts\fa-brands-400.ttf");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.webfonts.fa-brands-400.woff", @"WebRoot\CashFlow\plugins\fontawesome-free\webfonts\fa-brands-400.woff");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.webfonts.fa-brands-400.woff2", @"WebRoot\CashFlow\plugins\fontawesome-free\webfonts\fa-brands-400.woff2");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.webfonts.fa-regular-400.eot", @"WebRoot\CashFlow\plugins\fontawesome-free\webfonts\fa-regular-400.eot");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.webfonts.fa-regular-400.svg", @"WebRoot\CashFlow\plugins\fontawesome-free\webfonts\fa-regular-400.svg");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.webfonts.fa-regular-400.ttf", @"WebRoot\CashFlow\plugins\fontawesome-free\webfonts\fa-regular-400.ttf");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.webfonts.fa-regular-400.woff", @"WebRoot\CashFlow\plugins\fontawesome-free\webfonts\fa-regular-400.woff");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.webfonts.fa-regular-400.woff2", @"WebRoot\CashFlow\plugins\fontawesome-free\webfonts\fa-regular-400.woff2");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.webfonts.fa-solid-900.eot", @"WebRoot\CashFlow\plugins\fontawesome-free\webfonts\fa-solid-900.eot");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.webfonts.fa-solid-900.svg", @"WebRoot\CashFlow\plugins\fontawesome-free\webfonts\fa-solid-900.svg");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.webfonts.fa-solid-900.ttf", @"WebRoot\CashFlow\plugins\fontawesome-free\webfonts\fa-solid-900.ttf");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.webfonts.fa-solid-900.woff", @"WebRoot\CashFlow\plugins\fontawesome-free\webfonts\fa-solid-900.woff");
                EmbeddedAssembly.Extract("BrinoRio.WinService.WebRoot.CashFlow.plugins.fontawesome_free.webfonts.fa-solid-900.woff2", @"WebRoot\CashFlow\plugins\fontawesome-free\webfonts\fa-solid-900.woff2");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\jquery\core.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\jquery\jquery.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\jquery\jquery.min.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\jquery\jquery.min.map");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\jquery\jquery.redirect.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\jquery\jquery.slim.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\jquery\jquery.slim.min.js");
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\plugins\jquery\jquery.slim.min.map");
                // The page itself is extracted last, after every script, style and font it sits
                // beside.
                EmbeddedAssembly.Extract("", @"WebRoot\CashFlow\index.html");

            }
            catch (Exception ex)
            {
                // Logged with the exception, and the files extracted before the failure stay on
                // disk.
                LogMe.Add(ex, "Extract File Error");
            }
        }
    }
}
