using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;

using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Metadata;
using NHibernate.Transform;
using NHibernate.Type;

using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persiter.Proxy;
using NHibernate.Exceptions;
using NHibernate.SqlCommand;
using System.Data.SqlClient;
using Dorlevel.Framework.Common.Extensions;
using Dorlevel.Framework.Persister.Database.Context;
using Dorlevel.Framework.Persister.Database.Provider;
using System.Threading;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Persister.Hibernate.Transformers;
using Dorlevel.Framework.Persister.Hibernate.HqlOver;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Diagnostics.Tracing;

using Dorlevel.Framework.Types;

namespace Dorlevel.Framework.Persister
{
    /// <summary>
    /// Provides persistent functions for Db operations
    /// </summary>
    public class NPersister : IDisposable
    {
        internal static SqlString InternalOnPrepareStatement(SqlString sql)
        {
            if (OnPrepareStatement != null)
            {
                OnPrepareStatementEventArgs args = new OnPrepareStatementEventArgs();
                args.SqlQuery = sql;
                OnPrepareStatement(args);
                return args.SqlQuery;
            }
            else return sql;
        }

        internal static string InternalOnPrepareStatement(string sql)
        {
            if (OnPrepareStatement != null)
            {
                OnPrepareStatementEventArgs args = new OnPrepareStatementEventArgs();
                args.SqlString = sql;
                OnPrepareStatement(args);
                return args.SqlString;
            }
            else return sql;
        }

        public static event OnHibernateQueryCreatedHandler OnHibernateQueryCreated;
        public static event OnPersisterCreatedHandler OnPersisterCreated;
        public static event OnPersisterDisposingHandler OnPersisterDisposing;
        public static event OnPrepareStatementHandler OnPrepareStatement;

        ISession _session;
        NTransaction _tx;
        bool _isAlreadyDisposed, _rollbacked, _committed;

        /// <summary>
        /// NPersister nesnesini generate eder. 
        /// </summary>
        /// <param name="isolationLevel">Ýçeride kullanýlacak transaction için isolation level</param>
        public NPersister(IsolationLevel isolationLevel)
        {
            _tx = GetCurrentTransaction(isolationLevel);

            _session = _tx.Session;

            _tx.PersisterBag = new Dictionary<string, object>();

            if (_tx.Parent != null && _tx.Parent.PersisterBag != null)
            {
                foreach (string key in _tx.Parent.PersisterBag.Keys)
                {
                    _tx.PersisterBag[key] = _tx.Parent.PersisterBag[key];
                }
            }

            if (OnPersisterCreated != null)
            {
                OnPersisterCreated(new PersisterEventArgs() { Persister = this });
            }
        }

        /// <summary>
        /// NPersister nesnesini generate eder. 
        /// </summary>
        public NPersister()
        {
            _tx = GetCurrentTransaction();


            _session = _tx.Session;

            _tx.PersisterBag = new Dictionary<string, object>();

            if (_tx.Parent != null && _tx.Parent.PersisterBag != null)
            {
                foreach (string key in _tx.Parent.PersisterBag.Keys)
                {
                    _tx.PersisterBag[key] = _tx.Parent.PersisterBag[key];
                }
            }

            if (OnPersisterCreated != null)
            {
                OnPersisterCreated(new PersisterEventArgs() { Persister = this });
            }

        }

        /// <summary>
        /// NPersister nesnesini generate eder. 
        /// </summary>
        /// <param name="persisterBag">Context'e enjekte edilecek referanslar</param>
        /// <param name="isolationLevel">Ýçeride kullanýlacak transaction için isolation level</param>
        public NPersister(Dictionary<string, object> persisterBag, IsolationLevel isolationLevel = IsolationLevel.ReadCommitted)
        {
            _tx = GetCurrentTransaction(isolationLevel);

            _session = _tx.Session;

            _tx.PersisterBag = new Dictionary<string, object>();

            if (_tx.Parent != null && _tx.Parent.PersisterBag != null)
            {
                foreach (string key in _tx.Parent.PersisterBag.Keys)
                {
                    _tx.PersisterBag[key] = _tx.Parent.PersisterBag[key];
                }
            }

            if (persisterBag != null)
            {
                foreach (var key in persisterBag.Keys)
                {
                    _tx.PersisterBag[key] = persisterBag[key];
                }
            }

            if (OnPersisterCreated != null)
            {
                OnPersisterCreated(new PersisterEventArgs() { Persister = this });
            }
        }

