using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.SsoService.SsoContracts.Request;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DataAccess.User;

namespace Dorlevel.HR.Web.Rights {
	/// <summary>
	/// WCF client for the SSO service. Every public call passes Call a success lambda and an error
	/// lambda. A communication failure is rethrown as CommunicationException. Any other failure
	/// yields null, or a Failed response for calls that return one.
	/// </summary>
	public class RightsClient : NWcfClientConnectBase<ISsoServiceImpl, RightsClient> {
		protected override string GetClientConnAddrKey() {
			return "SsoServiceAddr";
		}

		protected override string Msg_EndPointNotFoundException() {
			return string.Format("'{0}' anahtarlı SSO servisi bağlantı noktası bilgisi konfigurasyon dosyasında bulunamadı.",
			                     GetClientConnAddrKey());
		}

		protected override string Msg_ServiceClosing() {
			return "SSO servis bağlantısı kapatılıyor...";
		}

		protected override string Msg_ServiceClosed() {
			return "SSO servis bağlantısı kapatıldı.";
		}

		protected override string Msg_ServiceFaulted() {
			return "SSO servis bağlantısında hata..";
		}

		/// <summary>
		/// Builds a net.tcp channel with every size, quota and receive limit raised to the maximum,
		/// so large user and rights lists are not rejected by transport or reader limits.
		/// </summary>
		protected override ISsoServiceImpl CreateChannel(string addr, TimeSpan? operationTimeout) {
			var binding = new NetTcpBinding(WcfSecurityMode()) {
				ReceiveTimeout = TimeSpan.MaxValue,
				MaxBufferPoolSize = Int32.MaxValue,
				MaxBufferSize = Int32.MaxValue,
				MaxReceivedMessageSize = Int32.MaxValue,
				PortSharingEnabled = true
			};

			var readerQuotas = new XmlDictionaryReaderQuotas() {
				MaxStringContentLength = Int32.MaxValue,
				MaxArrayLength = Int32.MaxValue,
				MaxBytesPerRead = Int32.MaxValue,
				MaxDepth = Int32.MaxValue,
				MaxNameTableCharCount = Int32.MaxValue
			};
			// Sets ReaderQuotas by reflection, replacing the binding's quotas as a whole with the
			// maxed values above.
			binding.GetType().GetProperty("ReaderQuotas").SetValue(binding, readerQuotas, null);

			var factory = new ChannelFactory<ISsoServiceImpl>(binding, new EndpointAddress(addr));
			// MaxItemsInObjectGraph belongs to each operation's serializer behavior, so each
			// operation has to be raised separately. Otherwise the default item limit still
			// applies to large arrays.
			foreach (OperationDescription op in factory.Endpoint.Contract.Operations) {
				var dataContractBehavior = op.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;
				if (dataContractBehavior != null) {
					dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
				}
			}
			var proxy = factory.CreateChannel();

			// Channels from ChannelFactory implement IContextChannel, which holds the per-call
			// operation timeout.
			if (operationTimeout.Assigned()) {
				((IContextChannel)proxy).OperationTimeout = operationTimeout.Value;
			}
			return proxy;
		}

		public SsoUserDTO[] GetSsoUsers() {
			SsoUserDTO[] users = null;
			Call(proxy => users = proxy.GetSsoUsers().SsoUsers,
			                error => {
			                	// Clearing users before or after the check gives the same result:
			                	// a communication error still throws, and any other error returns
			                	// null.
			                	users = null;
			                    // Wrapping keeps the original error as the inner exception, so
			                    // callers can catch CommunicationException alone.
			                    if (error.IsCommunicationException())
			                        throw new CommunicationException("Connection Error", error);
			                });
			return users;
		}

		public SsoUserDTO[] GetSsoUsers(int[] ssoUserIds) {
			SsoUserDTO[] users = null;
			Call(proxy => users = proxy.GetSsoUsersByIds(new GetSsoUsersRequest() {SsoUserIds = ssoUserIds}).SsoUsers,
			                error => {
			                    if (error.IsCommunicationException())
			                        throw new CommunicationException("Connection Error", error);

			                    users = null;
			                }
				);
			return users;
		}

		public SsoAppUserDTO[] GetAppUsers() {
			SsoAppUserDTO[] users = null;
			Call(proxy => users = proxy.GetAppUsers().AppUsers,
			                error => {
			                	users = null;
			                    if (error.IsCommunicationException())
			                        throw new CommunicationException("Connection Error", error);
			                });
			return users;
		}

		public AppAuthInfoDTO[] GetAppLocalUsers(int appId) {
			AppAuthInfoDTO[] users = null;
			Call(proxy => users = proxy.GetAppLocalUsers(new GetAppLocalUsersRequest() {AppId = appId}).AppAuthInfoDTOs,
				              error => {
				                  if (error.IsCommunicationException())
				                      throw new CommunicationException("Connection Error", error);

				                  users = null;
				              }
				);
			return users;
		}

