using System.Runtime.InteropServices;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    /// <summary>
    /// Add-on module entry. The user count here is a double.
    /// </summary>
    [ComVisible(false)]
    public class EkModul
    {
        public int EkModulId { get; set; }

        public string EkModulName { get; set; }

        /// <summary>
        /// The casing differs from EkModulId and EkModulName.
        /// </summary>
        public double EkmodulUserCount { get; set; }

        public string ButtonText { get; set; }
    }
}
