using System;
using System.Collections.Generic;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Forerunner
{
    /// <summary>
    /// Every ComObject&lt;T&gt; for the same T wraps one shared instance, so state set through one
    /// Base is seen through all of them.
    /// </summary>
    public class ComObject<T>
    {
        /// <summary>
        /// Static fields are per closed generic type, so each T gets its own lock and dictionary.
        /// The dictionary holds at most the entry for typeof(T).
        /// </summary>
        private static readonly object @lock = new object();
        private static readonly Dictionary<Type, object> comCache = new Dictionary<Type, object>();

        private readonly T wrapped;

        public ComObject()
        {
            Type type = typeof(T);
            // Checking and creating under the lock means concurrent constructors never build two
            // instances.
            lock (@lock)
            {
                if (comCache.ContainsKey(type))
                {
                    wrapped = (T)comCache[type];
                }
                if (wrapped.NotAssigned())
                {
                    // T needs a public parameterless constructor; otherwise Activator throws and
                    // nothing is cached.
                    wrapped = Activator.CreateInstance<T>();
                    comCache[type] = wrapped;
                }
            }
        }

        public T Base
        {
            get { return wrapped; }
        }
    }
}
