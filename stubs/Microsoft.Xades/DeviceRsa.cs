// Stand-in for Microsoft.Xades' device signing: an RSA key whose private operation is done by the PKCS#11 session (EFaturaContracts.Pkcs.Session.Sign, CKM_RSA_PKCS over the DigestInfo).
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using EFaturaContracts.Native;
using EFaturaContracts.Pkcs;

namespace Microsoft.Xades
{
    internal class DeviceRsa : RSA
    {
        private static readonly byte[] Sha1Prefix = { 0x30, 0x21, 0x30, 0x09, 0x06, 0x05, 0x2b, 0x0e, 0x03, 0x02, 0x1a, 0x05, 0x00, 0x04, 0x14 };
        private static readonly byte[] Sha256Prefix = { 0x30, 0x31, 0x30, 0x0d, 0x06, 0x09, 0x60, 0x86, 0x48, 0x01, 0x65, 0x03, 0x04, 0x02, 0x01, 0x05, 0x00, 0x04, 0x20 };
        private static readonly byte[] Sha512Prefix = { 0x30, 0x51, 0x30, 0x0d, 0x06, 0x09, 0x60, 0x86, 0x48, 0x01, 0x65, 0x03, 0x04, 0x02, 0x03, 0x05, 0x00, 0x04, 0x40 };

        private readonly Session _session;
        private readonly ObjectHandle _privateKey;
        private readonly RSAParameters _publicKey;

        public DeviceRsa(Session session, uint privateKeyHandle, uint publicKeyHandle)
        {
            _session = session;
            _privateKey = new ObjectHandle(privateKeyHandle);
            List<ObjectAttribute> values = session.GetAttributeValue(new ObjectHandle(publicKeyHandle), new List<CKA> { CKA.CKA_MODULUS, CKA.CKA_PUBLIC_EXPONENT });
            _publicKey = new RSAParameters { Modulus = values[0].GetValueAsByteArray(), Exponent = values[1].GetValueAsByteArray() };
            KeySizeValue = _publicKey.Modulus.Length * 8;
            LegalKeySizesValue = new[] { new KeySizes(KeySizeValue, KeySizeValue, 0) };
        }

        public override string SignatureAlgorithm { get { return "RSA"; } }

        public override string KeyExchangeAlgorithm { get { return null; } }

        public override RSAParameters ExportParameters(bool includePrivateParameters)
        {
            if (includePrivateParameters)
                throw new CryptographicException("The private key stays on the device.");
            return _publicKey;
        }

        public override void ImportParameters(RSAParameters parameters)
        {
            throw new NotSupportedException();
        }

        public override byte[] SignHash(byte[] hash, HashAlgorithmName hashAlgorithm, RSASignaturePadding padding)
        {
            byte[] prefix = hashAlgorithm == HashAlgorithmName.SHA1 ? Sha1Prefix
                : hashAlgorithm == HashAlgorithmName.SHA256 ? Sha256Prefix
                : hashAlgorithm == HashAlgorithmName.SHA512 ? Sha512Prefix
                : throw new CryptographicException("Unsupported hash algorithm " + hashAlgorithm.Name);
            var digestInfo = new byte[prefix.Length + hash.Length];
            Buffer.BlockCopy(prefix, 0, digestInfo, 0, prefix.Length);
            Buffer.BlockCopy(hash, 0, digestInfo, prefix.Length, hash.Length);
            return _session.Sign(new Mechanism(CKM.CKM_RSA_PKCS), _privateKey, digestInfo);
        }

        // the raw private operation on a PKCS#1 v1.5 signature block (00 01 FF..FF 00 DigestInfo): the device pads the DigestInfo itself
        public override byte[] DecryptValue(byte[] rgb)
        {
            int index = 0;
            while (index < rgb.Length && rgb[index] == 0) index++;
            if (index >= rgb.Length || rgb[index] != 1)
                throw new CryptographicException("Only PKCS#1 v1.5 signature blocks are signed by the device.");
            index++;
            while (index < rgb.Length && rgb[index] == 0xFF) index++;
            if (index >= rgb.Length || rgb[index] != 0)
                throw new CryptographicException("Only PKCS#1 v1.5 signature blocks are signed by the device.");
            index++;
            var digestInfo = new byte[rgb.Length - index];
            Buffer.BlockCopy(rgb, index, digestInfo, 0, digestInfo.Length);
            return _session.Sign(new Mechanism(CKM.CKM_RSA_PKCS), _privateKey, digestInfo);
        }

        public override byte[] EncryptValue(byte[] rgb)
        {
            throw new NotSupportedException();
        }
    }
}
