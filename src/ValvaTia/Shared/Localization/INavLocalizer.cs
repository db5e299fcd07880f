using Microsoft.Extensions.Localization;

namespace ValvaTia.Shared.Localization
{
    public interface INavLocalizer
    {
        /// <summary>
        /// Both the indexer and GetStringFromResource return plain strings, not LocalizedString.
        /// </summary>
        string this[string name] { get; }
        string GetStringFromResource(string key);
    }
}
