using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Extensions;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DataAccess.Filtering;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Lib;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Type;

namespace Dorlevel.HR.DataAccess.Repository
{
    public class Repository<TEntity, TPrimaryKey> : IRepository<TEntity, TPrimaryKey> where TEntity : NEntity, new()
    {
        #region Get

        public virtual TEntity GetById(TPrimaryKey id)
        {
            using (var persister = new NPersister())
            {
                return persister.Get<TEntity>(id);
            }
        }

        public virtual TEntity Load(TPrimaryKey id)
        {
            using (var persister = new NPersister())
            {
                return persister.Load<TEntity>(id);
            }
        }
        
        public virtual TEntity GetById(TPrimaryKey id, ExpandableFilterDTO filter)
        {
            var entity = GetById(id);

            if (entity.NotAssigned())
                return default(TEntity);

            return Injector.InjectFrom<TEntity>(new TEntity(), entity, filter);
        }

        public virtual TEntity Get(Expression<Func<TEntity, bool>> predicate)
        {
            using (var persister = new NPersister())
            {
                return persister.QueryOver<TEntity>()
                    .Where(predicate)
                    .Take(1)
                    .SingleOrDefault();
            }
        }

        public virtual IPagedResult<TEntity> GetPageOf(FilterDTO filterDto)
        {
            return FilterDao.GetPageOf<TEntity>(filterDto);
        }

        public virtual IList<TEntity> GetAll()
        {
            using (var persister = new NPersister())
            {
                var crit = persister.QueryOver<TEntity>();
                return crit.Future().ToList();
            }
        }

        public virtual IList<TEntity> GetAll(Expression<Func<TEntity, bool>> predicate)
        {
            using (var persister = new NPersister())
            {
                var criteria = persister.QueryOver<TEntity>();
                if (predicate.Assigned())
                    criteria.Where(predicate);
                return criteria.Future().ToList();
            }
        }

        #endregion

        #region Count

        public virtual int Count()
        {
            int count;
            using (var persister = new NPersister())
            {
                count = persister.QueryOver<TEntity>()
                    .Select(Projections.RowCount())
                    .FutureValue<int>().Value;
            }
            return count;
        }

        public virtual int Count(Expression<Func<TEntity, bool>> predicate)
        {
            int count;
            using (var persister = new NPersister())
            {
                count = persister.QueryOver<TEntity>()
                    .Where(predicate)
                    .Select(Projections.RowCount())
                    .FutureValue<int>().Value;
            }

            return count;
        }

        public TEntity FirstOrDefault()
        {
            using (var persister = new NPersister())
            {
                var criteria = persister.QueryOver<TEntity>();

                return criteria.Take(1).SingleOrDefault();
            }
        }

        public TEntity FirstOrDefault(Expression<Func<TEntity, bool>> predicate)
        {
            using (var persister = new NPersister())
            {
                var criteria = persister.QueryOver<TEntity>().Where(predicate);

                return criteria.Take(1).SingleOrDefault();
            }
        }
        #endregion

        #region IsExists

        public virtual bool IsExists(TPrimaryKey id)
        {
            using (var persister = new NPersister())
            {
                var entity = persister.Get<TEntity>(id);
                return entity.Assigned();
            }
        }

        #endregion

        #region Create

        public virtual void Create(TEntity entity)
        {
            using (var persister = new NPersister())
            {
                persister.Save(entity);
                persister.Commit();
            }
        }

        public virtual TPrimaryKey CreateAndGetId(TEntity entity)
        {
            using (var persister = new NPersister())
            {
                persister.Save(entity);
                persister.Commit();

                return (TPrimaryKey)entity.GetEntityId();
            }
        }

        #endregion

        #region Update

        public virtual void Update(TEntity entity)
        {
            using (var persister = new NPersister())
            {
                persister.Update(entity);
                persister.Commit();
            }
        }

        public virtual void PartialUpdate(TPrimaryKey id, TEntity entity)
        {
            using (var persister = new NPersister())
            {
                var loaded = persister.Load<TEntity>(id);

                Injector.InjectFrom<TEntity>(loaded, entity, false);

                persister.Update(loaded);
                persister.Commit();
            }
        }

        public virtual void CreateOrUpdate(TEntity entity)
        {
            using (var persister = new NPersister())
            {
                persister.SaveOrUpdate(entity);
                persister.Commit();
            }
        }

        public virtual TPrimaryKey CreateOrUpdateAndGetId(TEntity entity)
        {
            using (var persister = new NPersister())
            {
                var saved = persister.SaveOrUpdate(entity);
                persister.Commit();

                return (TPrimaryKey)saved.GetEntityId();
            }
        }
        #endregion

        #region Update

        public virtual TEntity Update(TPrimaryKey id, Action<TEntity> updateAction)
        {
            var entity = GetById(id);

            updateAction(entity);

            Update(entity);

            return entity;
        }

        #endregion

        #region Delete

        public virtual void Delete(TEntity entity)
        {
            using (var persister = new NPersister())
            {
                persister.Delete(entity);
                persister.Commit();
            }
        }

        public virtual void DeleteById(TPrimaryKey id)
        {
            using (var persister = new NPersister())
            {
                persister.Delete(persister.Load<TEntity>(id));
                persister.Commit();
            }
        }
        #endregion        
    }

    #region Class CodeRepository

    public class CodeRepository<TEntity> : Repository<TEntity, string>, ICodeRepository<TEntity> where TEntity : NEntity, new()
    {

    }
    #endregion
}
