using System;

namespace Dorlevel.Framework.Types
{
    /// <summary>
    /// Uygulama genelinde tek örnek (lazy, thread-safe). NSingleton&lt;T&gt;.Instance() ile alınır; T'den türetilerek de kullanılır.
    /// </summary>
    public class NSingleton<T> where T : class
    {
        private static volatile T instance;
        private static readonly object syncRoot = new object();

        public static T Instance()
        {
            if (instance == null)
            {
                lock (syncRoot)
                {
                    if (instance == null)
                        instance = (T)Activator.CreateInstance(typeof(T), true);
                }
            }
            return instance;
        }
    }
}
