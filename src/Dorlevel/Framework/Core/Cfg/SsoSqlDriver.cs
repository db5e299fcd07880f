using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Persister.Hibernate.Provider;

namespace Dorlevel.Framework.Core.Cfg
{
    public class SsoSqlDriver : DorlevelSqlProvider
    {
        public override string GetProcessId()
        {
            var ProcessId = base.GetProcessId();
            var mSSOUserId = LogonDetailBase.Current().SsoUserId;

            // Combines both values as "process%user", e.g. "abc%42", or "%42" when the process id
            // is null.
            if (!string.IsNullOrWhiteSpace(ProcessId) || (mSSOUserId > 0))
                return string.Format("{0}%{1}", ProcessId ?? string.Empty, mSSOUserId.ToString());

            return ProcessId;
        }
    }
}
