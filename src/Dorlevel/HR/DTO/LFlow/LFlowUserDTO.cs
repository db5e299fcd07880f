using Dorlevel.HR.DTO.Enums;
using System.Security.AccessControl;
using System.Web;

namespace Dorlevel.HR.DTO.LFlow
{
    public class LFlowUserDTO : AccessTokenResultDTO
    {

        /// <summary>
        /// Adds only UserId to the shared call status members.
        /// </summary>
        public string UserId { get; set; }
    }
}
