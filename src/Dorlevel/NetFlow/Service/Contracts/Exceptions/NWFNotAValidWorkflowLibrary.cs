using System;
namespace Dorlevel.NetFlow.Service.Contracts.Exceptions
{
   /// <summary>
   /// Akışlara özel kütüphanede gerekli attrbute'lar yoksa veri olarak işlenemiyoz
   /// </summary>
    public class NWFNotAValidWorkflowLibrary : Exception
    {
        /// <summary>
        /// The given path and name appear at the start of the message.
        /// </summary>
        public NWFNotAValidWorkflowLibrary(string asmPathAndName) : base($"{asmPathAndName} dosyası, Dorlevel Akış Sistemi için geçerli bir kütüphane değil") { }
    }
}
