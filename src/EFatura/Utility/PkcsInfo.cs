using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using EFaturaContracts.Pkcs;

namespace EFatura.Utility
{
    /// <summary>
    /// Imzalama boyunca acik tutulan PKCS#11 kutuphanesi, slot, oturum ve okunan sertifika / acik anahtar (LocalSigner ile EFaturaFacade arasinda tasinir)
    /// </summary>
    [ComVisible(false)]
    public class PkcsInfo
    {
        public NPkcs11 Pkcs11Api { get; set; }

        public Slot PkcsSlot { get; set; }

        public Session PkcsSession { get; set; }

        public bool LoggedIn { get; set; }

        public X509Certificate2 Certificate2 { get; set; }

        public RSAParameters RSAParams { get; set; }
    }
}
