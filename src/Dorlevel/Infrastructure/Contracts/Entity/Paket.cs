using System.Runtime.InteropServices;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    /// <summary>
    /// Package entry. The user count is a double.
    /// </summary>
    [ComVisible(false)]
    public class Paket
    {
        public int PaketId { get; set; }

        public string PaketName { get; set; }

        public double UserCount { get; set; }
    }
}
