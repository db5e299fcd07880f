namespace Dorlevel.Services.SsoResources
{
    using Dorlevel.Framework.Resource;


    [NLanguageResource("Dorlevel.Services.SsoResources.Resx.StsResx", typeof(Resx.StsResx))]
    public enum LangSts
    {
        BadRequest,
        RemoteAccessNotAllowed,
        SignoutSuccess,
        UsernameAndPasswordRequired,
        SsoHeader,
        RemoteAccessOnlyAllowedInWindows,
        NetFramework20MustBeInstalledOnRemoteMachine,
        CouldNotConnectToSsoService,
        NewPasswordAndConfirmPasswordMustMatch,
        NewPasswordAndConfirmPasswordShouldBeGiven,
        Cancel,
        ChangePassword,
        ConfirmNewPassword,
        Continue,
        Email,
        ForgotPassword,
        NewPassword,
        OldPassword,
        Password,
        Username,
        Login,
        Send,
        English,
        Turkish,
        Language,
        Change,
        ValidateNewPassword,
        ValidateConfirmNewPassword,
        ValidateUser,
        ValidatePass,
        ValidateCUser,
        ValidateCPass,
        ValidateNPass,
        ValidateNPassC,
        ValidateEmail,
        DorlevelCentralAdministration,
        ChromeDownloadWarning,
    }
}
