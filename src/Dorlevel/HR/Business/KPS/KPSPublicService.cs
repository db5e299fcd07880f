/*
 * Checks a person's identity number and name against remote identity-verification service clients,
 * picking a citizen or foreigner check by nationality. Both checks parse the number as a long and
 * require a birth date before calling the service. They then upper-case the names with Turkish
 * culture, call the client and wrap its boolean in a KpsServiceResponse. Any exception during the
 * call becomes an invalid response carrying the exception's message, so callers get a result
 * object instead of an exception.
 */
using Dorlevel.HR.Business.KPSPublic;
using Dorlevel.HR.Business.KPSPublicForeigner;
using Dorlevel.HR.Entity.Enums.Recruit;
using System;
using System.Globalization;

namespace Dorlevel.HR.Business.KPS
{
    /// <summary>
    /// Validation outcome: input or call failures give IsValid false with ErrorMessage set, while a
    /// completed service call gives the service's boolean and no message.
    /// </summary>
    public class KpsServiceResponse
    {
        public bool IsValid { get; set; }
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Defaults to valid with no message.
        /// </summary>
        public KpsServiceResponse()
        {
            IsValid = true;
        }

        public KpsServiceResponse(bool isValid)
        {
            IsValid = isValid;
        }

        /// <summary>
        /// Always marks the result invalid and strips the fixed prefix "Server was unable to
        /// process request." so only the remaining text is kept.
        /// </summary>
        public KpsServiceResponse(string errorMessage)
        {
            IsValid = false;
            ErrorMessage = errorMessage.Replace("Server was unable to process request.", "");
        }
    }

    public sealed class KpsPublicService
    {
        /// <summary>
        /// http://www.turkiye.gov.tr/?kategori=16&b=nvi-vatandas-havale-dogrulama-servisi
        /// http://www.turkiye.gov.tr/?kategori=17&b=5490-sayili-nufus-hizmetleri-kanunu-ile-kps'ye-kazandirilan-hizmetler
        /// </summary>
        /// <param name="nationality">Uyruk</param>
        /// <param name="identityNo">Kimlik No</param>
        /// <param name="name">Ad</param>
        /// <param name="surname">Soyad</param>
        /// <param name="dateOfBirth">Doğum Tarihi</param>
        public static KpsServiceResponse ValidateIdentityNo(NationalityEnum? nationality, string identityNo, string name, string surname, DateTime? dateOfBirth)
        {
            // A null nationality falls through to the citizen check, as does TC; any other value
            // uses the foreigner check.
            if (nationality.HasValue && nationality.Value != NationalityEnum.TC)
            {
                return ValidateForeignerIdentityNumber(identityNo, name, surname, dateOfBirth);
            }

            return ValidateTcIdentityNumber(identityNo, name, surname, dateOfBirth);
        }

        internal static KpsServiceResponse ValidateTcIdentityNumber(string identityNo, string name, string surname, DateTime? dateOfBirth)
        {
            long tcIdentityNo;
            // TryParse rejects null, empty, non-numeric and out-of-range text: "12345678901"
            // parses, "1234567890a" is returned as invalid without calling the service.
            if (!long.TryParse(identityNo, out tcIdentityNo))
            {
                return new KpsServiceResponse("Geçersiz tc kimlik numarası, kimlik numarası yalnızca sayısal değerler içermelidir.");
            }

            if (!dateOfBirth.HasValue)
            {
                return new KpsServiceResponse("Kimlik kontrolü yapılabilmesi için doğum tarihi değeri boş olmamaldır.");
            }

            try
            {
                // Turkish casing maps "i" to "İ", so "ali" becomes "ALİ". A null name throws here
                // and comes back as an invalid response through the catch.
                name = name.ToUpper(CultureInfo.GetCultureInfo("tr-TR"));
                surname = surname.ToUpper(CultureInfo.GetCultureInfo("tr-TR"));

                var service = new KPSPublicSoapClient();
                // Only the birth year is sent for citizens.
                bool result = service.TCKimlikNoDogrula(tcIdentityNo, name, surname, dateOfBirth.Value.Year);

                return new KpsServiceResponse(result);
            }
            catch (Exception ex)
            {
                // Service or connection failures become IsValid false with the exception text.
                return new KpsServiceResponse(ex.Message);
            }
        }

        internal static KpsServiceResponse ValidateForeignerIdentityNumber(string identityNo, string name, string surname, DateTime? dateOfBirth)
        {
            long foreignerIdentityNo;
            if (!long.TryParse(identityNo, out foreignerIdentityNo))
            {
                return new KpsServiceResponse("Geçersiz kimlik numarası, kimlik numarası yalnızca sayısal değerler içermelidir.");
            }

            if (!dateOfBirth.HasValue)
            {
                return new KpsServiceResponse("Kimlik kontrolü yapılabilmesi için doğum tarihi değeri boş olmamaldır.");
            }

            try
            {
                name = name.ToUpper(CultureInfo.GetCultureInfo("tr-TR"));
                surname = surname.ToUpper(CultureInfo.GetCultureInfo("tr-TR"));

                var service = new KPSPublicYabanciDogrulaSoapClient();
                // Foreigners are checked with the full day, month and year of birth.
                bool result = service.YabanciKimlikNoDogrula(foreignerIdentityNo, name, surname, dateOfBirth.Value.Day, dateOfBirth.Value.Month, dateOfBirth.Value.Year);

                return new KpsServiceResponse(result);
            }
            catch (Exception ex)
            {
                return new KpsServiceResponse(ex.Message);
            }
        }
    }
}
