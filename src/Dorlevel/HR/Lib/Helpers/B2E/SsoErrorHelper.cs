using Dorlevel.HR.Resource;
using System.Text.RegularExpressions;
using static Dorlevel.Framework.Resource.NLanguageResource;

namespace Dorlevel.HR.Lib.Helpers.B2E
{
    public class SsoErrorHelper
    {
        /// <summary>
        /// Each pattern matches either the Turkish or the English wording of the same server
        /// message. The .* parts allow the user name to appear in between.
        /// </summary>
        public const string UserNotFoundPattern = @"(belirtilen kullanıcı adı.*bulunamadı)|(user not found)";
        public const string InvalidPasswordPattern = @"(geçersiz şifre)|(invalid password)";
        public const string SameLoginExistsFromDifferentConnectionPattern = @"(belirtilen kullanıcı adı.*ile farklı bir bağlantı adresinden oturum açılmıştır)|(Another session exists with same username.*from different location)";
        public const string PasswordNeedsToBeChangedPattern = @"(Şifrenizin değiştirilmesi gerekmektedir)|(Your password needs to be changed)";

        /// <summary>
        /// Patterns are tried in order, and the first match wins. A message that matches none is
        /// returned unchanged. A null message makes Regex.IsMatch throw.
        /// </summary>
        public static string ConvertToLocalizedMessage(string message)
        {
            if (IsMatch(message, UserNotFoundPattern))
            {
                return LangEmployee.TheChosenUserNameNotFoundInTheActiveDirectory.Translate();
            }

            if (IsMatch(message, InvalidPasswordPattern))
            {
                return LangEmployee.InvalidPassword.Translate();
            }

            if (IsMatch(message, SameLoginExistsFromDifferentConnectionPattern))
            {
                return LangEmployee.TheChosenUserNameLoggedFromDifferentLocation.Translate();
            }

            if (IsMatch(message, PasswordNeedsToBeChangedPattern))
            {
                return LangEmployee.PassworExpired.Translate();
            }

            return message;
        }

        private static bool IsMatch(string message, string pattern)
        {
            // The case-insensitive match uses invariant culture, so the current thread culture
            // does not affect how letters like i are compared.
            return Regex.IsMatch(message, pattern, RegexOptions.CultureInvariant | RegexOptions.IgnoreCase);
        }
    }
}
