using System.Diagnostics;

namespace Dorlevel.Common.Windows.Misc
{
    public sealed class NFormUtils
    {
        public static bool IsDesignMode()
        {
            // True only when the host process is named exactly "devenv", case-sensitive.
            if (Process.GetCurrentProcess().ProcessName == "devenv")
            {
                return true;
            }

            return false;
        }
    }
}