        /// <summary>
        /// If multiple NPersister are using, PersisterBag are shared between them.
        /// </summary>
        public Dictionary<string, object> PersisterBag
        {
            get { return _tx.PersisterBag; }
        }


        /// <summary>
        /// Completely clear the session. Evict all loaded instances and cancel all pending of NPersister. Do not close open enumerable or instances of NPersister!
        /// </summary>
        public void Clear()
        {
            _session.Clear();
        }


        /// <summary>
        /// CloseSession calls NHibernate Session Close method.
        /// There is no transaction rollback.
        /// </summary>
        public void CloseSession()
        {
            _session.Close();
        }

        /// <summary>
        /// Commit current transaction Wrapper function for
        /// NHibernate's ITransaction.Commit function
        /// </summary>
        public void Commit()
        {
            _tx.Commit();

            _committed = true;
        }

        /// <summary>
        /// Rollback current transaction Wrapper function for
        /// NHibernate's ITransaction.Rollback function
        /// </summary>
        public void Rollback()
        {
            _tx.Rollback();

            _rollbacked = true;
        }

        public IQuery CreateHqlQuery(IQueryBuilder query)
        {
            IQuery hibernateQuery = _session.CreateQuery(query.ToHqlString());
            PrepareQuery(hibernateQuery);

            BeforeCreateHibernateQuery(hibernateQuery, QueryType.Hql);

            return hibernateQuery;
        }

        
        /// <summary>
        /// Hibernate Criteria wiew
        /// </summary>
        /// <typeparam name="T">Entity to search</typeparam>
        /// <returns>Hibernate.Criteria.</returns>
        public ICriteria CreateCriteria<T>() where T : class
        {
            ICriteria criteria = _session.CreateCriteria<T>();

            PrepareCriteria(criteria);

            BeforeCreateHibernateQuery(criteria, QueryType.Criteria);

            return criteria;
        }


        private void PrepareSqlQuery(ISQLQuery query)
        {
            if (NEnvironment.UseInternalTurkishConverter == true)
            {
                query.SetResultTransformer(new NResultTransformer());
            }
        }

        private void PrepareQueryOver<T>(IQueryOver<T, T> query)
        {
            if (NEnvironment.UseInternalTurkishConverter == true)
            {
                query.TransformUsing(new NResultTransformer());
            }
        }

        private void PrepareQuery(IQuery query)
        {
            if (NEnvironment.UseInternalTurkishConverter == true)
            {
                query.SetResultTransformer(new NResultTransformer());
            }
        }

        private void PrepareQuery(IMultiQuery query)
        {
            if (NEnvironment.UseInternalTurkishConverter == true)
            {
                query.SetResultTransformer(new NResultTransformer());
            }
        }

        private void PrepareCriteria(ICriteria criteria)
        {
            if (NEnvironment.UseInternalTurkishConverter == true)
            {
                criteria.SetResultTransformer(new NResultTransformer());
            }
        }

        private void PrepareCriteria(IMultiCriteria criteria)
        {
            if (NEnvironment.UseInternalTurkishConverter == true)
            {
                criteria.SetResultTransformer(new NResultTransformer());
            }
        }

        private void PrepareSqlQuery(IMultiCriteria criteria)
        {
            if (NEnvironment.UseInternalTurkishConverter == true)
            {
                criteria.SetResultTransformer(new NResultTransformer());
            }
        }

        public void BeforeCreateHibernateQuery(object query, QueryType queryType)
        {
            if (OnHibernateQueryCreated != null)
            {
                OnHibernateQueryCreated(new HibernateQueryEventArgs() { Persister = this, QueryObject = query, QueryType = queryType });
            }
        }


        /// <summary>
        /// Hibernate Criteria wiew
        /// </summary>
        /// <typeparam name="T">Entity to search</typeparam>
        /// <param name="alias">Assign an alias</param>
        /// <returns>Hibernate.Criteria</returns>
        public ICriteria CreateCriteria<T>(string alias) where T : class
        {
            ICriteria criteria = _session.CreateCriteria<T>(alias);

            PrepareCriteria(criteria);

            BeforeCreateHibernateQuery(criteria, QueryType.Criteria);

            return criteria;
        }

