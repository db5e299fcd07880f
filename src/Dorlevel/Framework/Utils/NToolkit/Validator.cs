using System;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;

namespace Dorlevel.Framework.Utils.NToolkit
{
    /// <summary>
    /// Alan doğrulamaları: IBAN, e-posta, vergi numarası, T.C. kimlik numarası, web adresi
    /// </summary>
    public static class Validator
    {
        /// <summary>
        /// IBAN (ISO 13616): ülke kodu + 2 kontrol hanesi + hesap; baştaki 4 karakter sona alınıp harfler sayıya çevrilir, mod 97 = 1
        /// </summary>
        public static bool ValidateIban(string iban)
        {
            if (string.IsNullOrWhiteSpace(iban))
                return false;

            string value = iban.Replace(" ", "").ToUpperInvariant();
            if (!Regex.IsMatch(value, "^[A-Z]{2}[0-9]{2}[A-Z0-9]{11,30}$"))
                return false;
            if (value.StartsWith("TR") && value.Length != 26)
                return false;

            string rearranged = value.Substring(4) + value.Substring(0, 4);
            int remainder = 0;
            foreach (char c in rearranged)
            {
                string digits = char.IsDigit(c) ? c.ToString() : (c - 'A' + 10).ToString();
                foreach (char d in digits)
                    remainder = (remainder * 10 + (d - '0')) % 97;
            }
            return remainder == 1;
        }

        public static bool ValidateEmail(string email)
        {
            if (string.IsNullOrWhiteSpace(email))
                return false;
            try
            {
                var address = new MailAddress(email.Trim());
                return address.Address == email.Trim() && address.Host.Contains(".");
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// Vergi kimlik numarası (10 hane, son hane kontrol hanesi); şahıslar için T.C. kimlik numarası (11 hane)
        /// </summary>
        public static bool ValidateTaxNumber(string taxNumber)
        {
            if (string.IsNullOrWhiteSpace(taxNumber))
                return false;

            string value = taxNumber.Trim();
            if (value.Length == 11)
                return ValidateTCIdentity(value);
            if (!Regex.IsMatch(value, "^[0-9]{10}$"))
                return false;

            int[] d = value.Select(c => c - '0').ToArray();
            int sum = 0;
            for (int i = 0; i < 9; i++)
            {
                int tmp = (d[i] + 9 - i) % 10;
                int v = (tmp * (1 << (9 - i))) % 9;
                if (tmp != 0 && v == 0)
                    v = 9;
                sum += v;
            }
            return (10 - sum % 10) % 10 == d[9];
        }

        /// <summary>
        /// T.C. kimlik numarası: 11 hane, ilk hane 0 olamaz; 10. ve 11. haneler kontrol haneleri
        /// </summary>
        public static bool ValidateTCIdentity(string identityNo)
        {
            if (string.IsNullOrWhiteSpace(identityNo))
                return false;

            string value = identityNo.Trim();
            if (!Regex.IsMatch(value, "^[1-9][0-9]{10}$"))
                return false;

            int[] d = value.Select(c => c - '0').ToArray();
            int odd = d[0] + d[2] + d[4] + d[6] + d[8];
            int even = d[1] + d[3] + d[5] + d[7];
            if (((odd * 7 - even) % 10 + 10) % 10 != d[9])
                return false;
            return (odd + even + d[9]) % 10 == d[10];
        }

        /// <summary>
        /// http/https web adresi; şemasız yazılmışsa (www.ornek.com) http kabul edilir
        /// </summary>
        public static bool ValidateWebAddress(string address)
        {
            if (string.IsNullOrWhiteSpace(address))
                return false;

            string value = address.Trim();
            if (!value.Contains("://"))
                value = "http://" + value;

            Uri uri;
            return Uri.TryCreate(value, UriKind.Absolute, out uri)
                   && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                   && uri.Host.Contains(".");
        }
    }
}
