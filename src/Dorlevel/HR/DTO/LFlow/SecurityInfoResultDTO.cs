using Dorlevel.HR.DTO.Enums;
using Newtonsoft.Json;
using System.Web;

namespace Dorlevel.HR.DTO.LFlow
{
    public class SecurityInfoResultDTO : AccessTokenResultDTO
    {
        /// <summary>
        /// Adds only RegistrationStatus to the shared call status members.
        /// </summary>
        public string RegistrationStatus { get; set; }
    }
}