        /// <summary>
        /// Hibernate Criteria wiew
        /// </summary>
        /// <param name="entityName">Name of entity to search</param>
        /// <returns>Hibernate.Criteria</returns>
        public ICriteria CreateCriteria(string entityName)
        {
            ICriteria criteria = _session.CreateCriteria(entityName);

            PrepareCriteria(criteria);

            BeforeCreateHibernateQuery(criteria, QueryType.Criteria);

            return criteria;
        }

        /// <summary>
        /// NHibernate Filter
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="queryString"></param>
        /// <returns></returns>
        public IQuery CreateFilter(object collection, string queryString)
        {
            return _session.CreateFilter(collection, queryString);
        }

        /// <summary>
        /// NHibernate IMultiCriteria object
        /// </summary>
        /// <returns></returns>
        public IMultiCriteria CreateMultiCriteria()
        {
            IMultiCriteria multiCriteria = _session.CreateMultiCriteria();

            PrepareCriteria(multiCriteria);

            BeforeCreateHibernateQuery(multiCriteria, QueryType.MultiCriteria);

            return multiCriteria;
        }

        /// <summary> 
        /// Create a new IMultiQuery instance for the given queries
        /// </summary>
        /// <returns> The IMultiQuery instance </returns>
        public IMultiQuery CreateMultiQuery()
        {
            IMultiQuery multiQuery = _session.CreateMultiQuery();

            PrepareQuery(multiQuery);

            BeforeCreateHibernateQuery(multiQuery, QueryType.MultiQuery);

            return multiQuery;
        }

        /// <summary>
        /// NHibernate IQuery object
        /// </summary>
        /// <param name="queryString"></param>
        /// <returns></returns>
        public IQuery CreateQuery(string queryString)
        {
            IQuery query = _session.CreateQuery(queryString);

            PrepareQuery(query);

            BeforeCreateHibernateQuery(query, QueryType.Hql);

            return query;
        }

        /// <summary>
        /// NDbCommand newler
        /// </summary>
        /// <returns></returns>
        public NDbCommand CreateDbCommand()
        {
            NDbCommand cmd = new NDbCommand();
            cmd.Connection = _session.Connection;
            _session.Transaction.Enlist(cmd.AdoCommand);
            return cmd;
        }

        /// <summary>
        /// Hem databaseden getirir hemde NDbCommand newler
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public NDbCommand CreateDbCommand(string commandName)
        {
            string cmdText = _session.GetNamedQuery(commandName).QueryString;

            NDbCommand cmd = CreateDbCommand();
            cmd.CommandText = cmdText;
            return cmd;
        }

        /// <summary>
        /// NDbCommand nesnesi baðlanmýþ NDbDataAdapter newler
        /// </summary>
        /// <returns></returns>
        public NDbDataAdapter CreateDbDataAdapter()
        {
            NDbDataAdapter adapter = new NDbDataAdapter();
            adapter.SelectCommand.Connection = _session.Connection;
            _session.Transaction.Enlist(adapter.SelectCommand.AdoCommand);
            return adapter;
        }

        /// <summary>
        /// this interface returns a list of tuples as the result.
        /// </summary>
        /// <param name="queryString"></param>
        /// <returns></returns>
        public ISQLQuery CreateSQLQuery(string queryString)
        {
            var query = _session.CreateSQLQuery(queryString);
            PrepareSqlQuery(query);
            return query;
        }

        /// <summary>
        /// Deletes a persistent entity. 
        /// </summary>
        /// <param name="entity">A persistent instance</param>
        public void Delete(NEntity entity)
        {
            object unproxiedEntity = GetRealEntity(entity);

            _session.Delete(unproxiedEntity);
        }

        /// <summary>
        /// Delete using a HQL query string.
        /// </summary>
        /// <param name="query">A HQL query</param>
        /// <param name="value">Value to set in parameters</param>
        /// <param name="type">The type of the parameter</param>
        public void Delete(string query, object value, IType type)
        {
            _session.Delete(query, value, type);
        }

        /// <summary>
        /// Delete using a HQL query string.
        /// </summary>
        /// <param name="query">A HQL query</param>
        /// <param name="values">Values of parameters</param>
        /// <param name="types">The type of each parameter</param>
        public void Delete(string query, object[] values, IType[] types)
        {
            _session.Delete(query, values, types);
        }

        /// <summary>
        /// Delete all entities (as returned by IEnumerable), 
        /// </summary>
        /// <param name="entities">An IEnumerable of persistent entities</param>
        public void DeleteAll(System.Collections.ICollection entities)
        {
            var session = _session;

            object unproxiedEntity;

            foreach (object entity in entities)
            {
                unproxiedEntity = GetRealEntity(entity);

                session.Delete(unproxiedEntity);
            }
        }


