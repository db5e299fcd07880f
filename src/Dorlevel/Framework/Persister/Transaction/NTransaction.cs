using NHibernate;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Persister.Exceptions;
using Dorlevel.Framework.Persister.Hibernate.Common;
using Dorlevel.Framework.Types;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;

namespace Dorlevel.Framework.Persister.Transaction
{
    /// <summary>
    /// Raised only by a root transaction, which is the instance carried here. Nested transactions
    /// never fire completion events.
    /// </summary>
    public class TransactionCompletedEventArgs : EventArgs
    {
        public NTransaction Transaction { get; internal set; }
    }

    /// <summary>
    /// NHibernate transaction
    /// </summary>
    public class NTransaction : IDisposable
    {
        #region Consants

        const string TRANSACTION_KEY = "dorlevel.dal.current_transaction";

        #endregion
        #region fields

        private NTransaction _parent;

        private bool _active = false;

        private bool _committed = false;

        private bool _rollbacked = false;

        private bool _isAlreadyDisposed;

        private string _ID;

        private static IsolationLevel _defaultIsolationLevel;

        /// <summary>
        /// Each thread has its own current transaction. A transaction begun on one thread is not
        /// Current on another.
        /// </summary>
        private static ThreadLocal<NTransaction> _current = new ThreadLocal<NTransaction>();

        #endregion

        #region Properties
        internal ISession Session { get; private set; }

        /// <summary>
        /// This can be used by persisters to store data for the current transaction scope.
        /// They must make sure that the data is unique so not to break someone else's stuff
        /// </summary>
        internal Dictionary<string, object> PersisterBag { get; set; }

        /// <summary>
        /// Returns true if inside valid transaction
        /// </summary>
        public Boolean IsActive { get { return _active && !_committed && !_rollbacked; } }

        public Boolean WasRollbacked { get { return _rollbacked; } }

        public Boolean WasCommited { get { return _committed; } }

        public String ID { get { return _ID; } }

        internal NTransaction Parent { get { return _parent; } }
        #endregion

        #region Events

        public event TransactionCompletedEventHandler OnTransactionCommitted;

        public event TransactionCompletedEventHandler OnTransactionRollbacked;

        #endregion

        #region Constructors

        /// <summary>
        /// This runs once when the type is initialised. SQL Server defaults to ReadUncommitted and
        /// every other database to ReadCommitted. Later changes to NEnvironment.DBType are not
        /// picked up.
        /// </summary>
        static NTransaction()
        {
            switch (NEnvironment.DBType)
            {
                case NDbType.SqlServer:
                    _defaultIsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
                    break;
                default:
                    _defaultIsolationLevel = System.Data.IsolationLevel.ReadCommitted;
                    break;
            }
        }

        private NTransaction()
        {
        }

        /// <summary>
        /// A nested transaction is given its parent's session, so it shares the parent's NHibernate
        /// transaction. The isolationLevel argument is not applied here.
        /// </summary>
        private NTransaction(NTransaction parent, ISession session, IsolationLevel isolationLevel)
        {
            _parent = parent;

            this.Session = session;

            _active = true;

            _ID = Guid.NewGuid().ToString();

            NTrace.Instance().Verbose(string.Format("{0} : Transaction başlatıldı", _ID));
        }
        #endregion

        #region Methods
        /// <summary>
        /// Starts a new transaction.
        /// Transaction will be new or current depending if there is any parent transaction
        /// Default isolation level is applied
        /// </summary>
        /// <param name="mode">Transaction mode to be used</param>
        /// <returns>NTransaction instance</returns>
        public static NTransaction BeginTransaction(TransactionMode mode)
        {
            return BeginTransaction(mode, _defaultIsolationLevel);
        }

        /// <summary>
        /// Starts a new transaction.
        /// Transaction will be new or current depending if there is any parent transaction
        /// </summary>
        /// <param name="mode">Transaction mode to be used</param>
        /// <param name="isolationLevel">Isolation level to be used. Will be ignored for current transaction as we need to use the parent's isolation level</param>
        /// <returns>NTransaction</returns>
        public static NTransaction BeginTransaction(TransactionMode mode, IsolationLevel isolationLevel)
        {
            NTrace.Instance().Verbose("Transaction isteği...:" + Environment.StackTrace);

            // New mode, or Current mode with no open transaction on this thread, falls through to
            // BeginNew and gets its own session.
            if (mode == TransactionMode.Current)
            {
                NTrace.Instance().Verbose("'Current modunda yeni bir transaction başlatılıyor'");

                //Lets try to get current transaction
                NTransaction parent = Current;

                if (parent != null)
                {
                    NTrace.Instance().Verbose("Current mode transaction starting with parent transaction");

                    //Current transaction (bounded transaction)
                    NTransaction newBoundedTransaction = new NTransaction(parent, parent.Session, isolationLevel);
                    //Sets a new current transaction - will return the parent transaction when disposed
                    Current = newBoundedTransaction;

                    return newBoundedTransaction;
                }
            }

            //Shared mode but we haven't any transaction
            //mode == Current && parent == null || mode == New
            return BeginNew(isolationLevel);
        }

        /// <summary>
        /// Starts a new transaction in Current mode
        /// Transaction will be new or current depending if there is any parent transaction
        /// </summary>
        /// <returns>NTransaction</returns>
        public static NTransaction BeginTransaction()
        {
            return BeginTransaction(TransactionMode.Current);
        }

