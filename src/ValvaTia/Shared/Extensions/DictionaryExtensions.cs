using System.Collections.Generic;
using System.Linq;

namespace ValvaTia.Shared.Extensions
{
    public static class DictionaryExtensions
    {
        /// <summary>
        /// İki sözlük aynı anahtarlara aynı değerlerle sahipse (ikisi de boş/null ise de) true.
        /// </summary>
        public static bool IsEqual(this Dictionary<string, object> first, Dictionary<string, object> second)
        {
            if (first == null || first.Count == 0)
                return second == null || second.Count == 0;
            if (second == null || first.Count != second.Count)
                return false;

            return first.All(p => second.TryGetValue(p.Key, out var value) && Equals(p.Value?.ToString(), value?.ToString()));
        }
    }
}