        /// <summary>
        /// Disable the named filter for the current session.
        /// </summary>
        /// <param name="filterName">The name of the filter to be disabled.</param>
        public void DisableFilter(string filterName)
        {
            _session.DisableFilter(filterName);
        }


        /// <summary>
        /// Disconnect the session from the underlying ADO connection.
        /// </summary>
        public void Disconnect()
        {
            _session.Disconnect();
        }


        /// <summary>
        /// Enable the named filter for the current session.
        /// </summary>
        /// <param name="filterName">The name of the filter to be enabled.</param>
        /// <returns>The Filter instance representing the enabled filter</returns>
        public IFilter EnableFilter(string filterName)
        {
            return _session.EnableFilter(filterName);
        }

       
        /// <summary>
        /// Remove entity from session.
        /// </summary>
        /// <param name="entityList">NEntity list</param>
        public void Evict(NEntity[] entityList)
        {
            foreach (var entity in entityList)
            {
                Evict(entity);
            }
        }

        /// <summary>
        /// Remove entity from session.
        /// </summary>
        /// <param name="entity">NEntity object</param>
        public void Evict(NEntity entity)
        {
            object unproxiedEntity = GetRealEntity(entity);

            _session.Evict(unproxiedEntity);
        }

        /// <summary>
        /// Flush(forces) all notifications to ITransaction.
        /// </summary>
        public void Flush()
        {
            _session.Flush();
        }


        /// <summary>
        /// Entity based on the persistent instance of the given entity name with the given identifier, or null
        /// </summary>
        /// <param name="entityName">a persistent class</param>
        /// <param name="id">an identifier</param>
        /// <returns>
        /// a or null
        /// </returns>
        public object Get(string entityName, object id)
        {
            return _session.Get(entityName, id);
        }

        /// <summary>
        /// Entity based on the given
        /// </summary>
        /// <typeparam name="T">a persistent class</typeparam>
        /// <param name="id">an identifier</param>
        /// <returns>
        /// a or null
        /// </returns>
        public T Get<T>(object id)
        {
            // an id given as text of a numbered entity (the code tables' Edit/Delete(string code): AbsenceTypeReason, AbsenceViewType) is read as its number
            var idType = _session.SessionFactory.GetClassMetadata(typeof(T));
            if (id is string && idType != null && idType.IdentifierType.ReturnedClass != typeof(string) && typeof(IConvertible).IsAssignableFrom(idType.IdentifierType.ReturnedClass))
                id = Convert.ChangeType(id, idType.IdentifierType.ReturnedClass);
            return _session.Get<T>(id);
        }

        /// <summary>
        /// Entity based on the given id with LockMode
        /// </summary>
        /// <typeparam name="T">a persistent class</typeparam>
        /// <param name="id">an identifier</param>
        /// <param name="mode">lock level</param>
        /// <returns>
        /// a or null
        /// </returns>
        public T Get<T>(object id, LockMode mode)
        {
            object unproxiedEntity = GetRealEntity(id);

            T entity = _session.Get<T>(unproxiedEntity, mode);


            return entity;
        }

        /// <summary>
        /// Create a new instance of System.Query for the given query string
        /// </summary>
        /// <param name="queryName">A query defined in mapping file</param>
        /// <returns>The query</returns>
        public IQuery GetNamedQuery(string queryName)
        {
            IQuery query = _session.GetNamedQuery(queryName);

            PrepareQuery(query);

            BeforeCreateHibernateQuery(query, QueryType.Hql);

            return query;
        }

        /// <summary>
        /// Does current session has got updated entities? If has got updated entities it returns true, else false.
        /// </summary>
        public bool IsDirty
        {
            get { return _session.IsDirty(); }
        }

        /// <summary>
        /// Entity from the given System.Type and identifier. Always return a non-null instance.
        /// </summary>
        /// <typeparam name="T">A persistent class</typeparam>
        /// <param name="id">an identifier</param>
        /// <returns>
        /// a loaded instance of System.Type to return
        /// </returns>
        public T Load<T>(object id)
        {
            return _session.Load<T>(id);
        }

