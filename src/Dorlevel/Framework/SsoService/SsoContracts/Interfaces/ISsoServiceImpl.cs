/*
 * Defines one WCF service contract that clients call through a proxy or channel. Most operations
 * take request types from the Request namespaces and return types from the Response namespaces; a
 * few take or return plain values. Many operations share a response type, so changing one of those
 * types changes the wire shape of every operation that returns it. Five operations declare a
 * BaseResponse fault and take a trailing params object[] authParams, and the others declare no
 * fault.
 */
using System.ServiceModel;
using Dorlevel.Framework.SsoService.SsoContracts.Request;
using Dorlevel.Framework.SsoService.SsoContracts.Request.Updater;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Framework.SsoService.SsoContracts.Response.Updater;

namespace Dorlevel.Framework.SsoService.SsoContracts.Interfaces
{
    /// <summary>
    /// The ServiceContract has no Name, so the contract name comes from the interface name, and
    /// renaming the interface changes the contract that existing clients expect. WCF also requires
    /// operation names to be unique within a contract, so a new overload of any method here would
    /// need an explicit Name on its OperationContract.
    /// </summary>
    [ServiceContract]
    public interface ISsoServiceImpl
    {
        /// <summary>
        /// No OperationContract here sets Name or Action, so each wire operation name comes from
        /// its method name, and renaming a method breaks already built clients even when its body
        /// is unchanged.
        /// </summary>
        [OperationContract]
        int GetUserCount(int appId);

        [OperationContract]
        GetLoginsResponse GetLogins();

        /// <summary>
        /// CheckLogin, CheckLoginToProgram and CheckLoginByUsername all return CheckLoginResponse,
        /// built from three inputs: a request object, a program-specific request, and a bare user
        /// name string.
        /// </summary>
        [OperationContract]
        CheckLoginResponse CheckLogin(CheckLoginRequest request);

        /// <summary>
        /// AddLogin, AuthenticateUser, FindPreLoginInfo, LoginWithExistingLogin, AddNetOpenXLogin,
        /// AddNetOpenXHashLogin and AddLogoAppLogin all take AddLoginRequest and return
        /// AddLoginResponse, so a field added to either type appears in all seven operations.
        /// </summary>
        [OperationContract]
        AddLoginResponse AddLogin(AddLoginRequest request);

        [OperationContract]
        AddLoginResponse AuthenticateUser(AddLoginRequest request);

        [OperationContract]
        AddLoginResponse FindPreLoginInfo(AddLoginRequest addLoginRequest);

        [OperationContract]
        RemoveLoginResponse RemoveLogin(RemoveLoginRequest request);

        [OperationContract]
        UpdateLastActivityResponse UpdateLastActivity(UpdateLastActivityRequest request);
        
        [OperationContract]
        GetLicencedApplicationsResponse GetLicencedApplications();

        [OperationContract]
        CheckLoginResponse CheckLoginToProgram(CheckLoginToProgramRequest request);

        /// <summary>
        /// Both configuration operations return GetServiceSettingsResponse.
        /// SaveServiceConfiguration takes the same SaveAppSettingsRequest as SaveAppSettings but
        /// returns a different response type.
        /// </summary>
        [OperationContract]
        GetServiceSettingsResponse GetServiceConfiguration();

        [OperationContract]
        GetServiceSettingsResponse SaveServiceConfiguration(SaveAppSettingsRequest request);

        /// <summary>
        /// FaultContract lets the service throw FaultException&lt;BaseResponse&gt;, which a client
        /// catches as a typed fault with a BaseResponse detail. It is declared only on SaveUser,
        /// ChangeUserPassword, MapUser, CreateAndMapUser and GetLogs. The params keyword affects
        /// only C# call syntax: on the wire authParams is an object array, and because its elements
        /// are typed as object, the serializer must know each element's runtime type to send it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (BaseResponse))]
        SaveUserResponse SaveUser(SaveUserRequest request, params object[] authParams);

        [OperationContract]
        GetSsoUsersResponse GetSsoUsers();
        
        [OperationContract]
        GetSsoUsersResponse GetSsoUsersByIds(GetSsoUsersRequest request);

