using System.Runtime.InteropServices;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    /// <summary>
    /// These are public fields, not properties. Binders or serializers that only look at properties
    /// skip them.
    /// </summary>
    [ComVisible(false)]
    public class MachineInformation
    {
        public string DISKID;

        public int WINMAJORVER;

        public int WINPLATFORM;

        public string WINPRODUCTID;

        public long WININSTALLDATE;

        public string WINGUID;

        public string CPUID;

        public string CPU;

        /// <summary>
        /// The memory size is a decimal here.
        /// </summary>
        public decimal BELLEK;

        public string ANAKARTURETICI;

        public string ANAKART;

        public string SUNCUADI;

        public string DOMAIN;

        public string IPADRES;
    }
}