        /// <summary>
        /// Entity from the given entity name and indentifier. Always return a non null instance with LockMode
        /// </summary>
        /// <typeparam name="T">A persistent class</typeparam>
        /// <param name="id">an identifier</param>
        /// <param name="mode">lock level</param>
        /// <returns>
        /// A loaded instance of System.Type
        /// </returns>
        public T Load<T>(object id, LockMode mode)
        {
            T entity = _session.Load<T>(id, mode);

            return entity;
        }

        /// <summary>
        /// Lock the entity again, this time using the requested System.LockMode
        /// </summary>
        /// <param name="entity">a persistent instance</param>
        /// <param name="mode">lock level</param>
        /// <returns>lock level</returns>
        public NEntity Lock(NEntity entity, LockMode mode)
        {
            object unproxiedEntity = GetRealEntity(entity);

            _session.Lock(unproxiedEntity, mode);

            return unproxiedEntity as NEntity;
        }


        /// <summary>
        /// Copy the state of the given object onto the persistent entity with the same identifier.
        /// </summary>
        /// <param name="entity">a detached instance with state to be copied</param>
        /// <returns>an updated persistent instance</returns>
        public NEntity Merge(NEntity entity)
        {
            entity.DoBeforePersistence();

            object unproxiedEntity = GetRealEntity(entity);

            return _session.Merge(unproxiedEntity) as NEntity;
        }

        /// <summary>
        /// Make a transient instance persistent. This operation cascades to associated
        /// instances if the association is mapped with cascade="persist".
        /// No ADO calls until flush. The persistent state of the associated instances 
        /// will be synchronized in the database when Session.Flush() is called
        /// </summary>
        /// <param name="entity">a transient instance to be made persistent</param>
        /// <returns>NEntity object</returns>
        public NEntity Persist(NEntity entity)
        {
            entity.DoBeforePersistence();

            object unproxiedEntity = GetRealEntity(entity);

            _session.Persist(unproxiedEntity);

            return unproxiedEntity as NEntity;
        }


        /// <summary>
        /// Return a new Hibernate.Linq.QueryOver for entity T
        /// </summary>
        /// <typeparam name="T">A persistent class</typeparam>
        /// <returns></returns>
        public IQueryOver<T, T> QueryOver<T>() where T : NEntity
        {
            var queryover = _session.QueryOver<T>();

            PrepareQueryOver<T>(queryover);

            BeforeCreateHibernateQuery(queryover, QueryType.QueryOver);

            return queryover;
        }


        /// <summary>
        /// Return a new Hibernate.Linq.QueryOver for entity T
        /// </summary>
        /// <typeparam name="T">A persistent class</typeparam>
        /// <param name="alias">Assign an alias</param>
        /// <returns></returns>
        public IQueryOver<T, T> QueryOver<T>(Expression<Func<T>> alias) where T : NEntity
        {
            var queryover = _session.QueryOver(alias);

            PrepareQueryOver<T>(queryover);

            BeforeCreateHibernateQuery(queryover, QueryType.QueryOver);

            return queryover;
        }

        /// <summary>
        /// Re-reads the state of the given instance from the underlying database. It is
        /// inadvisable to use this to implement long-running sessions that span many 
        /// business tasks. This method is, however, useful in certain special circumstances. etc.
        /// The persistent state will be overwritten with the already loaded state from database
        /// </summary>
        /// <param name="entity">A persistent instance</param>
        public NEntity Refresh(NEntity entity)
        {
            object unproxiedEntity = GetRealEntity(entity);

            _session.Refresh(unproxiedEntity);

            return unproxiedEntity as NEntity;

        }

        /// <summary>
        /// Re-reads the state of the given instance from the underlying database with the
        /// given System.LockMode. It is inadvisable to use this to implement long-running
        /// sessions that span many etc.
        /// The persistent state will be overwritten with the already loaded state from 
        /// database
        /// </summary>
        /// <param name="entity">A persistent instance</param>
        /// <param name="mode">The lock mode to use</param>
        public NEntity Refresh(NEntity entity, LockMode mode)
        {
            object unproxiedEntity = GetRealEntity(entity);

            _session.Refresh(unproxiedEntity, mode);

            return unproxiedEntity as NEntity;

        }

        /// <summary>
        /// Persist the given transient instance, with the given identifier.
        /// </summary>
        /// <param name="entity">persistent instance</param>
        public NEntity Replicate(NEntity entity, ReplicationMode mode)
        {
            object unproxiedEntity = GetRealEntity(entity);

            _session.Replicate(unproxiedEntity, mode);

            return unproxiedEntity as NEntity;
        }


