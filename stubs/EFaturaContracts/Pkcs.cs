// Stand-in for EFaturaContracts.Pkcs (the PKCS#11 wrapper over a smart card / HSM driver; a device): the "library" path names a PKCS#12 file that plays a token in slot 0, its password is the PIN; certificates and RSA keys become token objects, signing is RSA PKCS#1 v1.5.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using EFaturaContracts.Exceptions;
using EFaturaContracts.Native;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Nist;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;

namespace EFaturaContracts.Pkcs
{
    public class LibraryInfo
    {
        public string CryptokiVersion { get; internal set; }
        public string ManufacturerId { get; internal set; }
        public string LibraryDescription { get; internal set; }
        public string LibraryVersion { get; internal set; }
    }

    public class SlotInfo
    {
        public uint SlotId { get; internal set; }
        public string SlotDescription { get; internal set; }
        public string ManufacturerId { get; internal set; }
    }

    public class TokenInfo
    {
        public string Label { get; internal set; }
        public string ManufacturerId { get; internal set; }
        public string Model { get; internal set; }
        public string SerialNumber { get; internal set; }
    }

    public class ObjectHandle
    {
        public ObjectHandle(uint objectId)
        {
            ObjectId = objectId;
        }

        public uint ObjectId { get; private set; }
    }

    public class Mechanism
    {
        public Mechanism(CKM type)
        {
            Type = (uint)type;
        }

        public Mechanism(uint type)
        {
            Type = type;
        }

        public uint Type { get; private set; }
    }

    public class ObjectAttribute
    {
        private readonly byte[] _value;

        public ObjectAttribute(uint type, byte[] value)
        {
            Type = type;
            _value = value;
        }

        public ObjectAttribute(CKA type, byte[] value) : this((uint)type, value) { }

        public ObjectAttribute(uint type, uint value) : this(type, BitConverter.GetBytes(value)) { }

        public ObjectAttribute(CKA type, uint value) : this((uint)type, value) { }

        public ObjectAttribute(CKA type, CKO value) : this((uint)type, (uint)value) { }

        public ObjectAttribute(uint type, string value) : this(type, value == null ? null : Encoding.UTF8.GetBytes(value)) { }

        public ObjectAttribute(CKA type, string value) : this((uint)type, value) { }

        public uint Type { get; private set; }

        public byte[] GetValueAsByteArray()
        {
            return _value;
        }

        public string GetValueAsString()
        {
            return _value == null ? null : Encoding.UTF8.GetString(_value);
        }

        internal bool SameValue(ObjectAttribute other)
        {
            return other != null && other._value != null && _value != null && _value.SequenceEqual(other._value);
        }
    }

    public class NPkcs11 : IDisposable
    {
        private readonly string _libraryPath;
        private readonly byte[] _tokenFile;
        private bool _disposed;

        public NPkcs11(string libraryPath)
        {
            _libraryPath = libraryPath;
            if (string.IsNullOrEmpty(libraryPath) || !File.Exists(libraryPath))
                throw new Pkcs11Exception("C_Initialize", CKR.CKR_GENERAL_ERROR);

            _tokenFile = File.ReadAllBytes(libraryPath);
            try
            {
                // the outer PKCS#12 structure reads without the PIN; anything else is no token this stand-in drives
                Pfx.GetInstance(Asn1Object.FromByteArray(_tokenFile));
            }
            catch (Exception)
            {
                throw new Pkcs11Exception("C_Initialize", CKR.CKR_GENERAL_ERROR);
            }
        }

        internal string LibraryPath { get { return _libraryPath; } }

        internal byte[] TokenFile { get { CheckInitialized(); return _tokenFile; } }

        public LibraryInfo GetInfo()
        {
            CheckInitialized();
            return new LibraryInfo
            {
                CryptokiVersion = "2.20",
                ManufacturerId = "Dorlevel stand-in",
                LibraryDescription = "PKCS#11 device stand-in (PKCS#12 token)",
                LibraryVersion = "1.0"
            };
        }

        public List<Slot> GetSlotList(bool tokenPresent)
        {
            CheckInitialized();
            return new List<Slot> { new Slot(this, 0) };
        }

        internal void CheckInitialized()
        {
            if (_disposed)
                throw new Pkcs11Exception("C_GetFunctionList", CKR.CKR_CRYPTOKI_NOT_INITIALIZED);
        }

        public void Dispose()
        {
            _disposed = true;
        }
    }

    public class Slot
    {
        private readonly NPkcs11 _pkcs11;

