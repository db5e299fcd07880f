using System.Collections.Generic;

namespace Dorlevel.HR.Business.Integration
{
    public class RecruitIntegrationResult
    {
        /// <summary>
        /// Messages and Extras start empty, so callers can add to them without null checks, as the
        /// Messages initializer in the manager does.
        /// </summary>
        public RecruitIntegrationResult(RecruitIntegrationContext context)
        {
            Context = context;

            Messages = new List<string>();
            Extras = new Dictionary<string, string>();
        }

        public bool Status { get; set; }
        public List<string> Messages { get; set; }
        public string ExceptionMessage { get; set; }
        public Dictionary<string, string> Extras { get; set; }

        public RecruitIntegrationContext Context { get; private set; }
    }
}
