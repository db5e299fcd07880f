using System;

using NHibernate;
using NHibernate.Cfg;
using NHibernate.Engine;
using NHibernate.Proxy;
using NHibernate.Proxy.DynamicProxy;
using NHibernate.Properties;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Diagnostics.Tracing;
using NHibernate.Intercept;
using NHibernate.Cfg.MappingSchema;

namespace Dorlevel.Framework.Persister.Hibernate.Proxy
{
    public class PropertyReaderProxyFactory : DefaultProxyFactory
    {
        /// <summary>
        /// One ProxyFactory per instance, reused for every proxy this factory creates.
        /// </summary>
        private readonly ProxyFactory factory = new ProxyFactory();

        public override INHibernateProxy GetProxy(
            object id,
            ISessionImplementor session)
        {
            try
            {
                PropertyReaderInitializer initialiser = new PropertyReaderInitializer(
                    EntityName,
                    PersistentClass,
                    id,
                    GetIdentifierMethod,
                    SetIdentifierMethod,
                    ComponentIdType,
                    session);
                {
                    // A class proxy subclasses the persistent class. Otherwise the first interface
                    // becomes the proxy type, so Interfaces must then hold at least one entry.
                    object proxy = IsClassProxy
                                       ? factory.CreateProxy(
                                             PersistentClass,
                                             initialiser,
                                             Interfaces)
                                       : factory.CreateProxy(
                                             Interfaces[0],
                                             initialiser,
                                             Interfaces);
                    return (INHibernateProxy)proxy;
                }
            }
            catch (Exception e)
            {
                // Every failure is logged, then rethrown as a HibernateException with the original
                // as inner exception.
                log.Error("Creating a proxy instance failed", e);
                throw new HibernateException("Creating a proxy instance failed", e);
            }
        }

      

      

        public override object GetFieldInterceptionProxy(object instanceToWrap)
        {
            PropertyReaderFieldInitializer initialiser = new PropertyReaderFieldInitializer(instanceToWrap);
            {
                // Always subclasses the persistent class and adds IFieldInterceptorAccessor,
                // whatever IsClassProxy says.
                object proxy =factory.CreateProxy(PersistentClass, initialiser, typeof(NHibernate.Intercept.IFieldInterceptorAccessor));
                return proxy;
            }
        }
    }

}
