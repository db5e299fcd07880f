using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using EFaturaContracts.Native;
using EFaturaContracts.Pkcs;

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

        /// <summary>
        /// Oturumda (login sonrasi) gorulen tum ozel ve acik anahtarlar
        /// </summary>
        public void FindSignatureObjects(Session session)
        {
            foreach (ObjectHandle handle in session.FindAllObjects(new List<ObjectAttribute> { new ObjectAttribute(CKA.CKA_CLASS, CKO.CKO_PRIVATE_KEY) }))
                AddPrivateKey(session, handle);

            foreach (ObjectHandle handle in session.FindAllObjects(new List<ObjectAttribute> { new ObjectAttribute(CKA.CKA_CLASS, CKO.CKO_PUBLIC_KEY) }))
                AddPublicKey(session, handle);
        }

        /// <summary>
        /// Kayitli e-fatura ayarlarindaki anahtar tutuculari
        /// </summary>
        public void FindSignatureObjects(Session session, NEFaturaRegistryInfo registryInfo)
        {
            AddPrivateKey(session, new ObjectHandle((uint)registryInfo.PrivateKeyHandle));
            AddPublicKey(session, new ObjectHandle((uint)registryInfo.PublicKeyHandle));
        }

        /// <summary>
        /// Imza ayarlarindaki (HSM) anahtar tutuculari
        /// </summary>
        public void FindSignatureObjects(Session session, NSignatureSettings signatureSettings)
        {
            AddPrivateKey(session, new ObjectHandle((uint)signatureSettings.PrivateKeyHandle));
            AddPublicKey(session, new ObjectHandle((uint)signatureSettings.PublicKeyHandle));
        }

        private void AddPrivateKey(Session session, ObjectHandle handle)
        {
            List<ObjectAttribute> values = session.GetAttributeValue(handle, new List<CKA> { CKA.CKA_LABEL, CKA.CKA_MODULUS, CKA.CKA_PUBLIC_EXPONENT });
            PrivateKeys.Add(new NPrivateKey
            {
                HandleId = (int)handle.ObjectId,
                Label = values[0].GetValueAsString(),
                RsaParameters = new RSAParameters { Modulus = values[1].GetValueAsByteArray(), Exponent = values[2].GetValueAsByteArray() }
            });
        }

        private void AddPublicKey(Session session, ObjectHandle handle)
        {
            List<ObjectAttribute> values = session.GetAttributeValue(handle, new List<CKA> { CKA.CKA_LABEL, CKA.CKA_MODULUS, CKA.CKA_PUBLIC_EXPONENT });
            PublicKeys.Add(new NPublicKey
            {
                HandleId = (int)handle.ObjectId,
                Label = values[0].GetValueAsString(),
                RsaParameters = new RSAParameters { Modulus = values[1].GetValueAsByteArray(), Exponent = values[2].GetValueAsByteArray() }
            });
        }
    }
}
