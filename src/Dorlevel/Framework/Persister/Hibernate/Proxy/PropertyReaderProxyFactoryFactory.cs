using System;

using NHibernate;
using NHibernate.Bytecode;
using NHibernate.Proxy;
using NHibernate.Properties;
using Dorlevel.Framework.Utils.Extensions;
using NHibernate.Cfg.MappingSchema;

namespace Dorlevel.Framework.Persister.Hibernate.Proxy
{
    public class PropertyReaderProxyFactoryFactory : IProxyFactoryFactory
    {
        #region IProxyFactoryFactory Members

        public IProxyFactory BuildProxyFactory()
        {
            return new PropertyReaderProxyFactory();
        }

        /// <summary>
        /// Every entity class is reported as instrumented, whatever its type.
        /// </summary>
        public bool IsInstrumented(System.Type entityClass)
        {
            return true;
        }

        public bool IsProxy(object entity)
        {
            return (entity is INHibernateProxy);
        }

        public IProxyValidator ProxyValidator
        {
            // A new validator is built on every read.
            get { return new DynProxyTypeValidator(); }
        }

        #endregion
    }

}
