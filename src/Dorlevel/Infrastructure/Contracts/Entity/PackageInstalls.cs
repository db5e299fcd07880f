using System.Runtime.InteropServices;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    [ComVisible(false)]
    public class PackageInstalls
    {
        /// <summary>
        /// The install list for one query. It is null when it was never set.
        /// </summary>
        public PackageInstall[] Installs { get; set; }
    }
}