        [OperationContract]
        [FaultContract(typeof (BaseResponse))]
        ChangePasswordResponse ChangeUserPassword(ChangeUserPasswordRequest request, params object[] authParams);

        /// <summary>
        /// GetAppUsers, GetApplicationUsers, GetUserApplications and GetAppUsersForRights all
        /// return GetAppUsersResponse, each from a different request or from none.
        /// </summary>
        [OperationContract]
        GetAppUsersResponse GetAppUsers();

        [OperationContract]
        GetAppUsersResponse GetApplicationUsers(GetAppUsersRequest request);

        /// <summary>
        /// GetAppLocalUsers and GetAppLocalUserGroups take the same request type and return the
        /// same response type.
        /// </summary>
        [OperationContract]
        GetAppLocalUsersResponse GetAppLocalUsers(GetAppLocalUsersRequest request);

        [OperationContract]
        GetAppLocalUsersResponse GetAppLocalUserGroups(GetAppLocalUsersRequest request);

        [OperationContract]
        GetAppUsersResponse GetUserApplications(GetUserApplicationsRequest applicationsRequest);

        [OperationContract]
        GetAppAuthorizationInfoResponse GetAppAuthorizationInfo(GetAppAuthorizationInfoRequest request);

        [OperationContract]
        BaseResponse AddAppAuthorizationInfo(AddAppAuthorizationInfoRequest request);

        [OperationContract]
        [FaultContract(typeof(BaseResponse))]
        MapUserResponse MapUser(MapUserRequest request, params object[] authParams);

        [OperationContract]
        [FaultContract(typeof(BaseResponse))]
        CreateAndMapUserResponse CreateAndMapUser(CreateAndMapUserRequest request, params object[] authParams);

        [OperationContract]
        LoginToConsoleResponse LoginToConsole(LoginToConsoleRequest request);
        
        [OperationContract]
        ConvertNetInfoNssResponse ConvertNetInfoNss(ConvertNetInfoNssRequest request);

        [OperationContract]
        GetNewLicenseResponse GetNewLicense(GetNewLicenseRequest request);

        [OperationContract]
        BaseResponse ChangeUserState(ChangeUserStateRequest changeUserRequest);

        [OperationContract]
        int CheckDomainUser(string domainUserName);

        [OperationContract]
        AddLoginResponse LoginWithExistingLogin(AddLoginRequest addLoginRequest);

        [OperationContract]
        long GetServiceId();

        [OperationContract]
        string GetServerInfo();

        [OperationContract]
        string GetAppConnectionString(int appId);
        
        [OperationContract]
        string CreateDbUserForApp(int appId);

        /// <summary>
        /// GetLicense, GetLicenseForWeb and GetNetInfoNssLicense share GetLicenseResponse.
        /// GetLicenseForWeb takes no machineKey.
        /// </summary>
        [OperationContract]
        GetLicenseResponse GetLicense(int appId, string machineKey);
        
        [OperationContract]
        GetLicenseResponse GetLicenseForWeb(int appId);

        [OperationContract]
        BaseResponse SaveInstallation(int appId, string machineId, string additionalInfo, string connectionString);

        [OperationContract]
        GetCustomerLicensesResponse GetCustomerLicenses(GetCustomerLicensesRequest request);

        [OperationContract]
        GetNativeTimeResponse GetNativeTime();

        [OperationContract]
        BaseResponse GetExistingLicence(GetExistingLicenceRequest request);

        [OperationContract]
        GetLicenseResponse GetNetInfoNssLicense(int productId, string machineKey);

        [OperationContract]
        GetLicensesResponse GetLicences(string packages);

        [OperationContract]
        bool CheckService();

        [OperationContract]
        string GetLicensesXml(string packages);

        /// <summary>
        /// These operations, and CopyUserRights, take plain parameters instead of a request object,
        /// so adding a parameter changes the operation's message shape. SaveUserRights mixes both
        /// styles: it passes the same appId, sirket, BranchCode and DorlevelUserId as
        /// GetModulProgramRights, plus a SaveUserRightsRequest.
        /// </summary>
        [OperationContract]
        GetModulProgramRightsResponse GetModulProgramRights(int appId,string sirket,string BranchCode,int DorlevelUserId);

