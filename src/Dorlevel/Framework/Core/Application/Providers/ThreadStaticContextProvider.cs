using System.Collections.Generic;
using System.Threading;

using Dorlevel.Framework.Types.Attributes;
using Dorlevel.Framework.Types.Enums;
using NHibernate;
using NHibernate.Linq;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Core.Application.Providers
{
     public class ThreadStaticContextProvider : IContextProvider
     {
         /// <summary>
         /// Each thread gets its own dictionary, so a value set on one thread is never visible from
         /// another.
         /// </summary>
         public static ThreadLocal<Dictionary<string, object>> _values = new ThreadLocal<Dictionary<string, object>>();

         public static object mutex = new object();

         public object Get(string key)
         {
             
             // The dictionary is created lazily, on the first Get or Set made by each thread.
             CheckValuesDictionary();

             // A missing key gives null rather than the indexer's KeyNotFoundException.
             if (_values.Value.ContainsKey(key))
             {
                 return _values.Value [key];
             }
             return null;
         }

         public T Get<T>(string key)
         {
             var result = Get(key);

             // A stored value of an incompatible type makes this cast throw InvalidCastException.
             if (!result.NotAssigned())
             {
                 return (T)result;
             }

             return default(T);

         }

         public void Set(string key, object value)
         {
             CheckValuesDictionary();

             _values.Value[key] = value;
         }

         private void CheckValuesDictionary()
         {
             //ThreadLocal nesnesinin içindeki Dictionary nesnesi null olarak başlatılabiliyor. Onu da control edip, hata almıyoruz.

             if (!_values.IsValueCreated)
             {
                 _values.Value = new Dictionary<string, object>();
             }
         }
     }
}
