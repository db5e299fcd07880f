namespace Dorlevel.HR.Resource
{
    /// <summary>
    /// Culture names in language-region form, as CultureInfo accepts them.
    /// </summary>
    public class LangCulture
    {
        public const string Turkish = "tr-TR";
        public const string English = "en-US";
    }
}
