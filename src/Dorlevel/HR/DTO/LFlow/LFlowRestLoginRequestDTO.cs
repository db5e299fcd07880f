using Dorlevel.HR.DTO.Enums;
using System.Security.AccessControl;
using System.Web;

namespace Dorlevel.HR.DTO.LFlow
{
    public class LFlowRestLoginRequestDTO : ILFlowDTO
    {

        /// <summary>
        /// The enum member defaults to its zero value when it is not set.
        /// </summary>
        public ExternalIdpProviderTypeEnum ExternalIdpProviderType { get; set; }
        public string Username { get; set; }

    }
}
