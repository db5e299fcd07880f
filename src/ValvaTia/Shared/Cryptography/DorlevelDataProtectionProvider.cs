using System.Security.Cryptography;
using Dorlevel.Framework.SsoService.SsoContracts.Security;

namespace ValvaTia.Shared.Cryptography
{
    /// <summary>
    /// Dorlevel SSO veritabanında şifreli tutulan değerler (SSOUSER.USERNAME gibi): SSO'nun CipherUtility'si ile şifreler.
    /// </summary>
    public static class DorlevelDataProtectionProvider
    {
        public static string Encrypt(string value)
        {
            return CipherUtility.Encrypt<AesManaged>(value);
        }
    }
}
