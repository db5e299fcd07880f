using System;
using System.ServiceModel;
using Dorlevel.Framework.SsoService.SsoContracts.Request;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Framework.SsoService.SsoContracts.Response.Updater;

namespace Dorlevel.Framework.SsoService.SsoContracts.Interfaces
{
    /// <summary>
    /// The contract name on the wire is "ISsoServiceImpl", not this interface's name, so it must
    /// equal the service's contract name for calls to match.
    /// </summary>
    [ServiceContract(Name = "ISsoServiceImpl")]
    public interface ISsoServiceAsyncImpl
    {
        /// <summary>
        /// WCF maps each Begin/End pair to one operation named without the prefix. The End method
        /// carries no attribute and is paired by name.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdateLastActivity(UpdateLastActivityRequest request, AsyncCallback callback, object asyncState);
        UpdateLastActivityResponse EndUpdateLastActivity(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRefreshUpdatersApplications(AsyncCallback callback, object asyncState);
        RefreshUpdatersApplicationsResponse EndRefreshUpdatersApplications(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetAppSettings(GetAppSettingsRequest request, AsyncCallback callback, object asyncState);
        GetAppSettingsResponse EndGetAppSettings(IAsyncResult result);
    }
}
