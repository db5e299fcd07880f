using System.Runtime.InteropServices;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    /// <summary>
    /// Sub-version entry: an id paired with its display name.
    /// </summary>
    [ComVisible(false)]
    public class AltSurum
    {
        public int AltSurumId { get; set; }

        public string AltSurumName { get; set; }
    }
}
