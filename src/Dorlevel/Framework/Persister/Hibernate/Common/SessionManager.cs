using System;
using System.Data;
using System.Threading;

using NHibernate;
using NHibernate.Cfg;

using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Types;

namespace Dorlevel.Framework.Persister.Hibernate.Common
{
    public class BeforeBuildSessionFactoryEventArgs : EventArgs
    {
        public Configuration Configuration { get; internal set; }
    }

    /// <summary>
    /// Builds one session factory lazily and hands it out to all callers.
    /// </summary>
    public static class SessionManager
    {
        #region Events

        public static event OnBeforeBuildSessionFactoryHandler OnBeforeBuildSessionFactory;

        #endregion

        #region Private Fields

        static ISessionFactory _sessionFactory;
        static readonly object _lock = new object();
        static readonly ReaderWriterLock rwl = new ReaderWriterLock();

        #endregion Private Fields

        #region Private Properties

        public static Configuration Configuration { get; private set; }

        #endregion

        #region Private Methods

        private static ISessionFactory GetSessionFactory()
        {
            // Several threads can hold the reader lock at once, so it does not stop concurrent
            // builds on its own.
            rwl.AcquireReaderLock(Timeout.Infinite);

            try
            {
                if (_sessionFactory == null)
                {
                    // Double check under _lock means only one thread configures and builds; the
                    // others wait and then see the built factory.
                    lock (_lock)
                    {
                        if (_sessionFactory == null)
                        {
                            Configuration = HibernateConfigurator.Configure();
                            if (OnBeforeBuildSessionFactory != null)
                            {
                                // Handlers run before the build, so changes they make to the
                                // configuration go into the factory.
                                OnBeforeBuildSessionFactory(new BeforeBuildSessionFactoryEventArgs() { Configuration = Configuration });
                            }
                            _sessionFactory = Configuration.BuildSessionFactory();
                        }
                    }
                }

                return _sessionFactory;
            }
            finally
            {
                rwl.ReleaseReaderLock();
            }
        }

        internal static void CleanSessionFactory()
        {
            // The writer lock waits for every reader to leave, so the field is never cleared while
            // a factory is being built or returned.
            rwl.AcquireWriterLock(Timeout.Infinite);

            _sessionFactory = null;

            rwl.ReleaseWriterLock();
        }

        #endregion

        #region Public Methods

        public static ISession OpenSession()
        {
            NTrace.Instance().Verbose("Creating new NHibernate session");

            ISession session = GetSessionFactory().OpenSession();

            return session;
        }

        public static ISession OpenSession(IsolationLevel isolationLevel)
        {
            NTrace.Instance().Verbose("Creating new NHibernate session");

            ISession session = GetSessionFactory().OpenSession();
            // The caller gets a session with its transaction already open at the requested
            // isolation level.
            session.BeginTransaction(isolationLevel);
            return session;
        }

        #endregion

        #region Public Properties

        public static ISessionFactory SessionFactory
        {
            get
            {
                return GetSessionFactory();
            }
        }

        #endregion
    }
}
