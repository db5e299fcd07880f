using System.Runtime.InteropServices;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    /// <summary>
    /// There are no serialization attributes here, so any serializer uses the CLR property names as
    /// they stand.
    /// </summary>
    [ComVisible(false)]
    public sealed class LicenseSummaries
    {
        public LicenseSummary[] SummaryList { get; set; }
    }

    [ComVisible(false)]
    public sealed class LicenseSummary
    {
        public string CustomerNo { get; set; }

        public int PackageId { get; set; }

        public string PackageName { get; set; }

        public int ProductId { get; set; }

        public string ProductName { get; set; }

        public int SubProductId { get; set; }

        public string SubProductName { get; set; }

        public int UserCount { get; set; }

        public int InstallCount { get; set; }

        public int ActiveInstallCount { get; set; }

        public string Version { get; set; }

        /// <summary>
        /// Modules, ModuleUserCounts and ModuleNames are separate arrays. Nothing here enforces
        /// equal lengths.
        /// </summary>
        public int[] Modules { get; set; }

        public int[] ModuleUserCounts { get; set; }

        public string[] ModuleNames { get; set; }

        public int Database { get; set; }

        public string ModuleDetails { get; set; }

        public string LicenseDetails { get; set; }

        public string PluginDetails { get; set; }

        public string ActiveProductKey { get; set; }
    }
}
