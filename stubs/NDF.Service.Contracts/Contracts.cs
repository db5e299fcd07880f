// Stand-in for NDF.Service.Contracts (the NDF online-forms product's WCF contracts, not served by NuGet): the project list that the HR site's NDF page and NDFHelper ask for.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using NDF.Service.Contracts.DTO;
using NDF.Service.Contracts.Services;
using NDF.Service.Contracts.Services.Request;
using NDF.Service.Contracts.Services.Response;
using NDF.Service.Contracts.Types.Enums;

namespace NDF.Service.Contracts.Types.Enums
{
    [DataContract]
    public enum NDFTemplateType
    {
        [EnumMember] Designer = 0,
        [EnumMember] Web = 1
    }

    [DataContract]
    public enum ResultCodes
    {
        [EnumMember] Success = 0,
        [EnumMember] GeneralError = 1
    }
}

namespace NDF.Service.Contracts.DTO
{
    /// <summary>A page of a form project's menu.</summary>
    [DataContract]
    public class MenuPageDTO
    {
        [DataMember] public int Id { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string Url { get; set; }
    }

    /// <summary>An NDF form project and its menu pages.</summary>
    [DataContract]
    public class ProjectDTO
    {
        public ProjectDTO() { Menu = new List<MenuPageDTO>(); }

        [DataMember] public int Id { get; set; }
        [DataMember] public string Code { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public List<MenuPageDTO> Menu { get; set; }
    }
}

namespace NDF.Service.Contracts.Services.Request
{
    [DataContract]
    public class GetProjectListRequest
    {
        [DataMember] public NDFTemplateType TemplateType { get; set; }
    }
}

namespace NDF.Service.Contracts.Services.Response
{
    [DataContract]
    public class GetProjectListResponse
    {
        public GetProjectListResponse() { Projects = new ProjectDTO[0]; }

        [DataMember] public ResultCodes ResultCode { get; set; }
        [DataMember] public string ResultMessage { get; set; }
        [DataMember] public ProjectDTO[] Projects { get; set; }
    }
}

namespace NDF.Service.Contracts.Services
{
    [ServiceContract]
    public interface INDFManagementService
    {
        [OperationContract]
        GetProjectListResponse GetProjectListWithMenu(GetProjectListRequest request);
    }
}

namespace NDF.Service.Contracts.Proxy
{
    /// <summary>Calls the NDF management service at the address of the NDFManagementServiceURL setting (net.tcp or http).</summary>
    public class ManagementServiceClient : INDFManagementService
    {
        public const string AddressKey = "NDFManagementServiceURL";

        public virtual string Address
        {
            get { return ConfigurationManager.AppSettings[AddressKey]; }
        }

        public GetProjectListResponse GetProjectListWithMenu(GetProjectListRequest request)
        {
            var address = Address;
            if (string.IsNullOrWhiteSpace(address))
                return new GetProjectListResponse { ResultCode = ResultCodes.GeneralError, ResultMessage = "The NDF management service address (" + AddressKey + ") is not set." };

            var factory = new ChannelFactory<INDFManagementService>(BindingFor(address), new EndpointAddress(address));
            try
            {
                var channel = factory.CreateChannel();
                var response = channel.GetProjectListWithMenu(request);
                ((ICommunicationObject)channel).Close();
                return response;
            }
            finally
            {
                if (factory.State == CommunicationState.Faulted) factory.Abort(); else factory.Close();
            }
        }

        private static Binding BindingFor(string address)
        {
            if (address.StartsWith("net.tcp:", StringComparison.OrdinalIgnoreCase))
                return new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue };
            return new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
        }
    }

    public class NDFManagementServiceClient : ManagementServiceClient
    {
        private static readonly NDFManagementServiceClient instance = new NDFManagementServiceClient();

        public static NDFManagementServiceClient Instance()
        {
            return instance;
        }
    }
}
