using Dorlevel.Framework.Resource;
using Dorlevel.HR.Lib.Exception.Culture;
using System.Collections.Generic;

namespace Dorlevel.HR.Lib.Helpers.General
{
    public class CultureHelper
    {
        /// <summary>
        /// Only these two culture names are accepted. The default comparer is ordinal and
        /// case-sensitive, so "en-us" is rejected.
        /// </summary>
        private static readonly IDictionary<string, LanguageTypeEnum> _languagesByCulture =
            new Dictionary<string, LanguageTypeEnum>
            {
                { "tr-TR", LanguageTypeEnum.Turkish },
                { "en-US", LanguageTypeEnum.English }
            };

        public static bool IsCultureValid(string language)
        {
            // A null culture makes ContainsKey throw instead of returning false.
            return _languagesByCulture.ContainsKey(language);
        }

        public static LanguageTypeEnum GetLanguageByCulture(string culture)
        {
            if (!IsCultureValid(culture))
            {
                throw new InvalidCultureException();
            }

            return _languagesByCulture[culture];
        }
    }
}
