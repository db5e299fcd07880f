namespace Dorlevel.Framework.SsoService.SsoContracts.DTO.Updater
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// Elements take the property names as written. UpdaterApplications holds base-typed items, and
    /// a subclass instance serializes only when it is registered as a known type.
    /// </summary>
    [DataContract()]
    [ComVisible(false)]
    public class SsoUpdaterDTO
    {
        /// <summary>
        /// Udater.Locaation
        /// </summary>
        [DataMember()]
        public string UpdaterAddress { get; set; }

        /// <summary>
        /// Updater üzerindeki applikasyonlar
        /// </summary>
        [DataMember()]
        public List<SsoUpdaterApplicationDTO> UpdaterApplications { get; set; }

        /// <summary>
        /// UpdaterId
        /// </summary>
        [DataMember()]
        public string UpdaterId { get; set; }
    }
}
