using System.Runtime.InteropServices;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    /// <summary>
    /// Main-version entry. A null UserCount is distinct from zero.
    /// </summary>
    [ComVisible(false)]
    public class AnaSurum
    {
        public int AnaSurumId { get; set; }

        public string AnaSurumName { get; set; }

        public int? UserCount { get; set; }
    }
}
