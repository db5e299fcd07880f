using System;
using System.Runtime.InteropServices;

namespace EFaturaContracts.Exceptions
{
    /// <summary>
    /// Imza cihazinin PKCS#11 kutuphanesi (DLL) verilen yolda yok
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public class ProviderDllNotFoundException : Exception
    {
        public ProviderDllNotFoundException() : base("Imza kutuphanesi (PKCS#11 DLL) bulunamadi") { }
    }

    /// <summary>
    /// Istenen slotta kullanilabilir imza cihazi (kart) yok
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public class DeviceNotFoundException : Exception
    {
        public DeviceNotFoundException() : base("Imza cihazi bulunamadi. Cihazinizin takili ya da baglantisinin yapili oldugundan emin olunuz") { }
    }
}