        private static NTransaction BeginNew(IsolationLevel isolationLevel)
        {
            NTrace.Instance().Verbose("New transaction...");

            ISession session = SessionManager.OpenSession(isolationLevel);
            // With FlushMode.Never, NHibernate writes nothing until Flush is called explicitly.
            // Commit flushes before committing, and Rollback only has to clear the session.
            session.FlushMode = FlushMode.Never;

            //New transaction
            NTransaction transaction = new NTransaction(null, session, isolationLevel);
            //Sets a new current transaction - will return null when disposed
            Current = transaction;

            return transaction;
        }

        /// <summary>
        /// Commits current transaction
        /// </summary>
        public void Commit()
        {
            NTrace.Instance().Verbose("Transaction commit started...");

            // After a root commits or rolls back, _active is false, so a second Commit or Rollback
            // throws.
            if (!_active)
            {
                NTrace.Instance().Error("Transaction is not active");
                throw new PersisterException("Transaction is not active");
            }

            // Commit on a nested transaction does nothing. The outcome is decided by the root's
            // Commit, Rollback or Close, and this instance's flags stay unchanged.
            if (_parent != null)
            {
                NTrace.Instance().Verbose("Transaction is bounded to parent. Waiting for parent commit");
            }
            else
            {
                NTrace.Instance().Verbose("Commiting transaction");
                try
                {
                    // If the NHibernate transaction is no longer active, nothing is flushed or
                    // committed. The event still fires and the transaction is still marked
                    // committed.
                    if (Session.Transaction.IsActive)
                    {
                        NTrace.Instance().Verbose("Commiting Nhibernate transaction");
                        // This flush is required because of FlushMode.Never. Without it, pending
                        // changes would not be sent before the commit.
                        Session.Flush();
                        Session.Transaction.Commit();

                        NTrace.Instance().Verbose(string.Format("{0} : Transaction commit edildi", _ID));
                    }

                    if (OnTransactionCommitted != null)
                    {
                        NTrace.Instance().Verbose("Firing OnTransactionCommitted event");
                        OnTransactionCommitted(new TransactionCompletedEventArgs() { Transaction = this });
                    }
                }
                catch (Exception ex)
                {
                    NTrace.Instance().Error(ex.Message, ex);
                    throw new PersisterException(ex.Message, ex);
                }

                // The flags are set only after success. If commit fails, the transaction stays
                // active, so Rollback or Dispose can still undo it.
                _committed = true;
                _active = false;
            }
        }

        /// <summary>
        /// Rollbacks current transaction
        /// </summary>
        public void Rollback()
        {
            NTrace.Instance().Verbose("Rollback transaction...");

            if (!_active)
            {
                NTrace.Instance().Error("Transaction is not active");
                throw new PersisterException("Transaction is not active");
            }

            if (_parent != null)
            {
                NTrace.Instance().Verbose("Transaction is bounded to parent. Waiting for parent rollback");
            }
            else
            {
                NTrace.Instance().Verbose("Doing Rollback for Nhibernate transaction");
                try
                {
                    // Pending changes and cached entities are discarded first so they cannot be
                    // flushed later on this session.
                    Session.Clear();
                    if (Session.Transaction != null && Session.Transaction.IsActive)
                    {
                        try
                        {
                            Session.Transaction.Rollback();

                            NTrace.Instance().Verbose(string.Format("{0} : Transaction rollback edildi", _ID));
                        }
                        catch (Exception exs)
                        {
                            NTrace.Instance().Verbose(string.Format("{0} : Transaction rollback edildi ancak hata oluştu : {1}", _ID, exs.ToString()));
                        }
                    }

                    if (OnTransactionRollbacked != null)
                    {
                        NTrace.Instance().Verbose("Firing OnTransactionRollbacked event");
                        OnTransactionRollbacked(new TransactionCompletedEventArgs() { Transaction = this });
                    }
                }
                catch (Exception ex)
                {
                    NTrace.Instance().Error(ex.Message, ex);
                    throw new PersisterException(ex.Message, ex);
                }

                _rollbacked = true;
                _active = false;
            }
        }

        public void Close()
        {
            try
            {
                // Only a root owns the session. For a nested transaction, Close just hands Current
                // back to the parent.
                if (Session != null && _parent == null)
                {
                    Session.Clear();

                    try
                    {
                        if (Session.Transaction != null)
                        {
                            // An NHibernate transaction that is still active here was neither
                            // committed nor rolled back, so closing rolls it back.
                            if (this.Session.Transaction.IsActive)
                            {
                                this.Session.Transaction.Rollback();
                                NTrace.Instance().Verbose(string.Format("{0} : Transaction dispose sırasında rollback edildi", _ID));
                            }

                            this.Session.Transaction.Dispose();
                        }
                    }
                    catch (Exception exx)
                    {
                        NTrace.Instance().Error(exx.Message, exx);
                    }
                    Session.Close();
                    Session.Dispose();
                }
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error(ex.Message, ex);
            }

            // This restores the parent on the calling thread's slot. Transactions must therefore
            // be closed innermost first, on the thread that began them.
            _current.Value = this._parent;

            _active = false;
        }

        public void Dispose()
        {
            if (_isAlreadyDisposed)
            {
                //If Dispose called more than once
                //there is no need for throwing an exception
                //Cause no matter how many times Dispose called
                //it only has an effect once
                return;
            }

            this.Close();

            _isAlreadyDisposed = true;
        }
        #endregion

        #region Singleton

        /// <summary>
        /// The innermost open transaction on this thread, or null when none is open.
        /// </summary>
        public static NTransaction Current
        {
            get { return _current.Value; }
            internal set { _current.Value = value; }
        }

        #endregion

    }
}