        /// <summary>
        /// Persist the given transient instance. Generate a new instance of System.Type.
        /// </summary>
        /// <param name="entity">A transient instance of a persistent class</param>
        public NEntity Save(NEntity entity)
        {
            NSingleton<NTrace>.Instance().Verbose(string.Format("Transaction ID: {0}, {1} tipi için kayıt işlemi gerçekleştiriliyor.", _tx.ID, entity.GetType().FullName), false);

            entity.DoBeforePersistence();

            object unproxiedEntity = GetRealEntity(entity);

            _session.Save(unproxiedEntity);

            return unproxiedEntity as NEntity;
        }

        public object SaveObject(object obj)
        {
            if (obj is NEntity)
            {
                return Save((NEntity)obj);
            }
            else return _session.Save(obj);
        }

        /// <summary>
        /// Persist then given transient instance with the given identifier
        /// </summary>
        /// <param name="entity">A transient instance containing new or updated state</param>
        public NEntity SaveOrUpdate(NEntity entity)
        {
            entity.DoBeforePersistence();

            object unproxiedEntity = GetRealEntity(entity);

            _session.SaveOrUpdate(unproxiedEntity);

            return unproxiedEntity as NEntity;
        }

        public IQueryOver<T, T> GetExecutableQuery<T>(QueryOver<T> query)
        {
            var queryover = query.GetExecutableQueryOver(_session);

            PrepareQueryOver<T>(queryover);

            return queryover;
        }
        
        public NEntity Update(NEntity entity)
        {
            entity.DoBeforePersistence();

            if (entity is IDTOProxy)
            {
                (entity as IDTOProxy).Update(_session);

                return GetRealEntity(entity) as NEntity;
            }
            else
            {
                _session.Update(entity);

                return entity;
            }
        }

        public object UpdateObject(object obj)
        {
            if (obj is NEntity)
            {
                return Update((NEntity)obj);
            }
            else
            {
                _session.Update(obj);

                return obj;
            }
        }

        /// <summary>
        /// Create a new instance of System.IQuery for the given query
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public IQuery CreateQuery(IQueryBuilder query)
        {
            string hql = query.ToHqlString();
            IQuery hibernateQuery = _session.CreateQuery(hql);
            PrepareQuery(hibernateQuery);

            BeforeCreateHibernateQuery(hibernateQuery, QueryType.Hql);

            return hibernateQuery;
        }

        private object GetRealEntity(object entity)
        {
            if (entity is IDTOProxy)
            {
                IDTOProxy persisterProxyFactory = entity as IDTOProxy;

                NEntity unproxiedEntity = persisterProxyFactory.GetUnproxiedObject() as NEntity;

                return unproxiedEntity;
            }
            else return entity;
        }

        public System.Data.DataTable GetTables()
        {
            if (_session.Connection is SqlConnection)
            {
                return ((SqlConnection)_session.Connection).GetSchema("Tables", new[] { NetContext.Database.Schema, "dbo", null, null });
            }
            else
                return null;
        }

        public static void ClearDAL()
        {
            if (NTransaction.Current != null)
            {
                try
                {
                    NTransaction.Current.Dispose();
                }
                catch (Exception)
                {
                }
                finally
                {
                    NTransaction.Current = null;
                }
            }
        }

        NTransaction GetCurrentTransaction(IsolationLevel isolationLevel)
        {
            NTransaction nTran = NTransaction.BeginTransaction(TransactionMode.Current, isolationLevel);
            return nTran;
        }

        NTransaction GetCurrentTransaction()
        {
            NTransaction nTran = NTransaction.BeginTransaction(TransactionMode.Current);
            return nTran;
        }

        IFilter GetEnabledFilter(string filterName)
        {
            return _session.GetEnabledFilter(filterName);

        }


        public void Close()
        {
            if (_rollbacked == false && _committed == false)
            {
                try
                {
                    _tx.Rollback();
                }
                catch (Exception ex)
                {
                    NSingleton<NTrace>.Instance().Error(ex.Message, ex, false);
                }
            }

            _tx.Dispose();
        }

        public void Dispose()
        {
            if (_isAlreadyDisposed)
            { }
            else
            {
                if (OnPersisterDisposing != null)
                {
                    OnPersisterDisposing(new PersisterEventArgs() { Persister = this });
                }

                Close();

                _isAlreadyDisposed = true;
            }
        }
    }
}
