using System.Runtime.InteropServices;
using EFaturaContracts.Enums;

namespace EFaturaContracts
{
    /// <summary>
    /// Kept out of COM even if the assembly exposes other types.
    /// </summary>
    [ComVisible(false)]
    public class EFModel
    {
        public EFModule EFModule { get; set; }

        public EFIntegrator EFIntegrator { get; set; }
    }
}
