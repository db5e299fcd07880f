/*
 * Wraps the SSO service contract ISsoServiceImpl in a client whose public methods each send one
 * request through base.Call and return the resulting DTO array or response. GetClientConnAddrKey
 * names the configuration key for the endpoint address, and the Msg_ overrides supply Turkish
 * texts for the endpoint-missing, closing, closed and faulted states. CreateChannel builds a
 * net.tcp channel with its size and quota limits raised to their maxima. Every method passes an
 * error callback that rethrows communication failures as a new CommunicationException. Other
 * errors leave null for array methods, or a Fail response carrying the error message for response
 * methods.
 */
using System;
using System.Xml;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.SsoService.SsoContracts;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.SsoService.SsoContracts.Request;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Framework.Utils.Extensions;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace Dorlevel.HR.Lib.Rights
{
    /// <summary>
    /// The callbacks return nothing, so each result leaves Call through a local captured by the
    /// lambdas; the third Call argument is false in every method.
    /// </summary>
    public class RightsClient : NWcfClientConnectBase<ISsoServiceImpl, RightsClient>
    {
        protected override string GetClientConnAddrKey()
        {
            // This is the key under which the SSO endpoint address is expected in the
            // configuration file, as the not-found message below states.
            return "SsoServiceAddr";
        }

        protected override string Msg_EndPointNotFoundException()
        {
            return string.Format("'{0}' anahtarlı SSO servisi bağlantı noktası bilgisi konfigurasyon dosyasında bulunamadı.", GetClientConnAddrKey());
        }

        protected override string Msg_ServiceClosing()
        {
            return "SSO servis bağlantısı kapatılıyor...";
        }

        protected override string Msg_ServiceClosed()
        {
            return "SSO servis bağlantısı kapatıldı.";
        }

        protected override string Msg_ServiceFaulted()
        {
            return "SSO servis bağlantısında hata..";
        }

        /// <summary>
        /// Each call creates a new ChannelFactory and channel for addr without keeping the factory;
        /// operationTimeout replaces the default only when it is assigned.
        /// </summary>
        protected override ISsoServiceImpl CreateChannel(string addr, TimeSpan? operationTimeout)
        {
            // The security mode comes from the inherited WcfSecurityMode setting.
            var binding = new NetTcpBinding(WcfSecurityMode());
            binding.ReceiveTimeout = TimeSpan.MaxValue;
            // 2147483647L equals int.MaxValue, so the buffer pool, buffer and received-message
            // limits all sit at the largest int value. In the default buffered transfer mode
            // MaxBufferSize must equal MaxReceivedMessageSize, and these values meet that rule.
            binding.MaxBufferPoolSize = 2147483647L;
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxReceivedMessageSize = 2147483647L;
            binding.PortSharingEnabled = true;
            // Every XML reader quota is raised to int.MaxValue, so large strings, long arrays and
            // deeply nested SSO responses are not rejected while reading.
            var quotas = new XmlDictionaryReaderQuotas()
            {
                MaxStringContentLength = int.MaxValue,
                MaxArrayLength = int.MaxValue,
                MaxBytesPerRead = int.MaxValue,
                MaxDepth = int.MaxValue,
                MaxNameTableCharCount = int.MaxValue
            };

            // The quotas are assigned by looking up a public property named ReaderQuotas.
            // GetProperty returns null when no such property exists, and SetValue would then throw
            // a NullReferenceException.
            binding.GetType().GetProperty("ReaderQuotas").SetValue(binding, quotas, null);

            var factory = new ChannelFactory<ISsoServiceImpl>(binding, new EndpointAddress(addr));
            // Sets MaxItemsInObjectGraph to int.MaxValue on each operation's
            // DataContractSerializer behavior, so large user and rights arrays can be
            // deserialized. Operations without that behavior are skipped.
            foreach (var op in factory.Endpoint.Contract.Operations)
            {
                var dataContractBehavior = op.Behaviors.Find<DataContractSerializerOperationBehavior>()
                                       as DataContractSerializerOperationBehavior;
                if (dataContractBehavior != null)
                {
                    dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
                }
            }

            var channel = factory.CreateChannel();

            // Channels made by ChannelFactory implement IContextChannel, which is why this cast
            // works for setting the per-call OperationTimeout.
            if (operationTimeout.Assigned()) ((IContextChannel)channel).OperationTimeout = operationTimeout.Value;

            return channel;
        }

        /// <summary>
        /// Returns every SSO user, or null after a non-communication error. Setting dtos to null
        /// before the check changes nothing, because a rethrow leaves the method anyway.
        /// </summary>
        public SsoUserDTO[] GetSsoUsers()
        {
            SsoUserDTO[] dtos = null;
            base.Call(proxy =>
            {
                dtos = proxy.GetSsoUsers().SsoUsers;
            }, error =>
            {
                dtos = null;
                // FaultException derives from CommunicationException, so service faults are
                // rethrown here as well as transport failures; the original exception stays as the
                // inner exception.
                if (error.IsCommunicationException())
                    throw new CommunicationException("Connection Error", error);
            }, false);
            return dtos;
        }

        /// <summary>
        /// The ids array is sent unchanged, so null or duplicate ids reach the service as given.
        /// </summary>
        public SsoUserDTO[] GetSsoUsers(int[] ssoUserIds)
        {
            SsoUserDTO[] dtos = null;

            base.Call(proxy =>
            {
                var response = proxy.GetSsoUsersByIds(new GetSsoUsersRequest
                {
                    SsoUserIds = ssoUserIds
                });
                dtos = response.SsoUsers;
            }, error =>
            {
                if (error.IsCommunicationException())
                    throw new CommunicationException("Connection Error", error);
                dtos = null;
            }, false);

            return dtos;
        }

        public SsoAppUserDTO[] GetAppUsers()
        {
            SsoAppUserDTO[] dtos = null;

            base.Call(proxy =>
            {
                var response = proxy.GetAppUsers();
                dtos = response.AppUsers;
            }, error =>
            {
                dtos = null;
                if (error.IsCommunicationException())
                    throw new CommunicationException("Connection Error", error);
            }, false);

            return dtos;
        }

        public AppAuthInfoDTO[] GetAppLocalUsers(int appId)
        {
            AppAuthInfoDTO[] dtos = null;

            base.Call(proxy =>
            {
                var response = proxy.GetAppLocalUsers(new GetAppLocalUsersRequest
                {
                    AppId = appId
                });
                dtos = response.AppAuthInfoDTOs;
            }, error =>
            {
                if (error.IsCommunicationException())
                    throw new CommunicationException("Connection Error", error);
                dtos = null;
            }, false);

            return dtos;
        }

        /// <summary>
        /// This sends the same GetAppLocalUsersRequest type as GetAppLocalUsers, but to the group
        /// operation; both results come back as AppAuthInfoDTO arrays.
        /// </summary>
        public AppAuthInfoDTO[] GetAppLocalUserGroups(int appId)
        {
            AppAuthInfoDTO[] dtos = null;

            base.Call(proxy =>
            {
                var response = proxy.GetAppLocalUserGroups(new GetAppLocalUsersRequest
                {
                    AppId = appId
                });
                dtos = response.AppAuthInfoDTOs;
            }, error =>
            {
                if (error.IsCommunicationException())
                    throw new CommunicationException("Connection Error", error);
                dtos = null;
            }, false);

            return dtos;
        }

        /// <summary>
        /// Returns the service's own response, or a local Fail response holding error.Message.
        /// Non-communication errors do not throw, so callers must check ResultCode.
        /// </summary>
        public BaseResponse SaveUserGroup(LicencedAppDTO licencedAppDTO, UserGroupDTO userGroupDto, DbOperation dbOperation, string company)
        {
            BaseResponse response = null;

            base.Call(proxy =>
            {
                response = proxy.SaveUserGroup(new SaveUserGroupRequest
                {
                    UserGroupDTO = userGroupDto,
                    DbOperation = dbOperation,
                    LicencedAppDto = licencedAppDTO,
                    Company = company
                });
            }, error =>
            {
                if (error.IsCommunicationException())
                    throw new CommunicationException("Connection Error", error);

                response = new BaseResponse
                {
                    ResultCode = ResultCodes.Fail,
                    ResultMessage = error.Message
                };
            }, false);

            return response;
        }

        /// <summary>
        /// sirket and branchCode are passed straight through as separate operation arguments rather
        /// than inside a request object.
        /// </summary>
        public UserGroupDTO[] GetUserGroups(int appId, string sirket, string branchCode)
        {
            UserGroupDTO[] UserGroupDTOs = null;

            base.Call(proxy =>
            {
                UserGroupDTOs = proxy.GetUserGroups(appId, sirket, branchCode).UserGroups;
            }, error =>
            {
                if (error.IsCommunicationException())
                    throw new CommunicationException("Connection Error", error);
                UserGroupDTOs = null;
            }, false);

            return UserGroupDTOs;
        }

        /// <summary>
        /// The rights arrays travel in a SaveUserRightsRequest, while the app, company, branch and
        /// user identifiers go as separate arguments. Failures map to a Fail response, as in
        /// SaveUserGroup.
        /// </summary>
        public BaseResponse SaveUserRights(int appId, string sirket, string branchCode, int dorlevelUserId,
                                           ModulRightDTO[] modulRightDtos, ProgramRightDTO[] programRightDtos)
        {
            BaseResponse response = null;

            base.Call(proxy =>
            {
                response = proxy.SaveUserRights(appId, sirket, branchCode, dorlevelUserId, new SaveUserRightsRequest
                {
                    ModulRightDTOs = modulRightDtos,
                    ProgramRightDTOs = programRightDtos
                });
            }, error =>
            {
                if (error.IsCommunicationException())
                    throw new CommunicationException("Connection Error", error);

                response = new BaseResponse
                {
                    ResultCode = ResultCodes.Fail,
                    ResultMessage = error.Message
                };
            }, false);

            return response;
        }

        /// <summary>
        /// The given DTO is placed in the request as the lookup value; the reply's KullanpDtos
        /// array is returned, or null after a non-communication error.
        /// </summary>
        public KullanpDTO[] GetAppLocalUser(KullanpDTO kullanpDTO)
        {
            KullanpDTO[] kullanpDtos = null;

            base.Call(proxy =>
            {
                var response = proxy.GetAppLocalUser(new GetAppLocalUserRequest
                {
                    KullanpDTO = kullanpDTO
                });
                kullanpDtos = response.KullanpDtos;
            }, error =>
            {
                if (error.IsCommunicationException())
                    throw new CommunicationException("Connection Error", error);
                kullanpDtos = null;
            }, false);

            return kullanpDtos;
        }

        /// <summary>
        /// Unlike the array methods, a failure here yields a GetAppUserResponse with a Fail code
        /// instead of null, so callers must check ResultCode before reading user data.
        /// </summary>
        public GetAppUserResponse GetAppUser(int appId, int ssoUserId)
        {
            GetAppUserResponse response = null;

            base.Call(proxy =>
            {
                response = proxy.GetAppUser(new GetAppUserRequest
                {
                    ApplicationId = appId,
                    SsoUserId = ssoUserId
                });
            }, error =>
            {
                if (error.IsCommunicationException())
                    throw new CommunicationException("Connection Error", error);

                response = new GetAppUserResponse
                {
                    ResultCode = ResultCodes.Fail,
                    ResultMessage = error.Message
                };
            }, false);

            return response;
        }

        /// <summary>
        /// The four identifiers go as separate arguments. Communication problems throw, and other
        /// errors become a Fail response carrying the exception message.
        /// </summary>
        public GetModulProgramRightsResponse GetModulProgramRights(int appId, string sirket, string branchCode, int dorlevelUserId)
        {
            GetModulProgramRightsResponse response = null;

            base.Call(proxy =>
            {
                response = proxy.GetModulProgramRights(appId, sirket, branchCode, dorlevelUserId);
            }, error =>
            {
                if (error.IsCommunicationException())
                    throw new CommunicationException("Connection Error", error);

                response = new GetModulProgramRightsResponse
                {
                    ResultCode = ResultCodes.Fail,
                    ResultMessage = error.Message
                };
            }, false);

            return response;
        }
    }
}