        [OperationContract]
        GetUserGroupsResponse GetUserGroups(int appId, string sirket, string BranchCode);

        [OperationContract]
        BaseResponse SaveUserRights(int appId, string sirket, string BranchCode,int DorlevelUserId,SaveUserRightsRequest req);

        [OperationContract]
        BaseResponse CopyUserRights(int appId, int SourceUserId, int TargetUserId, string SourceBranch, string TargetBranch, bool isUser, string Sirket);

        [OperationContract]
        BaseResponse RemoveInstallation(int packageId, string machineKey);

        [OperationContract]
        ListDatabasesResponse ListLicenseDatabases();

        [OperationContract]
        BaseResponse CopyLicenses(string sourceDb);

        [OperationContract]
        GetDorlevelRegistryResponse GetDorlevelRegistryList();

        [OperationContract]
        BaseResponse Ping();

        [OperationContract]
        BaseResponse InitializeLicenseManager();

        /// <summary>
        /// Void operations here are not marked IsOneWay, so the caller still waits for a reply and
        /// receives any fault. The Set and Get pairs for the Sts, Ntf, Comet and NdfService
        /// addresses all follow this pattern.
        /// </summary>
        [OperationContract]
        void SetStsAddress(string stsAddress);

        [OperationContract]
        string GetStsAddress();

        [OperationContract]
        BaseResponse TestConnectionString(string connectionString);

        [OperationContract]
        BaseResponse ChangeAppConnectionString(ChangeAppConnectionStringRequest request);

        [OperationContract]
        bool IsEnterprise();

        [OperationContract]
        void SetNtfAddress(string ntfAddress);

        [OperationContract]
        string GetNtfAddress();

        [OperationContract]
        void SetCometAddress(string cometAddress);

        [OperationContract]
        string GetCometAddress();

        [OperationContract]
        void SetNdfServiceAddress(string address);

        [OperationContract]
        string GetNdfServiceAddress();

        [OperationContract]
        CheckLoginResponse CheckLoginByUsername(string username);
        
        [OperationContract]
        AddLoginResponse AddNetOpenXLogin(AddLoginRequest request);

        [OperationContract]
        BaseResponse ChangeAppAuthorizationInfo(ChanegeAppAuthorizationInfoRequest request);

        [OperationContract]
        GetAppUsersResponse GetAppUsersForRights(GetAppUsersForRightsRequest request);
        
        /// <summary>
        /// GetToken and ValidateToken both return GetTokenResponse. ValidateToken takes the token
        /// as a plain string.
        /// </summary>
        [OperationContract]
        GetTokenResponse GetToken(GetTokenRequest request);

        [OperationContract]
        GetTokenResponse ValidateToken(string token);

        [OperationContract]
        BaseResponse UpdateConnectionString(UpdateConnectionStringRequest request);

        [OperationContract]
        GetPackageInstallsResponse GetPackageInstalls(GetPackageInstallsRequest request);

        [OperationContract]
        CheckVersionResponse CheckVersion(CheckVersionRequest request);

        [OperationContract]
        UpgradeVersionResponse UpgradeVersion(UpgradeVersionRequest request);

        [OperationContract]
        GetAppLocalUserResponse GetAppLocalUser(GetAppLocalUserRequest request);

        [OperationContract]
        [FaultContract(typeof(BaseResponse))]
        GetLogsResponse GetLogs(GetLogsRequest request, params object[] authParams);

        [OperationContract]
        GetContractExpireDateResponse GetContractExpireDate();

        /// <summary>
        /// GetContractExpireDate and UpdateContractExpireDate take no input and return the same
        /// response type.
        /// </summary>
        [OperationContract]
        GetContractExpireDateResponse UpdateContractExpireDate();

        [OperationContract]
        BaseResponse DeleteSsoUser(DeleteSsoUserRequest request);

        [OperationContract]
        GetSsoUserResponse GetSsoUser(GetSsoUserRequest request);

        [OperationContract]
        SaveAppSettingsResponse SaveAppSettings(SaveAppSettingsRequest request);

