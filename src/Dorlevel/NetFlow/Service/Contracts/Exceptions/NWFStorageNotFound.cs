using System;
namespace Dorlevel.NetFlow.Service.Contracts.Exceptions
{
    /// <summary>
    /// Akış tanımına erişim için akış tanımının ID'si gereklidir. Eğer erişim metodu çağırısıda  
    ///   belirtilen tanım bulunmuyorsa bu hata fırlatılır.
    /// </summary>
    public class NWFStorageNotFound : Exception
    {
        /// <summary>
        /// The message carries the storage id that was asked for.
        /// </summary>
        public NWFStorageNotFound(int storageId) : base($"{storageId} nolu akış içeriği bulunamadı") { }
    }
}
