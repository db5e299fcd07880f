using System.Collections.Generic;

namespace Dorlevel.HR.Business.Integration
{
    /// <summary>
    /// Input for one integration call. For syncing, the manager fills in the credentials and
    /// RecruitAccountId.
    /// </summary>
    public class RecruitIntegrationContext
    {
        public bool IsConnectedBefore { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int RecruitAccountId { get; set; }
        public int CompanyId { get; set; }

        public Dictionary<string,string> Extras { get; set; }
    }
}
