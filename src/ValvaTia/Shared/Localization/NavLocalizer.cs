using Microsoft.Extensions.Localization;
using ValvaTia.Shared.Resources;

namespace ValvaTia.Shared.Localization
{
    public class NavLocalizer : INavLocalizer
    {
        private readonly IStringLocalizer<NavigatorWeb> _localizer;
        public NavLocalizer(IStringLocalizer<NavigatorWeb> localizer)
        {
            _localizer = localizer;
        }

        public string this[string name] => GetStringFromResource(name);

        /// <summary>
        /// The global NavigatorWeb resource, in its own culture, is tried first; missing, empty or
        /// whitespace-only entries fall back to the injected localizer.
        /// </summary>
        public string GetStringFromResource(string key)
        {
            var globalResource = NavigatorWeb.ResourceManager.GetString(key, NavigatorWeb.Culture);

            return string.IsNullOrWhiteSpace(globalResource) ? _localizer.GetString(key) : globalResource;
        }
    }
}
