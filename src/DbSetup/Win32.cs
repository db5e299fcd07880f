using System;
using System.Security;
using System.Runtime.InteropServices;

namespace DbSetup
{
    sealed class Win32
    {
        
        [DllImport("kernel32.dll")]
        internal static extern IntPtr LoadLibrary(string dllname);

        /// <summary>
        /// Export names are ANSI only; ExactSpelling stops the runtime probing a suffixed entry
        /// point.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        internal static extern IntPtr GetProcAddress(IntPtr hModule, string procname);
    }
}
