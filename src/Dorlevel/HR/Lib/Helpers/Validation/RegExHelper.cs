using System.Text.RegularExpressions;

namespace Dorlevel.HR.Lib.Helpers.Validation
{
    /// <summary>
    /// Format checks the HR screens make before saving: codes without special characters, phone numbers
    /// (the pattern of the employee DTO validators), internal phone extensions and e-mail addresses.
    /// </summary>
    public static class RegExHelper
    {
        private static readonly Regex SpecialCharacters = new Regex(@"[^\p{L}\p{Nd}\s\-_.]", RegexOptions.Compiled);

        private static readonly Regex Phone = new Regex(@"^((\+\d{2})|(\+\d)|(\+\d{3})|(\+\d{4}))*\s*-{0,1}0{0,1}((\(\d{3}\)\s*)|(\d{3}\s*))-{0,1}\d{3}(-{0,1}|\s{0,1})\d{2}(-{0,1}|\s{0,1})\d{2}$", RegexOptions.Compiled);

        private static readonly Regex InternalPhone = new Regex(@"^\d{1,10}$", RegexOptions.Compiled);

        private static readonly Regex Email = new Regex(@"^[\w.%+\-]+@[\w\-]+(\.[\w\-]+)*\.[A-Za-z]{2,}$", RegexOptions.Compiled);

        /// <summary>True when the text holds a character other than a letter, digit, space, '-', '_' or '.'.</summary>
        public static bool CheckSpecialCharacters(string text)
        {
            return !string.IsNullOrEmpty(text) && SpecialCharacters.IsMatch(text);
        }

        /// <summary>True when the text is a phone number.</summary>
        public static bool CheckPhoneRegEx(string phone)
        {
            return phone != null && Phone.IsMatch(phone.Trim());
        }

        /// <summary>True when the text is an internal phone extension (digits only).</summary>
        public static bool CheckInternalPhoneRegEx(string internalPhone)
        {
            return internalPhone != null && InternalPhone.IsMatch(internalPhone.Trim());
        }

        /// <summary>True when the text is an e-mail address.</summary>
        public static bool CheckEmail(string email)
        {
            return email != null && Email.IsMatch(email.Trim());
        }
    }
}
