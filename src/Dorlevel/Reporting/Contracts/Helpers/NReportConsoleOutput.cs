using System;

using System.IO;
using Dorlevel.Framework.Utils.Compression;
using Dorlevel.Framework.Utils.Configuration;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Reporting.Contracts.Entities;
using System.Runtime.InteropServices;
using NHibernate.Linq;
using Dorlevel.Framework.Utils.Application;
using NHibernate.Type;

namespace Dorlevel.Reporting.Contracts.Helpers
{
    public class NReportConsoleOutput
    {
        //http://forums.microsoft.com/msdn/ShowPost.aspx?PostID=352215&SiteID=1
        const int ATTACH_PARENT_PROCESS = -1;

        [DllImport("kernel32.dll")]
        static extern bool AttachConsole(int dwProcessId);

        private NReportConsoleOutput()
        {
            var _stdOut = Console.OpenStandardOutput();
            _stdOutWriter = new StreamWriter(_stdOut);
            // Each line is flushed immediately rather than held in the buffer.
            _stdOutWriter.AutoFlush = true;
            // Attaches to the console of the parent process (-1) so output can reach the console
            // that launched it; the result is ignored.
            AttachConsole(ATTACH_PARENT_PROCESS);
        }

        StreamWriter _stdOutWriter;
        static NReportConsoleOutput _output;


        private static NReportConsoleOutput Instance()
        {
            if(_output == null)
                _output = new NReportConsoleOutput();

            return _output; 
        }

        public static void WriteOutput(string line)
        {
            // Write failures are swallowed, so console output never throws into the caller.
            try
            {
                Instance()._stdOutWriter.WriteLine(line);
            }
            catch
            {
                //ignore
            }
        }
    }
}