        [OperationContract]
        GetAppSettingsResponse GetAppSettings(GetAppSettingsRequest request);

        [OperationContract]
        BaseResponse SaveUserGroup(SaveUserGroupRequest request);

        [OperationContract]
        BaseResponse RegisterUpdater(RegisterUpdaterRequest request);

        [OperationContract]
        RefreshUpdatersApplicationsResponse RefreshUpdatersApplications();

        [OperationContract]
        RefreshUpdaterApplicationResponse RefreshUpdaterApplication(UpdaterApplicationOperationRequest request);

        /// <summary>
        /// StopApplication, StartApplication, RestartApplication and UpdateUpdaterApplication all
        /// return UpdaterApplicationOperationResponse. The first three share
        /// UpdaterApplicationOperationRequest, which RefreshUpdaterApplication also takes.
        /// </summary>
        [OperationContract]
        UpdaterApplicationOperationResponse StopApplication(UpdaterApplicationOperationRequest request);

        [OperationContract]
        UpdaterApplicationOperationResponse StartApplication(UpdaterApplicationOperationRequest request);

        [OperationContract]
        UpdaterApplicationOperationResponse RestartApplication(UpdaterApplicationOperationRequest request);

        [OperationContract]
        GetAllAppSettingsResponse GetAllAppSettings();

        [OperationContract]
        UpdaterApplicationOperationResponse UpdateUpdaterApplication(UpdateUpdaterApplicationRequest request);
        
        [OperationContract]
        VerifyUserResponse VerifyUser(VerifyUserRequest request);

        [OperationContract]
        BaseResponse RemoveUserLogins(RemoveUserLoginsRequest request);

        [OperationContract]
        GetLicencesContentResponse GetLicencesContent();

        [OperationContract]
        BaseResponse UpdateTime();

        [OperationContract]
        GetAppUserResponse GetAppUser(GetAppUserRequest request);

        [OperationContract]
        GetConnectionInfoResponse GetConnectionInfoForPackages();

        [OperationContract]
        string GetSsoVersion();

        [OperationContract]
        BaseResponse HasLicence(int appId);

        [OperationContract]
        BaseResponse CheckModuleDetail(int packageId, int moduleId,string info);

        [OperationContract]
        BaseResponse SendForgotPasswordEmail(ForgotPasswordRequest request);

        [OperationContract]
        BaseResponse ChangePasswordWithToken(ChangePasswordWithTokenRequest request);

        [OperationContract]
        BaseResponse ValidateForgotPasswordToken(string token);

        [OperationContract]
        GetLogoLicenseResponse GetLogoLicense(GetLogoLicenseRequest request);

        [OperationContract]
        string GetHardwareId();

        [OperationContract]
        GetLogoLicenseContentResponse GetLogoLicenseContent(GetLogoLicenseContentRequest request);

        [OperationContract]
        GetLogoLicenseInfoResponse GetLogoLicenseInfo(GetLogoLicenseInfoRequest request);

        [OperationContract]
        GetLogoLicenseValueResponse GetLogoLicenseValue(GetLogoLicenseValueRequest request);

        /// <summary>
        /// ReActivateLogoLicense returns GetLogoLicenseResponse, the same type that GetLogoLicense
        /// returns.
        /// </summary>
        [OperationContract]
        GetLogoLicenseResponse ReActivateLogoLicense(ReActivateLogoLicenseRequest request);
        
        [OperationContract]
        AddLoginResponse AddNetOpenXHashLogin(AddLoginRequest request);

        [OperationContract]
        GetProductKeyInformationResponse GetProductKeyInformation(GetProductKeyInformationRequest request);

        [OperationContract]
        AddLoginResponse AddLogoAppLogin(AddLoginRequest addLoginRequest);

        [OperationContract]
        int GetUserType(string userName, string uId);

        /// <summary>
        /// RemoveLogoAppLogin returns the same RemoveLoginResponse as RemoveLogin but takes its own
        /// request type.
        /// </summary>
        [OperationContract]
        RemoveLoginResponse RemoveLogoAppLogin(RemoveLogoAppLoginRequest request);

        [OperationContract]
        GetAppLicAgreementResponse GetAppLicAgreement(int appId);
    }
}
