using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;

namespace Dorlevel.HR.DataAccess.Repository
{
    /// <summary>
    /// The repositories of the HR data access layer (the API repositories); the business layer takes them by their own interfaces.
    /// </summary>
    public interface IBaseRepository
    {
    }

    /// <summary>
    /// Reads and writes one entity type through NPersister (Repository&lt;TEntity, TPrimaryKey&gt;).
    /// </summary>
    public interface IRepository<TEntity, TPrimaryKey> where TEntity : NEntity, new()
    {
        TEntity GetById(TPrimaryKey id);

        TEntity Load(TPrimaryKey id);

        TEntity GetById(TPrimaryKey id, ExpandableFilterDTO filter);

        TEntity Get(Expression<Func<TEntity, bool>> predicate);

        IPagedResult<TEntity> GetPageOf(FilterDTO filterDto);

        IList<TEntity> GetAll();

        IList<TEntity> GetAll(Expression<Func<TEntity, bool>> predicate);

        int Count();

        int Count(Expression<Func<TEntity, bool>> predicate);

        TEntity FirstOrDefault();

        TEntity FirstOrDefault(Expression<Func<TEntity, bool>> predicate);

        bool IsExists(TPrimaryKey id);

        void Create(TEntity entity);

        TPrimaryKey CreateAndGetId(TEntity entity);

        void Update(TEntity entity);

        void PartialUpdate(TPrimaryKey id, TEntity entity);

        void CreateOrUpdate(TEntity entity);

        TPrimaryKey CreateOrUpdateAndGetId(TEntity entity);

        TEntity Update(TPrimaryKey id, Action<TEntity> updateAction);

        void Delete(TEntity entity);

        void DeleteById(TPrimaryKey id);
    }

    /// <summary>
    /// The repository of an entity with an int key.
    /// </summary>
    public interface IRepository<TEntity> : IRepository<TEntity, int> where TEntity : NEntity, new()
    {
    }

    /// <summary>
    /// The repository of an entity keyed by its code.
    /// </summary>
    public interface ICodeRepository<TEntity> : IRepository<TEntity, string> where TEntity : NEntity, new()
    {
    }

    /// <summary>
    /// The repository of an entity whose texts are kept per language in TMultiLanguageEntity rows.
    /// </summary>
    public interface IMultiLanguageRepository<TEntity, TMultiLanguageEntity, TPrimaryKey> : IRepository<TEntity, TPrimaryKey>
        where TEntity : NEntity, new()
        where TMultiLanguageEntity : MultiLanguageEntity
    {
        void CreateWithLanguage(TEntity entity, List<TMultiLanguageEntity> languages);

        void UpdateWithLanguage(TEntity entity, List<TMultiLanguageEntity> languages);

        Dictionary<TMultiLanguageEntity, string> GetLanguageDefinitions(TPrimaryKey id);
    }

    public interface IMultiLanguageRepository<TEntity, TMultiLanguageEntity> : IMultiLanguageRepository<TEntity, TMultiLanguageEntity, string>
        where TEntity : NEntity, new()
        where TMultiLanguageEntity : MultiLanguageEntity
    {
    }

    public interface IMultiLanguageIdRepository<TEntity, TMultiLanguageEntity> : IMultiLanguageRepository<TEntity, TMultiLanguageEntity, int>
        where TEntity : NEntity, new()
        where TMultiLanguageEntity : MultiLanguageEntity
    {
    }
}
