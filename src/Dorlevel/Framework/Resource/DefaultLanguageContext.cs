namespace Dorlevel.Framework.Resource
{
    public class DefaultLanguageContext : ILanguageContext
    {
        /// <summary>
        /// Until SetCurrentLanguage is called, this holds the enum's default (zero) value.
        /// </summary>
        private LanguageTypeEnum _currentLanguage;


        public void SetCurrentLanguage(LanguageTypeEnum language)
        {
            this._currentLanguage = language;
        }

        public LanguageTypeEnum GetCurrentLanguage()
        {
            return this._currentLanguage;
        }
    }
}