		public AppAuthInfoDTO[] GetAppLocalUserGroups(int appId) {
			AppAuthInfoDTO[] users = null;
			Call(proxy => users = proxy.GetAppLocalUserGroups(new GetAppLocalUsersRequest() {AppId = appId}).AppAuthInfoDTOs,
			                error => {
			                    if (error.IsCommunicationException())
			                        throw new CommunicationException("Connection Error", error);

			                    users = null;
			                }
				);
			return users;
		}

		public BaseResponse SaveUserGroup(LicencedAppDTO licencedAppDTO, UserGroupDTO userGroupDto, DbOperation dbOperation, string company) {
			BaseResponse response = null;
			Call(proxy => response = proxy.SaveUserGroup(new SaveUserGroupRequest() {
				UserGroupDTO = userGroupDto,
				DbOperation = dbOperation,
				LicencedAppDto = licencedAppDTO,
				Company = company
			}),
			                error => {
			                    if (error.IsCommunicationException())
			                        throw new CommunicationException("Connection Error", error);

			                    // Non-communication errors become a Failed response carrying the
			                    // error message. Callers check ResultCode instead of catching.
			                    response = new BaseResponse() {ResultCode = ResultCodes.Failed, ResultMessage = error.Message};
				              }
				);
			return response;
		}

		public UserGroupDTO[] GetUserGroups(int appId, string sirket, string branchCode) {
			UserGroupDTO[] UserGroupDTOs = null;
			Call(proxy => UserGroupDTOs = proxy.GetUserGroups(appId, sirket, branchCode).UserGroups,
			                error => {
			                    if (error.IsCommunicationException())
			                        throw new CommunicationException("Connection Error", error);

			                    UserGroupDTOs = null;
				              }
				);
			return UserGroupDTOs;
		}

		public BaseResponse SaveUserRights(int appId, string sirket, string branchCode, int dorlevelUserId, ModulRightDTO[] modulRightDtos, ProgramRightDTO[] programRightDtos) {
			BaseResponse response = null;
			Call(proxy => response = proxy.SaveUserRights(appId, sirket, branchCode, dorlevelUserId, new SaveUserRightsRequest() {
				ModulRightDTOs = modulRightDtos,
				ProgramRightDTOs = programRightDtos
			}),
			                error => {
			                    if (error.IsCommunicationException())
			                        throw new CommunicationException("Connection Error", error);

			                    response = new BaseResponse() {ResultCode = ResultCodes.Failed, ResultMessage = error.Message};
				              }
				);
			return response;
		}

		public KullanpDTO[] GetAppLocalUser(KullanpDTO kullanpDTO) {
			KullanpDTO[] kullanpDTOs = null;
			Call(proxy => kullanpDTOs = proxy.GetAppLocalUser(new GetAppLocalUserRequest() {KullanpDTO = kullanpDTO}).KullanpDtos,
										  error => {
											  if (error.IsCommunicationException())
												  throw new CommunicationException("Connection Error", error);

											  kullanpDTOs = null;
										  }
				);
			return kullanpDTOs;
		}

		public GetAppUserResponse GetAppUser(int appId, int ssoUserId) {
			GetAppUserResponse response = null;
			Call(proxy => response = proxy.GetAppUser(new GetAppUserRequest() {ApplicationId = appId, SsoUserId = ssoUserId}),
										  error => {
											  if (error.IsCommunicationException())
												  throw new CommunicationException("Connection Error", error);

											  response = new GetAppUserResponse() {ResultCode = ResultCodes.Failed, ResultMessage = error.Message};
										  }
				);
			return response;
		}

		public GetModulProgramRightsResponse GetModulProgramRights(int appId, string sirket, string branchCode, int dorlevelUserId) {
			GetModulProgramRightsResponse response = null;
			Call(proxy => response = proxy.GetModulProgramRights(appId, sirket, branchCode, dorlevelUserId),
			                error => {
			                    if (error.IsCommunicationException())
			                        throw new CommunicationException("Connection Error", error);

			                    response = new GetModulProgramRightsResponse() {ResultCode = ResultCodes.Failed, ResultMessage = error.Message};
			                }
				);
			return response;
		}

	}

	public static class CommonExtensions {
		/// <summary>
		/// Walks the whole InnerException chain, so a wrapper whose inner is an
		/// EndpointNotFoundException, a CommunicationException subclass, returns true. Null returns
		/// false.
		/// </summary>
		public static bool IsCommunicationException(this Exception e) {
			var ex = e;
			while (ex != null) {
				if (ex is CommunicationException) return true;

				ex = ex.InnerException;
			}

			return false;
		}
	}
}
