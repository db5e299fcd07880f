// Stand-in for the Dorlevel SSO service (not in the repo): signs in the users it is configured with, keeps their sessions and the
// applications' settings, the users' mappings to the applications' local users and their rights there; every licence answer
// refuses, and the operations it does not offer answer with an error.
using System;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.SsoService.SsoContracts.Request;
using Dorlevel.Framework.SsoService.SsoContracts.Request.Updater;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Framework.SsoService.SsoContracts.Response.Updater;

namespace SsoServiceStandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class SsoService : ISsoServiceImpl
    {
        private readonly UserStore _store;
        private readonly AppSettingsStore _settings;
        private readonly RightsStore _rights;

        public SsoService(UserStore store, AppSettingsStore settings, RightsStore rights = null)
        {
            _store = store;
            _settings = settings;
            _rights = rights;
        }

        private CheckLoginResponse Check(string uId)
        {
            return _store.Check(uId);
        }

        private static T Refuse<T>() where T : BaseResponse, new()
        {
            return new T { ResultCode = ResultCodes.Error, ResultMessage = "Lisans bulunamadı." };
        }

        private static T NotOffered<T>(string operation) where T : BaseResponse, new()
        {
            return new T { ResultCode = ResultCodes.Error, ResultMessage = operation + ": SSO stand-in does not offer this operation." };
        }

        public int GetUserCount(int appId)
        {
            return _store.Users.Count;
        }

        public GetLoginsResponse GetLogins()
        {
            return new GetLoginsResponse { ResultCode = ResultCodes.Success, Logins = _store.Logins() };
        }

        public CheckLoginResponse CheckLogin(CheckLoginRequest request)
        {
            return Check(request.UId);
        }

        public AddLoginResponse AddLogin(AddLoginRequest request)
        {
            // the web application's logon check (001 LogoLicenseAttribute) reads the licence result of this answer: refused
            var response = _store.AddLogin(request.AddLoginDTO);
            response.LogoLicenseResult = new Dorlevel.Framework.SsoService.SsoContracts.DTO.LogoLicenseResultDTO { ExpireResult = LogoLicenseExpireResult.LicenseNotFound, ExpireDate = DateTime.Today };
            return response;
        }

        public AddLoginResponse AuthenticateUser(AddLoginRequest request)
        {
            return _store.AddLogin(request.AddLoginDTO);
        }

        public AddLoginResponse FindPreLoginInfo(AddLoginRequest addLoginRequest)
        {
            return _store.FindLogin(addLoginRequest.AddLoginDTO);
        }

        public RemoveLoginResponse RemoveLogin(RemoveLoginRequest request)
        {
            _store.RemoveLogin(request.UId);
            return new RemoveLoginResponse { ResultCode = ResultCodes.Success };
        }

        public UpdateLastActivityResponse UpdateLastActivity(UpdateLastActivityRequest request)
        {
            return _store.UpdateLastActivity(request);
        }

        public GetLicencedApplicationsResponse GetLicencedApplications()
        {
            return Refuse<GetLicencedApplicationsResponse>();
        }

        public CheckLoginResponse CheckLoginToProgram(CheckLoginToProgramRequest request)
        {
            return Check(request.UId);
        }

        public GetServiceSettingsResponse GetServiceConfiguration()
        {
            return NotOffered<GetServiceSettingsResponse>("GetServiceConfiguration");
        }

        public GetServiceSettingsResponse SaveServiceConfiguration(SaveAppSettingsRequest request)
        {
            return NotOffered<GetServiceSettingsResponse>("SaveServiceConfiguration");
        }

        public SaveUserResponse SaveUser(SaveUserRequest request, params object[] authParams)
        {
            return NotOffered<SaveUserResponse>("SaveUser");
        }

        public GetSsoUsersResponse GetSsoUsers()
        {
            return new GetSsoUsersResponse { ResultCode = ResultCodes.Success, SsoUsers = _store.Users.Select(t => t.ToDTO()).ToArray() };
        }

        public GetSsoUsersResponse GetSsoUsersByIds(GetSsoUsersRequest request)
        {
            return new GetSsoUsersResponse { ResultCode = ResultCodes.Success, SsoUsers = _store.Users.Where(t => request.SsoUserIds != null && request.SsoUserIds.Contains(t.Id)).Select(t => t.ToDTO()).ToArray() };
        }

        public ChangePasswordResponse ChangeUserPassword(ChangeUserPasswordRequest request, params object[] authParams)
        {
            return _store.ChangePassword(request.UserId, request.NewPassword);
        }

        public GetAppUsersResponse GetAppUsers()
        {
            return NotOffered<GetAppUsersResponse>("GetAppUsers");
        }

        public GetAppUsersResponse GetApplicationUsers(GetAppUsersRequest request)
        {
            return NotOffered<GetAppUsersResponse>("GetApplicationUsers");
        }

        public GetAppLocalUsersResponse GetAppLocalUsers(GetAppLocalUsersRequest request)
        {
            return new GetAppLocalUsersResponse { ResultCode = ResultCodes.Success, AppAuthInfoDTOs = new[] { new Dorlevel.Framework.SsoService.SsoContracts.DTO.AppAuthInfoDTO { KullanpDTOs = _store.AppLocalUsers(request.AppId) } } };
        }

        public GetAppLocalUsersResponse GetAppLocalUserGroups(GetAppLocalUsersRequest request)
        {
            return NotOffered<GetAppLocalUsersResponse>("GetAppLocalUserGroups");
        }

        public GetAppUsersResponse GetUserApplications(GetUserApplicationsRequest applicationsRequest)
        {
            return NotOffered<GetAppUsersResponse>("GetUserApplications");
        }

        public GetAppAuthorizationInfoResponse GetAppAuthorizationInfo(GetAppAuthorizationInfoRequest request)
        {
            return NotOffered<GetAppAuthorizationInfoResponse>("GetAppAuthorizationInfo");
        }

        public BaseResponse AddAppAuthorizationInfo(AddAppAuthorizationInfoRequest request)
        {
            return NotOffered<BaseResponse>("AddAppAuthorizationInfo");
        }

        public MapUserResponse MapUser(MapUserRequest request, params object[] authParams)
        {
            return _store.Map(request.SsoUserId, request.KullanpDtos);
        }

        public CreateAndMapUserResponse CreateAndMapUser(CreateAndMapUserRequest request, params object[] authParams)
        {
            return _store.CreateAndMap(request.KullanpDtos);
        }

        public LoginToConsoleResponse LoginToConsole(LoginToConsoleRequest request)
        {
            return NotOffered<LoginToConsoleResponse>("LoginToConsole");
        }

        public ConvertNetInfoNssResponse ConvertNetInfoNss(ConvertNetInfoNssRequest request)
        {
            return Refuse<ConvertNetInfoNssResponse>();
        }

        public GetNewLicenseResponse GetNewLicense(GetNewLicenseRequest request)
        {
            return Refuse<GetNewLicenseResponse>();
        }

        public BaseResponse ChangeUserState(ChangeUserStateRequest changeUserRequest)
        {
            return NotOffered<BaseResponse>("ChangeUserState");
        }

        public int CheckDomainUser(string domainUserName)
        {
            return 0;
        }

        public AddLoginResponse LoginWithExistingLogin(AddLoginRequest addLoginRequest)
        {
            return _store.FindLogin(addLoginRequest.AddLoginDTO);
        }

        public long GetServiceId()
        {
            return 0;
        }

        public string GetServerInfo()
        {
            return string.Empty;
        }

        public string GetAppConnectionString(int appId)
        {
            return string.Empty;
        }

        public string CreateDbUserForApp(int appId)
        {
            return string.Empty;
        }

        public GetLicenseResponse GetLicense(int appId, string machineKey)
        {
            return Refuse<GetLicenseResponse>();
        }

        public GetLicenseResponse GetLicenseForWeb(int appId)
        {
            return Refuse<GetLicenseResponse>();
        }

        public BaseResponse SaveInstallation(int appId, string machineId, string additionalInfo, string connectionString)
        {
            return Refuse<BaseResponse>();
        }

        public GetCustomerLicensesResponse GetCustomerLicenses(GetCustomerLicensesRequest request)
        {
            return Refuse<GetCustomerLicensesResponse>();
        }

        public GetNativeTimeResponse GetNativeTime()
        {
            return new GetNativeTimeResponse { ResultCode = ResultCodes.Success, Time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) };
        }

        public BaseResponse GetExistingLicence(GetExistingLicenceRequest request)
        {
            return Refuse<BaseResponse>();
        }

        public GetLicenseResponse GetNetInfoNssLicense(int productId, string machineKey)
        {
            return Refuse<GetLicenseResponse>();
        }

        public GetLicensesResponse GetLicences(string packages)
        {
            // the licences held for the packages asked: none (every caller reads an empty list as no licence)
            return new GetLicensesResponse { ResultCode = ResultCodes.Success, LicenseSummaries = new Dorlevel.Framework.SsoService.SsoContracts.DTO.LicenseSummaryDTO[0] };
        }

        public bool CheckService()
        {
            return true;
        }

        public string GetLicensesXml(string packages)
        {
            return string.Empty;
        }

        public GetModulProgramRightsResponse GetModulProgramRights(int appId,string sirket,string BranchCode,int DorlevelUserId)
        {
            return _rights == null ? NotOffered<GetModulProgramRightsResponse>("GetModulProgramRights") : _rights.Get(appId, sirket, DorlevelUserId);
        }

        public GetUserGroupsResponse GetUserGroups(int appId, string sirket, string BranchCode)
        {
            return NotOffered<GetUserGroupsResponse>("GetUserGroups");
        }

        public BaseResponse SaveUserRights(int appId, string sirket, string BranchCode,int DorlevelUserId,SaveUserRightsRequest req)
        {
            return _rights == null ? NotOffered<BaseResponse>("SaveUserRights") : _rights.Save(appId, sirket, DorlevelUserId, req.ModulRightDTOs, req.ProgramRightDTOs);
        }

        public BaseResponse CopyUserRights(int appId, int SourceUserId, int TargetUserId, string SourceBranch, string TargetBranch, bool isUser, string Sirket)
        {
            return NotOffered<BaseResponse>("CopyUserRights");
        }

        public BaseResponse RemoveInstallation(int packageId, string machineKey)
        {
            return Refuse<BaseResponse>();
        }

        public ListDatabasesResponse ListLicenseDatabases()
        {
            return Refuse<ListDatabasesResponse>();
        }

        public BaseResponse CopyLicenses(string sourceDb)
        {
            return Refuse<BaseResponse>();
        }

        public GetDorlevelRegistryResponse GetDorlevelRegistryList()
        {
            return NotOffered<GetDorlevelRegistryResponse>("GetDorlevelRegistryList");
        }

        public BaseResponse Ping()
        {
            return new BaseResponse { ResultCode = ResultCodes.Success };
        }

        public BaseResponse InitializeLicenseManager()
        {
            return Refuse<BaseResponse>();
        }

        public void SetStsAddress(string stsAddress)
        {
            _settings.GlobalSettings.SsoLoginAddress = stsAddress;
        }

        public string GetStsAddress()
        {
            return _settings.GlobalSettings.SsoLoginAddress;
        }

        public BaseResponse TestConnectionString(string connectionString)
        {
            return NotOffered<BaseResponse>("TestConnectionString");
        }

        public BaseResponse ChangeAppConnectionString(ChangeAppConnectionStringRequest request)
        {
            return NotOffered<BaseResponse>("ChangeAppConnectionString");
        }

        public bool IsEnterprise()
        {
            return false;
        }

        public void SetNtfAddress(string ntfAddress)
        {
            _settings.GlobalSettings.NtfServiceAddr = ntfAddress;
        }

        public string GetNtfAddress()
        {
            return _settings.GlobalSettings.NtfServiceAddr;
        }

        public void SetCometAddress(string cometAddress)
        {
            _settings.GlobalSettings.NtfCometServiceAddr = cometAddress;
        }

        public string GetCometAddress()
        {
            return _settings.GlobalSettings.NtfCometServiceAddr;
        }

        public void SetNdfServiceAddress(string address)
        {
            _settings.GlobalSettings.NDFManagementServiceURL = address;
        }

        public string GetNdfServiceAddress()
        {
            return _settings.GlobalSettings.NDFManagementServiceURL;
        }

        public CheckLoginResponse CheckLoginByUsername(string username)
        {
            return _store.CheckByUsername(username);
        }

        public AddLoginResponse AddNetOpenXLogin(AddLoginRequest request)
        {
            return _store.AddLogin(request.AddLoginDTO);
        }

        public BaseResponse ChangeAppAuthorizationInfo(ChanegeAppAuthorizationInfoRequest request)
        {
            return NotOffered<BaseResponse>("ChangeAppAuthorizationInfo");
        }

        public GetAppUsersResponse GetAppUsersForRights(GetAppUsersForRightsRequest request)
        {
            return NotOffered<GetAppUsersResponse>("GetAppUsersForRights");
        }

        public GetTokenResponse GetToken(GetTokenRequest request)
        {
            return NotOffered<GetTokenResponse>("GetToken");
        }

        public GetTokenResponse ValidateToken(string token)
        {
            return NotOffered<GetTokenResponse>("ValidateToken");
        }

        public BaseResponse UpdateConnectionString(UpdateConnectionStringRequest request)
        {
            return NotOffered<BaseResponse>("UpdateConnectionString");
        }

        public GetPackageInstallsResponse GetPackageInstalls(GetPackageInstallsRequest request)
        {
            return NotOffered<GetPackageInstallsResponse>("GetPackageInstalls");
        }

        public CheckVersionResponse CheckVersion(CheckVersionRequest request)
        {
            return NotOffered<CheckVersionResponse>("CheckVersion");
        }

        public UpgradeVersionResponse UpgradeVersion(UpgradeVersionRequest request)
        {
            return NotOffered<UpgradeVersionResponse>("UpgradeVersion");
        }

        public GetAppLocalUserResponse GetAppLocalUser(GetAppLocalUserRequest request)
        {
            return NotOffered<GetAppLocalUserResponse>("GetAppLocalUser");
        }

        public GetLogsResponse GetLogs(GetLogsRequest request, params object[] authParams)
        {
            return NotOffered<GetLogsResponse>("GetLogs");
        }

        public GetContractExpireDateResponse GetContractExpireDate()
        {
            return Refuse<GetContractExpireDateResponse>();
        }

        public GetContractExpireDateResponse UpdateContractExpireDate()
        {
            return Refuse<GetContractExpireDateResponse>();
        }

        public BaseResponse DeleteSsoUser(DeleteSsoUserRequest request)
        {
            return NotOffered<BaseResponse>("DeleteSsoUser");
        }

        public GetSsoUserResponse GetSsoUser(GetSsoUserRequest request)
        {
            var user = _store.Users.FirstOrDefault(t => t.Id == request.SsoUserId);
            return user == null
                ? new GetSsoUserResponse { ResultCode = ResultCodes.UserNotFound, ResultMessage = "Kullanıcı bulunamadı." }
                : new GetSsoUserResponse { ResultCode = ResultCodes.Success, SsoUserDTO = user.ToDTO() };
        }

        public SaveAppSettingsResponse SaveAppSettings(SaveAppSettingsRequest request)
        {
            return _settings.Save(request.AppSettingsDTO);
        }

        public GetAppSettingsResponse GetAppSettings(GetAppSettingsRequest request)
        {
            return _settings.Get(request);
        }

        public BaseResponse SaveUserGroup(SaveUserGroupRequest request)
        {
            return NotOffered<BaseResponse>("SaveUserGroup");
        }

        public BaseResponse RegisterUpdater(RegisterUpdaterRequest request)
        {
            return NotOffered<BaseResponse>("RegisterUpdater");
        }

        public RefreshUpdatersApplicationsResponse RefreshUpdatersApplications()
        {
            return NotOffered<RefreshUpdatersApplicationsResponse>("RefreshUpdatersApplications");
        }

        public RefreshUpdaterApplicationResponse RefreshUpdaterApplication(UpdaterApplicationOperationRequest request)
        {
            return NotOffered<RefreshUpdaterApplicationResponse>("RefreshUpdaterApplication");
        }

        public UpdaterApplicationOperationResponse StopApplication(UpdaterApplicationOperationRequest request)
        {
            return NotOffered<UpdaterApplicationOperationResponse>("StopApplication");
        }

        public UpdaterApplicationOperationResponse StartApplication(UpdaterApplicationOperationRequest request)
        {
            return NotOffered<UpdaterApplicationOperationResponse>("StartApplication");
        }

        public UpdaterApplicationOperationResponse RestartApplication(UpdaterApplicationOperationRequest request)
        {
            return NotOffered<UpdaterApplicationOperationResponse>("RestartApplication");
        }

        public GetAllAppSettingsResponse GetAllAppSettings()
        {
            return new GetAllAppSettingsResponse { ResultCode = ResultCodes.Success, SsoAppSettingsDtos = _settings.All() };
        }

        public UpdaterApplicationOperationResponse UpdateUpdaterApplication(UpdateUpdaterApplicationRequest request)
        {
            return NotOffered<UpdaterApplicationOperationResponse>("UpdateUpdaterApplication");
        }

        public VerifyUserResponse VerifyUser(VerifyUserRequest request)
        {
            return _store.VerifyUser(request.Username, request.Password);
        }

        public BaseResponse RemoveUserLogins(RemoveUserLoginsRequest request)
        {
            _store.RemoveUserLogins(request.Username);
            return new BaseResponse { ResultCode = ResultCodes.Success };
        }

        public GetLicencesContentResponse GetLicencesContent()
        {
            return Refuse<GetLicencesContentResponse>();
        }

        public BaseResponse UpdateTime()
        {
            return NotOffered<BaseResponse>("UpdateTime");
        }

        public GetAppUserResponse GetAppUser(GetAppUserRequest request)
        {
            return NotOffered<GetAppUserResponse>("GetAppUser");
        }

        public GetConnectionInfoResponse GetConnectionInfoForPackages()
        {
            return NotOffered<GetConnectionInfoResponse>("GetConnectionInfoForPackages");
        }

        public string GetSsoVersion()
        {
            return "SsoServiceStandIn";
        }

        public BaseResponse HasLicence(int appId)
        {
            return Refuse<BaseResponse>();
        }

        public BaseResponse CheckModuleDetail(int packageId, int moduleId,string info)
        {
            return Refuse<BaseResponse>();
        }

        public BaseResponse SendForgotPasswordEmail(ForgotPasswordRequest request)
        {
            return NotOffered<BaseResponse>("SendForgotPasswordEmail");
        }

        public BaseResponse ChangePasswordWithToken(ChangePasswordWithTokenRequest request)
        {
            return NotOffered<BaseResponse>("ChangePasswordWithToken");
        }

        public BaseResponse ValidateForgotPasswordToken(string token)
        {
            return NotOffered<BaseResponse>("ValidateForgotPasswordToken");
        }

        public GetLogoLicenseResponse GetLogoLicense(GetLogoLicenseRequest request)
        {
            return Refuse<GetLogoLicenseResponse>();
        }

        public string GetHardwareId()
        {
            return string.Empty;
        }

        public GetLogoLicenseContentResponse GetLogoLicenseContent(GetLogoLicenseContentRequest request)
        {
            return Refuse<GetLogoLicenseContentResponse>();
        }

        public GetLogoLicenseInfoResponse GetLogoLicenseInfo(GetLogoLicenseInfoRequest request)
        {
            return Refuse<GetLogoLicenseInfoResponse>();
        }

        // no licence agreement document is on file here
        public GetAppLicAgreementResponse GetAppLicAgreement(int appId)
        {
            return new GetAppLicAgreementResponse { ResultCode = ResultCodes.Success, AppLicAgreementDTO = new Dorlevel.Framework.SsoService.SsoContracts.DTO.AppLicAgreementDTO() };
        }

        public GetLogoLicenseValueResponse GetLogoLicenseValue(GetLogoLicenseValueRequest request)
        {
            return Refuse<GetLogoLicenseValueResponse>();
        }

        public GetLogoLicenseResponse ReActivateLogoLicense(ReActivateLogoLicenseRequest request)
        {
            return Refuse<GetLogoLicenseResponse>();
        }

        public AddLoginResponse AddNetOpenXHashLogin(AddLoginRequest request)
        {
            return NotOffered<AddLoginResponse>("AddNetOpenXHashLogin");
        }

        public GetProductKeyInformationResponse GetProductKeyInformation(GetProductKeyInformationRequest request)
        {
            return Refuse<GetProductKeyInformationResponse>();
        }

        public AddLoginResponse AddLogoAppLogin(AddLoginRequest addLoginRequest)
        {
            return _store.AddLogin(addLoginRequest.AddLoginDTO);
        }

        public int GetUserType(string userName, string uId)
        {
            var user = _store.Users.FirstOrDefault(t => string.Equals(t.Username, userName, StringComparison.OrdinalIgnoreCase));
            return user == null ? 0 : user.UserType;
        }

        public RemoveLoginResponse RemoveLogoAppLogin(RemoveLogoAppLoginRequest request)
        {
            return NotOffered<RemoveLoginResponse>("RemoveLogoAppLogin");
        }

    }
}