        internal Slot(NPkcs11 pkcs11, uint slotId)
        {
            _pkcs11 = pkcs11;
            SlotId = slotId;
        }

        public uint SlotId { get; private set; }

        public SlotInfo GetSlotInfo()
        {
            _pkcs11.CheckInitialized();
            return new SlotInfo { SlotId = SlotId, SlotDescription = "Stand-in reader " + Path.GetFileName(_pkcs11.LibraryPath), ManufacturerId = "Dorlevel stand-in" };
        }

        public TokenInfo GetTokenInfo()
        {
            _pkcs11.CheckInitialized();
            return new TokenInfo
            {
                Label = Path.GetFileNameWithoutExtension(_pkcs11.LibraryPath),
                ManufacturerId = "Dorlevel stand-in",
                Model = "PKCS#12 file",
                SerialNumber = SlotId.ToString()
            };
        }

        public Session OpenSession(bool readOnly)
        {
            _pkcs11.CheckInitialized();
            return new Session(_pkcs11);
        }
    }

    public class Session : IDisposable
    {
        private class TokenObject
        {
            public uint Handle;
            public CKO Class;
            public Dictionary<uint, byte[]> Attributes = new Dictionary<uint, byte[]>();
            public RsaPrivateCrtKeyParameters PrivateKey;
        }

        private readonly NPkcs11 _pkcs11;
        private List<TokenObject> _objects;
        private bool _closed;

        internal Session(NPkcs11 pkcs11)
        {
            _pkcs11 = pkcs11;
        }

        public void Login(CKU userType, string pin)
        {
            CheckOpen("C_Login");
            if (userType != CKU.CKU_USER)
                throw new Pkcs11Exception("C_Login", CKR.CKR_USER_TYPE_INVALID);
            if (_objects != null)
                throw new Pkcs11Exception("C_Login", CKR.CKR_USER_ALREADY_LOGGED_IN);
            if (pin == null)
                throw new Pkcs11Exception("C_Login", CKR.CKR_PIN_INVALID);

            Pkcs12Store store;
            try
            {
                store = new Pkcs12StoreBuilder().Build();
                using (var stream = new MemoryStream(_pkcs11.TokenFile))
                    store.Load(stream, pin.ToCharArray());
            }
            catch (IOException)
            {
                throw new Pkcs11Exception("C_Login", CKR.CKR_PIN_INCORRECT);
            }

            var objects = new List<TokenObject>();
            uint index = 0;
            foreach (string alias in store.Aliases.Cast<string>().OrderBy(a => a, StringComparer.Ordinal))
            {
                if (!store.IsKeyEntry(alias))
                    continue;
                var key = store.GetKey(alias).Key as RsaPrivateCrtKeyParameters;
                var certificateEntry = store.GetCertificate(alias);
                if (key == null || certificateEntry == null)
                    continue;

                byte[] id = BitConverter.GetBytes(index);
                byte[] label = Encoding.UTF8.GetBytes(alias);
                byte[] modulus = key.Modulus.ToByteArrayUnsigned();
                byte[] exponent = key.PublicExponent.ToByteArrayUnsigned();

                var certificate = new TokenObject { Handle = index * 3 + 1, Class = CKO.CKO_CERTIFICATE };
                certificate.Attributes[(uint)CKA.CKA_VALUE] = certificateEntry.Certificate.GetEncoded();
                certificate.Attributes[(uint)CKA.CKA_SUBJECT] = certificateEntry.Certificate.SubjectDN.GetEncoded();
                certificate.Attributes[(uint)CKA.CKA_ISSUER] = certificateEntry.Certificate.IssuerDN.GetEncoded();
                certificate.Attributes[(uint)CKA.CKA_SERIAL_NUMBER] = certificateEntry.Certificate.SerialNumber.ToByteArray();

                var privateKey = new TokenObject { Handle = index * 3 + 2, Class = CKO.CKO_PRIVATE_KEY, PrivateKey = key };
                privateKey.Attributes[(uint)CKA.CKA_SIGN] = new byte[] { 1 };

                var publicKey = new TokenObject { Handle = index * 3 + 3, Class = CKO.CKO_PUBLIC_KEY };
                publicKey.Attributes[(uint)CKA.CKA_VERIFY] = new byte[] { 1 };

                foreach (var tokenObject in new[] { certificate, privateKey, publicKey })
                {
                    tokenObject.Attributes[(uint)CKA.CKA_CLASS] = BitConverter.GetBytes((uint)tokenObject.Class);
                    tokenObject.Attributes[(uint)CKA.CKA_LABEL] = label;
                    tokenObject.Attributes[(uint)CKA.CKA_ID] = id;
                    if (tokenObject.Class != CKO.CKO_CERTIFICATE)
                    {
                        tokenObject.Attributes[(uint)CKA.CKA_KEY_TYPE] = BitConverter.GetBytes((uint)CKK.CKK_RSA);
                        tokenObject.Attributes[(uint)CKA.CKA_MODULUS] = modulus;
                        tokenObject.Attributes[(uint)CKA.CKA_PUBLIC_EXPONENT] = exponent;
                    }
                    objects.Add(tokenObject);
                }
                index++;
            }
            _objects = objects;
        }

