using System;
using NHibernate;

namespace Dorlevel.Framework.Persister.Hibernate.Log
{
    public class NHibernateLoggerFactory : ILoggerFactory
    {
        /// <summary>
        /// The type and name are ignored. Each call returns a new logger, and all of them write to
        /// the same NTrace singleton.
        /// </summary>
        public IInternalLogger LoggerFor(Type type)
        {
            return new NHibernateLogger();
        }

        public IInternalLogger LoggerFor(String keyName)
        {
            return new NHibernateLogger();
        }
    }
}
