using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using EFaturaContracts.Pkcs;

namespace EFaturaContracts
{
    /// <summary>
    /// EFaturaConsole'un stdout'a yazdigi nesnelerin ikili bicime cevrilmesi ve geri okunmasi
    /// </summary>
    [ComVisible(false)]
    public static class Helpers
    {
        public static byte[] ObjectToByteArray(object obj)
        {
            if (obj == null)
                return new byte[0];

            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, obj);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Kartı takılı slotlar içinden istenen numaralı slot; yoksa null
        /// </summary>
        public static Slot GetUsableSlot(NPkcs11 pkcs11, uint slotId)
        {
            foreach (Slot slot in pkcs11.GetSlotList(true))
            {
                if (slot.SlotId == slotId)
                    return slot;
            }

            return null;
        }

        /// <summary>
        /// Uzak masaustu (terminal server) oturumunda mi calisiliyor
        /// </summary>
        public static bool IsRemoteSession()
        {
            return System.Windows.Forms.SystemInformation.TerminalServerSession;
        }

        /// <summary>
        /// Uzak masaustu oturumunda baglanan bilgisayarin adi (CLIENTNAME), yoksa bu bilgisayarin adi
        /// </summary>
        public static string GetComputerName()
        {
            string clientName = Environment.GetEnvironmentVariable("CLIENTNAME");
            return string.IsNullOrEmpty(clientName) ? Environment.MachineName : clientName;
        }

        public static object ByteArrayToObject(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
                return null;

            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream(bytes))
            {
                return formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// Yerel (unmanaged) DLL 64 bit mi: PE basligindaki makine tipinden (AMD64/IA64: true, I386: false); PE dosyasi degilse null
        /// </summary>
        public static bool? UnmanagedDllIs64Bit(string dllPath)
        {
            using (var stream = new FileStream(dllPath, FileMode.Open, FileAccess.Read))
            using (var reader = new BinaryReader(stream))
            {
                if (stream.Length < 0x40)
                    return null;
                stream.Seek(0x3c, SeekOrigin.Begin);
                int peOffset = reader.ReadInt32();
                if (peOffset < 0 || peOffset + 6 > stream.Length)
                    return null;
                stream.Seek(peOffset, SeekOrigin.Begin);
                if (reader.ReadUInt32() != 0x00004550) // "PE\0\0"
                    return null;
                switch (reader.ReadUInt16())
                {
                    case 0x8664:
                    case 0x0200:
                        return true;
                    case 0x014c:
                        return false;
                    default:
                        return null;
                }
            }
        }
    }
}
