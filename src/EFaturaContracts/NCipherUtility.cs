using System.Runtime.InteropServices;

namespace EFaturaContracts
{
    /// <summary>
    /// EFaturaContracts'in sifreleme yardimcisi: SsoContracts'taki CipherUtility ile ayni sifreleme (Encrypt/Decrypt)
    /// </summary>
    [ComVisible(false)]
    public class NCipherUtility : Dorlevel.Framework.SsoService.SsoContracts.Security.CipherUtility
    {
    }
}
