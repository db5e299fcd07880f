using System;

namespace Dorlevel.NetFlow.Service.Contracts.Exceptions
{
    /// <summary>
    /// Workflow sisteminde çalışmak için firmada NetFlow adında bir paketin lisanslı olması gerekiyor. 
    ///   Lisans bilgisi alınamadığı takdirde bu Exception fırlatılır.
    /// </summary>
    public class NWFNetFlowLicenseNotFound : Exception
    {
        /// <summary>
        /// The message is fixed and carries no company or package detail.
        /// </summary>
        public NWFNetFlowLicenseNotFound() : base("NetFlow paketi için lisans bilgisine ulaşılamadı.") { }
    }
}
