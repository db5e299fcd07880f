using System.Runtime.InteropServices;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    /// <summary>
    /// Database entry: an id paired with its display name.
    /// </summary>
    [ComVisible(false)]
    public class Database
    {
        public int DatabaseId { get; set; }

        public string DatabaseName { get; set; }
    }
}
