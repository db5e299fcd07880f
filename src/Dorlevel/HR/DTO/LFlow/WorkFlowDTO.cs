using Dorlevel.HR.DTO.Enums;
using System.Security.AccessControl;
using System.Web;

namespace Dorlevel.HR.DTO.LFlow
{
    public class WorkFlowDTO : AccessTokenResultDTO
    {

        public string ApprovalStatus { get; set; }
        public string InstanceID { get; set; }
        public string CurrentProductType { get; set; }

        public string ResumeUrl { get; set; }
        /// <summary>
        /// Declares its own AccessToken, separate from the one on LFlowAccessTokenResultDTO.
        /// </summary>
        public string AccessToken { get; set; }

    }
}
