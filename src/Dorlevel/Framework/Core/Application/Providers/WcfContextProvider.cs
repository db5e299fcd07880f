/*
 * Stores per-operation key/value items in a dictionary that is attached to the current WCF
 * OperationContext as an extension. Set and Get on any instance go through Current, so they read
 * and write the dictionary of the operation in progress rather than the instance's own items.
 */
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;

namespace Dorlevel.Framework.Core.Application.Providers
{
    class WcfContextProvider : IContextProvider, IExtension<OperationContext>
    {
        private readonly IDictionary<string, object> items;

        public WcfContextProvider()
        {
            items = new Dictionary<string, object>();
        }

        public IDictionary<string, object> Items
        {
            get { return items; }
        }

        /// <summary>
        /// Looks up this extension on the current operation and creates and attaches one on first
        /// access, so every later call in the same operation shares it; it must run inside a WCF
        /// operation because it dereferences OperationContext.Current.
        /// </summary>
        public static WcfContextProvider Current
        {
            get
            {
                WcfContextProvider httpcontext = OperationContext.Current.Extensions.Find<WcfContextProvider>();
               
                if (httpcontext == null)
                {
                    httpcontext = new WcfContextProvider();
                    OperationContext.Current.Extensions.Add(httpcontext);
                }
                
                return httpcontext;
            }
        }

        /// <summary>
        /// IExtension members; nothing is set up or torn down when the context attaches or detaches
        /// this extension.
        /// </summary>
        public void Attach(OperationContext owner)
        {
             
        }

        public void Detach(OperationContext owner)
        {
             
        }

        public void Set(string key, object obj)
        {
            Current.Items[key] = obj;
        }

        public object Get(string key)
        {
            if (Current.Items.ContainsKey(key))
            {
                return Current.Items[key];
            }

            return null;
        }

        /// <summary>
        /// A missing key gives default(T), a value already of type T is cast, and anything else
        /// goes through Convert.ChangeType, e.g. a stored string "42" read as int returns 42.
        /// </summary>
        public T Get<T>(string key)
        {
            var result = Get(key);

            if (!result.Assigned())
            {
                return default(T);
            }

            if (result is T)
            {
                return (T)result;
            }

            return (T)Convert.ChangeType(result, typeof(T));
        }
    }
}
