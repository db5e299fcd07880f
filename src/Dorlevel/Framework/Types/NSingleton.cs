using System;

namespace Dorlevel.Framework.Types
{
    /// <summary>
    /// Uygulama genelinde tek örnek (lazy, thread-safe). NSingleton&lt;T&gt;.Instance() ile alınır; T'den türetilerek de kullanılır.
    /// </summary>
    public class NSingleton<T>
    {
        private static T instance;
        private static volatile bool created;
        private static readonly object syncRoot = new object();

        public static T Instance()
        {
            if (!created)
            {
                lock (syncRoot)
                {
                    if (!created)
                    {
                        instance = (T)Activator.CreateInstance(typeof(T), true);
                        created = true;
                    }
                }
            }
            return instance;
        }
    }
}
