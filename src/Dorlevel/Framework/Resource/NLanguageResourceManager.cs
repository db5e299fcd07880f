using System.Collections.Concurrent;

namespace Dorlevel.Framework.Resource
{
    public sealed class NLanguageResourceManager
    {

        private static ILanguageContext _currentLanguageContext;
        private static ILanguageContext _defaultLanguagecontext = new DefaultLanguageContext();

        public static void SetLanguageContext(ILanguageContext context)
        {
            _currentLanguageContext = context;
        }

        public static ILanguageContext GetLanguageContext()
        {
            // Falls back to one shared default context while none is set; passing null to
            // SetLanguageContext restores that fallback.
            return _currentLanguageContext != null ? _currentLanguageContext : _defaultLanguagecontext;
        }
    }
}
