using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;

namespace Dorlevel.Framework.Persister.Database.Context
{
    /// <summary>
    /// Keeps values as an extension of the WCF OperationContext, so they live only as long as the
    /// current operation.
    /// </summary>
    public class WcfDbContextProvider : IDbContextProvider, IExtension<OperationContext>
    {
        readonly IDictionary<string, object> items;

        public WcfDbContextProvider()
        {
            this.items = new Dictionary<string, object>();
        }

        public IDictionary<string, object> Items
        {
            get { return this.items; }
        }

        /// <summary>
        /// Needs an active OperationContext. The extension is created and attached on first use, so
        /// Set and Get on any instance act on this shared instance.
        /// </summary>
        public static WcfDbContextProvider Current
        {
            get
            {
                WcfDbContextProvider correlation = OperationContext.Current.Extensions.Find<WcfDbContextProvider>();
                if (correlation == null)
                {
                    correlation = new WcfDbContextProvider();
                    OperationContext.Current.Extensions.Add(correlation);
                }

                return correlation;
            }
        }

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

        public T Get<T>(string key)
        {
            T _return;

            var value = Get(key);
            // A missing key and a stored null both give default(T).
            if (!value.Assigned())
            { _return = default(T); }
            else
            {
                // Convert.ChangeType throws when the value is neither of type T nor convertible to
                // it.
                _return = (T)Convert.ChangeType(value, typeof(T));
            }

            return _return;
        }
    }
}
