using System.Linq;

namespace Dorlevel.Framework.Core.Application.Providers
{
    /// <summary>
    /// Key-value store for context data; Get&lt;T&gt; is the typed form of Get, both read keys
    /// written by Set.
    /// </summary>
    public interface IContextProvider
    {
        /// <summary>
        /// Stores a value of given key in the context
        /// </summary>
        void Set(string key, object value);

        /// <summary>
        /// Retrieves value for given key from the context.
        /// </summary>
        object Get(string key);

        /// <summary>
        /// Retrieves value for given key from the context
        /// </summary>
        T Get<T>(string key);
    }
}
