namespace Dorlevel.Framework.Core.Security.Authentication
{
    /// <summary>
    /// LoginResult.Result değerleri (0: başarılı; kimlik doğrulama sağlayıcısı hata durumunda başka bir değer döner)
    /// </summary>
    public enum LoginResultEnum
    {
        Success = 0,
        UsernameOrPasswordIncorrect = 1,
        NotAuthorized = 2,
        SecurePasswordWarning = 3,
        ErrorPasswordHasBeenRenewed = 4
    }
}
