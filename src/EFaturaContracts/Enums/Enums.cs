using System.Runtime.InteropServices;

namespace EFaturaContracts.Enums
{
    /// <summary>The e-invoice module a company uses (EFaturaFacade chooses it from the module number).</summary>
    [ComVisible(false)]
    public enum EFModule
    {
        GibOffline,
        GibOnline,
        Logo,
        Cybersoft,
        Veriban,
        Vakifbank,
        Welveto,
        Isis
    }

    /// <summary>Who carries the documents: GIB itself or a private integrator.</summary>
    [ComVisible(false)]
    public enum EFIntegrator
    {
        Gib,
        Logo,
        Cybersoft,
        Veriban,
        Vakifbank,
        Welveto,
        Isis
    }
}
