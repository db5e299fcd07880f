using Dorlevel.Framework.Persister.Database.Context;
using Dorlevel.HR.Entity.User;
using Dorlevel.HR.Lib;
using ManagedBridge.HR;

namespace Dorlevel.HR.DataAccess.Bridge
{
    public class HRManagedBridgeImp
    {
        public static void UpdateNetSession(LogonDetail logonDetail)
        {
            string processId = logonDetail.CreateProcessId();

            // Set before the bridge is built so the database context and the bridge parameters
            // share one process id.
            NetContext.Database.SetProcessId(processId);

            HRBridge bridge = new HRBridge(new HRBridgeParameters { EntityId = logonDetail.CompanyId, ProcessId = processId, SsoUserId = logonDetail.SsoUserId }, false);
            bridge.UpdateNetSessionForDebugging();
        }

        public static void UpdateNetSession(LogonDetail logonDetail, string userName)
        {
            string processId = logonDetail.CreateProcessId();

            NetContext.Database.SetProcessId(processId);

            // The user is found by name in HRCustomBridge, so SsoUserId is not used for lookup.
            var parameters = new HRBridgeParameters { EntityId = logonDetail.CompanyId, ProcessId = processId, SsoUserId = -1 };

            HRCustomBridge bridge = new HRCustomBridge(parameters, false, userName);
            bridge.UpdateNetSession();
        }
    }
}
