using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace EFaturaContracts
{
    /// <summary>
    /// PKCS#11 kutuphanesi (DLL) bilgileri
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public class NLibrary
    {
        public string Description { get; set; }
        public string Manufacturer { get; set; }
        public string Path { get; set; }
        public string Pkcs11Version { get; set; }
        public string Version { get; set; }
    }

    /// <summary>
    /// Slottaki kart (token) bilgileri
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public class NToken
    {
        public string Label { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
    }

    /// <summary>
    /// Kart okuyucu slotu ve icindeki imza nesneleri
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public partial class NSlot
    {
        public NSlot()
        {
            PublicKeys = new List<NPublicKey>();
            PrivateKeys = new List<NPrivateKey>();
        }

        public int SlotId { get; set; }
        public string SlotDescription { get; set; }
        public NToken Token { get; set; }
        public List<NPublicKey> PublicKeys { get; set; }
        public List<NPrivateKey> PrivateKeys { get; set; }
    }
}
