namespace Dorlevel.Framework.Resource
{
    /// <summary>
    /// The current language is read and written only through this method pair, with no change
    /// notification.
    /// </summary>
    public interface ILanguageContext
    {
        void SetCurrentLanguage(LanguageTypeEnum language);
        LanguageTypeEnum GetCurrentLanguage();
    }
}