        public void Logout()
        {
            CheckOpen("C_Logout");
            if (_objects == null)
                throw new Pkcs11Exception("C_Logout", CKR.CKR_USER_NOT_LOGGED_IN);
            _objects = null;
        }

        public List<ObjectHandle> FindAllObjects(List<ObjectAttribute> attributes)
        {
            CheckOpen("C_FindObjectsInit");
            var found = new List<ObjectHandle>();
            if (_objects == null)
                return found; // the token keeps all its objects private: none is visible before the log-in
            foreach (var tokenObject in _objects)
            {
                bool matches = (attributes ?? new List<ObjectAttribute>()).All(a =>
                {
                    byte[] value;
                    return tokenObject.Attributes.TryGetValue(a.Type, out value) && a.SameValue(new ObjectAttribute(a.Type, value));
                });
                if (matches)
                    found.Add(new ObjectHandle(tokenObject.Handle));
            }
            return found;
        }

        public List<ObjectAttribute> GetAttributeValue(ObjectHandle objectHandle, List<CKA> attributes)
        {
            var tokenObject = Find("C_GetAttributeValue", objectHandle);
            var values = new List<ObjectAttribute>();
            foreach (CKA attribute in attributes)
            {
                byte[] value;
                tokenObject.Attributes.TryGetValue((uint)attribute, out value);
                values.Add(new ObjectAttribute(attribute, value));
            }
            return values;
        }

        public byte[] Sign(Mechanism mechanism, ObjectHandle keyHandle, byte[] data)
        {
            var tokenObject = Find("C_SignInit", keyHandle);
            if (tokenObject.PrivateKey == null)
                throw new Pkcs11Exception("C_SignInit", CKR.CKR_KEY_TYPE_INCONSISTENT);

            byte[] toBeSigned;
            switch ((CKM)mechanism.Type)
            {
                case CKM.CKM_RSA_PKCS:
                    toBeSigned = data;
                    break;
                case CKM.CKM_SHA256_RSA_PKCS:
                    toBeSigned = new DigestInfo(new AlgorithmIdentifier(NistObjectIdentifiers.IdSha256, DerNull.Instance), DigestUtilities.CalculateDigest("SHA-256", data)).GetDerEncoded();
                    break;
                case CKM.CKM_SHA1_RSA_PKCS:
                    toBeSigned = new DigestInfo(new AlgorithmIdentifier(OiwObjectIdentifiersSha1, DerNull.Instance), DigestUtilities.CalculateDigest("SHA-1", data)).GetDerEncoded();
                    break;
                default:
                    throw new Pkcs11Exception("C_SignInit", CKR.CKR_MECHANISM_INVALID);
            }

            var engine = new Pkcs1Encoding(new RsaBlindedEngine());
            engine.Init(true, tokenObject.PrivateKey);
            return engine.ProcessBlock(toBeSigned, 0, toBeSigned.Length);
        }

        private static readonly DerObjectIdentifier OiwObjectIdentifiersSha1 = new DerObjectIdentifier("1.3.14.3.2.26");

        private TokenObject Find(string method, ObjectHandle objectHandle)
        {
            CheckOpen(method);
            if (_objects == null)
                throw new Pkcs11Exception(method, CKR.CKR_USER_NOT_LOGGED_IN);
            var tokenObject = objectHandle == null ? null : _objects.FirstOrDefault(o => o.Handle == objectHandle.ObjectId);
            if (tokenObject == null)
                throw new Pkcs11Exception(method, CKR.CKR_OBJECT_HANDLE_INVALID);
            return tokenObject;
        }

        private void CheckOpen(string method)
        {
            _pkcs11.CheckInitialized();
            if (_closed)
                throw new Pkcs11Exception(method, CKR.CKR_SESSION_CLOSED);
        }

        public void Dispose()
        {
            _closed = true;
            _objects = null;
        }
    }
}
