using System;

namespace Dorlevel.Framework.Core.Cache
{
    public interface ICacheProvider
    {
        /// <summary>
        /// The shorter Add and Put overloads omit timeout or expirationType and leave those to the
        /// implementation.
        /// </summary>
        void Add(string key, object value);
        void Add(string key, object value, TimeSpan timeout);
        void Add(string key, object value, TimeSpan timeout, ExpirationType expirationType);
        object Get(string key);
        T Get<T>(string key);
        void Put(string key, object value);
        void Put(string key, object value, TimeSpan timeout);
        void Put(string key, object value, TimeSpan timeout, ExpirationType expirationType);
        bool Remove(string key);
    }
}
