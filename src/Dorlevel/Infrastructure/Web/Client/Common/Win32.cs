using System;
using System.Runtime.InteropServices;

namespace Dorlevel.Infrastructure.Web.Client.Common
{
    internal sealed class Win32
    {
        [DllImport("kernel32.dll")]
        internal static extern IntPtr LoadLibrary(string dllname);

        /// <summary>
        /// GetProcAddress only takes ANSI names. ExactSpelling stops the runtime from trying A/W
        /// suffixed entry points.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, ExactSpelling = true,
            SetLastError = true)]
        internal static extern IntPtr GetProcAddress(IntPtr hModule, string procname);
    }

}
