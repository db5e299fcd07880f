using System.Diagnostics;
using System.Reflection;

namespace ValvaTia.About
{
    public static class AboutHelper
    {
        public static int LicenseUserCount() => AppGlobal.ErpInfo.licUsrCnt;

        public static string GetVersionInfo() => Assembly.GetExecutingAssembly().GetName().Version.ToString();

        public static void ShowAdminGuide() => Process.Start("https://docs.navigator-vendor.example/display/admin-guide");
    }
}
