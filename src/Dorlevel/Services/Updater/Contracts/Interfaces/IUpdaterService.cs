using System.ServiceModel;
using Dorlevel.Framework.Service;
using Dorlevel.Services.Updater.Contracts.Request;
using Dorlevel.Services.Updater.Contracts.Response;

namespace Dorlevel.Services.Updater.Contracts.Interfaces
{
    [ServiceContract]
    public interface IUpdaterService
    {
        [OperationContract]
        NServiceCallResult Ping();

        [OperationContract]
        GetServiceIdResponse GetServiceId();

        [OperationContract]
        NServiceCallResult RegisterApplication(RegisterApplicationRequest request);

        /// <summary>
        /// Unregistering reuses the registration request, so a full application DTO is sent.
        /// </summary>
        [OperationContract]
        NServiceCallResult UnRegisterApplication(RegisterApplicationRequest request);

        /// <summary>
        /// Stop, start, restart and single refresh identify the application only by AppId and
        /// SubAppId.
        /// </summary>
        [OperationContract]
        ApplicationOperationResponse StopApplication(ApplicationOperationRequest request);

        [OperationContract]
        ApplicationOperationResponse StartApplication(ApplicationOperationRequest request);

        [OperationContract]
        ApplicationOperationResponse RestartApplication(ApplicationOperationRequest request);

        [OperationContract]
        RefreshApplicationResponse RefreshApplication(ApplicationOperationRequest request);

        [OperationContract]
        RefreshApplicationsResponse RefreshApplications();

        /// <summary>
        /// This takes a registration request but returns a refresh response carrying the
        /// application.
        /// </summary>
        [OperationContract]
        RefreshApplicationResponse UpdateApplication(RegisterApplicationRequest request);
    }
}
