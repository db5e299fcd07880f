using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    /// <summary>
    /// Aggregates the chosen version, package, database, add-on modules and machine.
    /// </summary>
    [ComVisible(false)]
    public class NewLicense
    {
        public AnaSurum Anasurum { get; set; }

        public Paket Paket { get; set; }

        public AltSurum AltSurum { get; set; }

        public Database Database { get; set; }

        public List<EkModul> EkModuls { get; set; }

        public MachineInformation MachineInformation { get; set; }
    }
}
