namespace Dorlevel.Framework.SsoService.SsoContracts.Enums
{
    public enum AppType
    {
        Web = 1,
        Windows = 2,
        Both = 3,
        Service = 4,
        Unkown = 5,
        LogoApp = 6
    }

    public enum DbOperation
    {
        DbOpDelete,
        DbOpInsert,
        DbOpUpdate
    }

    public enum LicenceType
    {
        NamedUser = 1,
        ConcurrentUser = 2,
        None
    }

    public enum LoginType
    {
        Domain,
        Normal,
        AdAuthentication,
        SsoUser,
        QuickLogin,
        ApplicationLogin
    }

    public enum LogoExpireFlags
    {
        WarnDays = 4496,
        AllowedDays = 4497,
        ExpireDate = 4499,
        ActiveLemEndDate = 4494
    }

    public enum LogoInstallTypes
    {
        MainPackage = 3,
        ChangeProduct = 4,
        Module = 6,
        Demo = 12,
        Unknown = 999
    }

    public enum LogoLicenseExpireResult
    {
        Expired = 0,
        ExpiredWithAllowed = 1,
        GoingToExpire = 2,
        LicenseNotFound = 3,
        Ok = 4,
        NotALogoProduct = 5,

        // the names the HR web's licence attribute (001 LogoLicenseAttribute) reads
        Valid = Ok,
        WarningDate = ExpiredWithAllowed,
        WarningDays = GoingToExpire,
        FileNotExists = LicenseNotFound,
        UnKnown = 6
    }

    public enum LogoLicenseTypes
    {
        MainPackage = 1,
        ChangeProduct = 2,
        Module = 3,
        Demo = 4,
        ModuleDemo = 5,
        Unknown = 999
    }

    public enum ResultCodes
    {
        Success,    
        Warning,    
        Error,      
        UserNotFound,   
        PasswordInvalid,    
        DisabledUser,   
        NotAuthorized,  
        RemoteSessionViolation, 
        LoggedInFromDifferentUid,   
        MaxUserCountExceeded,   
        RemoteAccessOnlyAllowedInWindows,   
        NetFramework20MustBeInstalledOnRemoteMachine,
        BadRequest, 
        PasswordCannotBeEmpty,
        AlreadyMappedSsoUser,
        UsernameAlreadyExist,
        UserNotFoundInDomain,
        ChangePassword,
        ActivationExpired,
        AppNotFound,
        Fail,
        CustomError,

        // the names the HR web reads (001 LogoLicenseAttribute, 032 ReactiveLicenseController)
        OK = Success,
        GeneralError = Error,

        // the names 001 RightsClient and the HR/Logo authentication providers read: a failed call, a sign-in that succeeded,
        // and a sign-in whose SSO user has no user of this product
        Failed = Fail,
        Successful = Success,
        NoDorlevelUser = 22,
        // the name 049 CreateUserForEmployeeController reads for a call that succeeded
        NoError = Success
    }

    public enum SsoLanguageEnum : byte
    {
        English=0,
        Turkish=1
    }

    public enum SsoUpdaterAppState
    {
        Stopped = 0,
        Stopping = 1,
        Started = 2,
        Starting = 3,
        Paused = 4,
        PausePending = 5,
        ContinuePending = 6,
        Unknown = 7
    }

    public enum SsoUpdaterAppType
    {
        IISApp = 0,
        WinServiceApp = 1
    }

    public enum UserType
    {
        Standard = 0,
        Web = 1,
        App = 2,
        StandardWeb = 3
    }
}
