using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO.Updater
{
    [DataContract()]
    [ComVisible(false)]
    public class SsoWinServiceApplicationDTO: SsoUpdaterApplicationDTO
    {
        /// <summary>
        /// No Name is given, so the element is "ServiceName", and renaming the property changes the
        /// wire.
        /// </summary>
        [DataMember()]
        public string ServiceName { get; set; }
    }
}
