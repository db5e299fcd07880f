using System;
using NHibernate.Impl;
using NHibernate.Engine;
using NHibernate.Proxy.DynamicProxy;
using NHibernate.Intercept;
using NHibernate.Cfg.MappingSchema;

namespace Dorlevel.Framework.Persister.Hibernate.Proxy
{
    public class PropertyReaderFieldInitializer : DefaultDynamicLazyFieldInterceptor, IInterceptor
    {
        public PropertyReaderFieldInitializer(object targetInstance)
            : base(targetInstance)
        {
        }

        #region IInterceptor Members

        /// <summary>
        /// Any exception thrown by the base field interception is caught here, and the call returns
        /// null instead.
        /// </summary>
        object IInterceptor.Intercept(InvocationInfo info)
        {
            try
            {
                return base.Intercept(info);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion
    }
}
