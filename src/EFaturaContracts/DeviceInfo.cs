/*
 * Reads a PKCS#11 module and its token slots through NPkcs11, and signs data with a token's
 * private key. The constructors fill Library and Slots from one of three sources: a library path
 * with an optional PIN, settings read under a registry key, or NSignatureSettings. The last two
 * pick a single slot through Helpers.GetUsableSlot. Signature objects are read only after logging
 * in as the user, and sessions log out after use. SignDataBytes wraps the input in a SHA-256
 * DigestInfo and signs it with CKM_RSA_PKCS, which yields a PKCS#1 v1.5 RSA signature.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using EFaturaContracts.Exceptions;
using EFaturaContracts.Native;
using EFaturaContracts.Pkcs;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Nist;
using Org.BouncyCastle.Asn1.X509;

namespace EFaturaContracts
{
    [Serializable]
    [ComVisible(false)]
    public class DeviceInfo
    {
        #region Properties

        public NLibrary Library { get; set; }

        public List<NSlot> Slots { get; set; }

        #endregion

        /// <summary>
        /// A missing library file throws ProviderDllNotFoundException before the module is loaded.
        /// </summary>
        public DeviceInfo(string libraryPath, string password)
        {
            Slots = new List<NSlot>();

            if (!File.Exists(libraryPath))
                throw new ProviderDllNotFoundException();

            #region DLL'e ait bilgiler alınıyor

            NPkcs11 pkcs11 = new NPkcs11(libraryPath);
            LibraryInfo libraryInfo = pkcs11.GetInfo();

            // NUL characters are stripped from both ends of the module's fixed-width text fields;
            // other padding, such as spaces, is kept.
            Library = new NLibrary()
            {
                Description = libraryInfo.LibraryDescription.Trim("\0".ToCharArray()),
                Manufacturer = libraryInfo.ManufacturerId.Trim("\0".ToCharArray()),
                Path = libraryPath,
                Pkcs11Version = libraryInfo.CryptokiVersion.Trim("\0".ToCharArray()),
                Version = libraryInfo.LibraryVersion.Trim("\0".ToCharArray())
            };

            #endregion

            #region Kullanılabilir Slotlar Taranıyor

            List<Slot> slots = pkcs11.GetSlotList(true);
            foreach (Slot slot in slots)
            {
                SlotInfo slotInfo = slot.GetSlotInfo();
                // Slots whose description contains either of two fixed names, ignoring case, are
                // skipped entirely and never appear in Slots.
                if (slotInfo.SlotDescription.Trim("\0".ToCharArray()).IndexOf("Aladdin", StringComparison.InvariantCultureIgnoreCase) > -1
                    || slotInfo.SlotDescription.Trim("\0".ToCharArray()).IndexOf("Windows Hello", StringComparison.InvariantCultureIgnoreCase) > -1)
                    continue;
                TokenInfo tokenInfo = slot.GetTokenInfo();
                NSlot newSlot = new NSlot()
                {
                    SlotId = (int) slotInfo.SlotId,
                    SlotDescription = slotInfo.SlotDescription.Trim("\0".ToCharArray()),
                    Token = new NToken()
                    {
                        Label = tokenInfo.Label.Trim("\0".ToCharArray()),
                        Manufacturer = tokenInfo.ManufacturerId.Trim("\0".ToCharArray()),
                        Model = tokenInfo.Model.Trim("\0".ToCharArray())
                    }
                };

                // Without a password, the slot and token are listed but no session is opened, so
                // no signature objects are read. A wrong password makes Login throw, and the whole
                // constructor fails.
                if (!string.IsNullOrEmpty(password))
                {

                    #region Sertifikalar Aranıyor

                    Session session = slot.OpenSession(false);
                    session.Login(CKU.CKU_USER, password);
                    newSlot.FindSignatureObjects(session);
                    session.Logout();

                    #endregion
                }
                Slots.Add(newSlot);
            }

            #endregion
        }

        /// <summary>
        /// The library path, slot id and password all come from the registry entry, and a missing
        /// usable slot throws DeviceNotFoundException. Unlike the path constructor, this one reads
        /// no token details and adds only one slot.
        /// </summary>
        public DeviceInfo(string registryKey)
        {
            NEFaturaRegistryInfo eFaturaRegistryInfo = NRegistry.GetEFaturaRegistryInfo(registryKey);

            Slots = new List<NSlot>();

            if (!File.Exists(eFaturaRegistryInfo.LibraryPath))
                throw new ProviderDllNotFoundException();

            using (NPkcs11 pkcs11 = new NPkcs11(eFaturaRegistryInfo.LibraryPath))
            {
                #region Kullanılacak Slot Aranıyor

                Slot slot = Helpers.GetUsableSlot(pkcs11, (uint)eFaturaRegistryInfo.SlotId);
                if (slot == null)
                    throw new DeviceNotFoundException();

                #endregion

                #region Bilgiler Alınıyor

                SlotInfo slotInfo = slot.GetSlotInfo();

                NSlot newSlot = new NSlot()
                {
                    SlotId = (int) slotInfo.SlotId,
                    SlotDescription = slotInfo.SlotDescription.Trim("\0".ToCharArray())
                };

                #endregion

                using (Session session = slot.OpenSession(false))
                {
                    session.Login(CKU.CKU_USER, eFaturaRegistryInfo.Password);
                    // This overload of FindSignatureObjects also receives the registry settings.
                    newSlot.FindSignatureObjects(session, eFaturaRegistryInfo);
                    session.Logout();
                }

                Slots.Add(newSlot);
            }
        }

        /// <summary>
        /// Follows the same flow as the registry constructor, with every value taken from the given
        /// settings.
        /// </summary>
        public DeviceInfo(NSignatureSettings signatureSettings)
        {
            Slots = new List<NSlot>();

            if (!File.Exists(signatureSettings.LibraryPath))
                throw new ProviderDllNotFoundException();

            NPkcs11 pkcs11 = new NPkcs11(signatureSettings.LibraryPath);

            Slot slot = Helpers.GetUsableSlot(pkcs11, (uint)signatureSettings.SlotId);
            if (slot == null)
                throw new DeviceNotFoundException();

            SlotInfo slotInfo = slot.GetSlotInfo();

            NSlot newSlot = new NSlot()
            {
                SlotId = (int)slotInfo.SlotId,
                SlotDescription = slotInfo.SlotDescription.Trim("\0".ToCharArray())
            };

            using (Session session = slot.OpenSession(false))
            {
                session.Login(CKU.CKU_USER, signatureSettings.Password);
                newSlot.FindSignatureObjects(session, signatureSettings);
                session.Logout();
            }

            Slots.Add(newSlot);
        }

        public DeviceInfo()
        {
        }

        /// <summary>
        /// Loads only the module's own information. Any failure, including a missing or invalid
        /// path, returns null instead of throwing.
        /// </summary>
        public static NLibrary GetLibraryInfo(string path)
        {
            try
            {
                using (NPkcs11 pkcs11 = new NPkcs11(path))
                {
                    LibraryInfo libraryInfo = pkcs11.GetInfo();

                    NLibrary library = new NLibrary()
                    {
                        Description = libraryInfo.LibraryDescription.Trim("\0".ToCharArray()),
                        Manufacturer = libraryInfo.ManufacturerId.Trim("\0".ToCharArray()),
                        Path = path,
                        Pkcs11Version = libraryInfo.CryptokiVersion.Trim("\0".ToCharArray()),
                        Version = libraryInfo.LibraryVersion.Trim("\0".ToCharArray())
                    };

                    return library;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The input is used as the digest itself and is not hashed here, so it must already be the
        /// 32-byte SHA-256 value of the data. The DigestInfo adds the algorithm identifier, and the
        /// token applies PKCS#1 v1.5 padding and the RSA operation.
        /// </summary>
        public static byte[] SignDataBytes(byte[] toBeSignedBytes, string registryKey)
        {
            NEFaturaRegistryInfo eFaturaRegistryInfo = NRegistry.GetEFaturaRegistryInfo(registryKey);

            byte[] signedbytes;
            using (NPkcs11 pkcs11 = new NPkcs11(eFaturaRegistryInfo.LibraryPath))
            {
                Slot slot = Helpers.GetUsableSlot(pkcs11, (uint)eFaturaRegistryInfo.SlotId);
                if (slot == null)
                    throw new DeviceNotFoundException();

                using (Session session = slot.OpenSession(false))
                {
                    session.Login(CKU.CKU_USER, eFaturaRegistryInfo.Password);

                    Mechanism mechanism = new Mechanism(CKM.CKM_RSA_PKCS);
                    // The private key is addressed directly by the handle number saved in the
                    // registry entry.
                    ObjectHandle privateKeyHandle = new ObjectHandle((uint)eFaturaRegistryInfo.PrivateKeyHandle);
                    
                    AlgorithmIdentifier algId = new AlgorithmIdentifier(NistObjectIdentifiers.IdSha256, DerNull.Instance);
                    DigestInfo digestInfo = new DigestInfo(algId, toBeSignedBytes);
                    // Despite its name, this holds the DER-encoded DigestInfo (algorithm
                    // identifier plus digest), which is what CKM_RSA_PKCS signs.
                    byte[] hash = digestInfo.GetDerEncoded();
                    signedbytes = session.Sign(mechanism, privateKeyHandle, hash);
                    session.Logout();
                }
            }
            return signedbytes;
        }

        /// <summary>
        /// Signs the same way as the registry overload, with library, slot, password and key handle
        /// taken from the given settings.
        /// </summary>
        public static byte[] SignDataBytes(byte[] toBeSignedBytes, NSignatureSettings signatureSettings)
        {
            using (NPkcs11 pkcs11 = new NPkcs11(signatureSettings.LibraryPath))
            {
                Slot slot = Helpers.GetUsableSlot(pkcs11, (uint) signatureSettings.SlotId);
                if (slot == null)
                    throw new DeviceNotFoundException();

                using (Session session = slot.OpenSession(false))
                {
                    session.Login(CKU.CKU_USER, signatureSettings.Password);
                    List<ObjectAttribute> searchTemplates = new List<ObjectAttribute> { new ObjectAttribute(17u, (uint)signatureSettings.PrivateKeyHandle) };

                    List<ObjectHandle> keyList = session.FindAllObjects(searchTemplates);
                    Mechanism mechanism = new Mechanism(CKM.CKM_RSA_PKCS);
                    ObjectHandle privateKeyHandle = new ObjectHandle((uint)signatureSettings.PrivateKeyHandle);
                    AlgorithmIdentifier algId = new AlgorithmIdentifier(NistObjectIdentifiers.IdSha256, DerNull.Instance);
                    DigestInfo digestInfo = new DigestInfo(algId, toBeSignedBytes);
                    byte[] hash = digestInfo.GetDerEncoded();
                    byte[] signedbytes = session.Sign(mechanism, privateKeyHandle, hash);
                    session.Logout();
                    return signedbytes;
                }
            }
        }

        /// <summary>
        /// Opens the given library, logs into the chosen slot with the password and returns that
        /// slot with its signature objects. If there is no usable slot, it throws
        /// DeviceNotFoundException.
        /// </summary>
        public static NSlot GetSlotInfo(string path, string password, int slotId)
        {
            NPkcs11 pkcs11 = new NPkcs11(path);

            Slot slot = Helpers.GetUsableSlot(pkcs11, (uint)slotId);
            if (slot == null)
                throw new DeviceNotFoundException();

            SlotInfo slotInfo = slot.GetSlotInfo();

            NSlot newSlot = new NSlot()
            {
                SlotId = (int) slotInfo.SlotId,
                SlotDescription = slotInfo.SlotDescription.Trim("\0".ToCharArray())
            };

            using (Session session = slot.OpenSession(false))
            {
                #region Sertifikalar Aranıyor

                session.Login(CKU.CKU_USER, password);
                newSlot.FindSignatureObjects(session);
                session.Logout();

                #endregion
            }
            pkcs11 = null;
            return newSlot;
        }
    }
}
