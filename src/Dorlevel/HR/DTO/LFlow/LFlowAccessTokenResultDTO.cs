using Dorlevel.HR.DTO.Enums;
using Newtonsoft.Json;
using System.Web;

namespace Dorlevel.HR.DTO.LFlow
{
    public class LFlowAccessTokenResultDTO : AccessTokenResultDTO
    {
        /// <summary>
        /// Adds only the token to the shared call status members.
        /// </summary>
        public string AccessToken { get; set; }


    }
}
