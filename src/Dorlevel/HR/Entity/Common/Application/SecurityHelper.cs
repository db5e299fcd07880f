namespace Dorlevel.HR.Entity.Common.Application
{
    /// <summary>
    /// Encryption of the payroll user names (TBLKULLANP.KULLANICI_ISIM is kept DorlevelEncrypt-ed; 046 UserDAO, HRCustomBridge, 080 B2E sign-in).
    /// </summary>
    public static class SecurityHelper
    {
        public static string Encrypt(string value)
        {
            return Dorlevel.Framework.Utils.NToolkit.Security.DorlevelEncrypt(value);
        }

        public static string Decrypt(string value)
        {
            return Dorlevel.Framework.Utils.NToolkit.Security.DorlevelDecrypt(value);
        }
    }
}
