using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.NToolkit;
using System;
using System.Linq;

namespace ManagedBridge
{
    internal sealed class BridgeHelper
    {
        private const string extension = "NetDbSifre";

        /// <summary>
        /// This methods resolves the main net version using the net product id from license.
        /// </summary>
        internal static License.MainVersion MainVersion(int netProductId)
        {
            // "X4" pads to at least four hex digits, and the next line parses digits three and
            // four as decimal: 0x0312 -> "0312" -> "12" -> 12. If those digits include A-F,
            // int.Parse throws.
            var hex = netProductId.ToString("X4");
            return (License.MainVersion)int.Parse(hex.Substring(2, 2));
        }

        internal static bool ContainsModule(LicenseSummaryDTO license, License.Modules module) =>
            !license.Modules.IsEmpty() && license.Modules.Where(m => m.ModuleId == (int)module && m.ModuleUserCount > 0).Count() > 0;

        internal static string GetNetDbKey(string appName)
        {
            string value = appName + extension;
            return Security.DorlevelEncrypt(value);
        }

        internal static string ParseProcessId(string processId)
        {
            // Returns the segment after the first '@' ("a@b@c" -> "b"). Without '@', the whole
            // string is returned.
            var arr = processId.Split('@');
            return arr.Length > 1 ? arr[1] : arr[0];
        }
    }
}
