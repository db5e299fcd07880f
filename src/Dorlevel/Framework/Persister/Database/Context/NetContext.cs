using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Persister.Database;
using Dorlevel.Framework.Persister.Exceptions;
using Dorlevel.Framework.Types;

namespace Dorlevel.Framework.Persister.Database.Context
{
    /// <summary>
    /// Holds the context provider chosen by Initialize and keeps one lazily started NDatabase per
    /// context under the DATABASE key.
    /// </summary>
    public static class NetContext
    {
        static object mutex = new object();

        const string DATABASE = "netcontext.database";
        private static IDbContextProvider _contextProvider;
        private static System.Threading.ReaderWriterLockSlim _rwLock = new System.Threading.ReaderWriterLockSlim();

        internal static void Initialize()
        {
            NSingleton<NTrace>.Instance().Verbose("Initializing NetContext", false);

            NSingleton<NTrace>.Instance().Verbose("Loading Context Provider", false);
            // The Custom level needs a provider name; every other level picks its provider from
            // the level itself.
            if (NEnvironment.ContextLevel == NContextLevel.Custom)
            {
                if (!string.IsNullOrEmpty(NEnvironment.CustomProvider))
                {
                    _contextProvider = ContextProviderFactory.GetProvider(NEnvironment.CustomProvider);
                }
                else {
                    throw new PersisterException("Custom context provider is not specified");
                }
            }
            else {
                _contextProvider = ContextProviderFactory.GetProvider(NEnvironment.ContextLevel);
            }

            // Either lookup can yield null, so this fails at start-up instead of on the first
            // Database access.
            if (_contextProvider == null)
            {
                throw new PersisterException("Context provider could not be found");
            }
        }

        public static IDbContextProvider CurrentContext
        {
            get
            {
                return _contextProvider;
            }
        }

        internal static void Clear()
        {
            // The write lock waits out any Database reader, so no reader returns a database while
            // it is being removed. The next access then creates and starts a new one.
            _rwLock.EnterWriteLock();
            try
            {
                if (_contextProvider != null)
                {
                    _contextProvider.Set(NetContext.DATABASE, null);
                }
            }
            finally
            {
                _rwLock.ExitWriteLock();
            }
        }

        public static NDatabase Database
        {
            get
            {
                _rwLock.EnterReadLock();
                try
                {
                    // Requires Initialize to have run, since _contextProvider is used without a
                    // null check.
                    NDatabase db = _contextProvider.Get(NetContext.DATABASE) as NDatabase;
                    if (db == null)
                    {
                        // The read lock admits many threads at once, so the mutex and the second
                        // Get ensure only one NDatabase is created per context.
                        lock (mutex)
                        {
                            NSingleton<NTrace>.Instance().Verbose("NDatabase is not initialized. Initializing object", false);
                            db = _contextProvider.Get(NetContext.DATABASE) as NDatabase;
                            if (db == null)
                            {
                                db = new NDatabase();
                                NSingleton<NTrace>.Instance().Verbose(string.Format("Starting database with {0} connection string", NEnvironment.DefaultConnectionStringName), false);
                                // Start runs before Set, so only a started database is stored. If
                                // Start throws, nothing is stored and the next access tries again.
                                db.Start(NEnvironment.ConnectionStrings[NEnvironment.DefaultConnectionStringName]);
                                _contextProvider.Set(NetContext.DATABASE, db);
                            }
                        }
                    }

                    return db;
                }
                finally
                {
                    _rwLock.ExitReadLock();
                }
            }
        }
    }
}
