using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaTia.Shared.DataAccess.Contracts
{
    /// <summary>
    /// Veritabanı tablosuna karşılık gelen entity.
    /// </summary>
    public interface IEntity
    {
        int Id { get; set; }
    }

    /// <summary>
    /// Oluşturan/değiştiren bilgisi tutulan entity.
    /// </summary>
    public interface IAuditableEntity : IEntity
    {
        int CreatedBy { get; set; }

        DateTime CreatedDate { get; set; }

        int? ModifiedBy { get; set; }

        DateTime? ModifiedDate { get; set; }
    }

    /// <summary>
    /// ERP veritabanındaki tabloya karşılık gelen entity.
    /// </summary>
    public interface IErpEntity : IEntity
    {
    }

    /// <summary>
    /// Bir kez çalışacak zamanlanmış görev.
    /// </summary>
    public interface IOneTimeTask
    {
        string JobKey { get; set; }

        int JobClassType { get; set; }

        Dictionary<string, int> JobData { get; set; }
    }

    /// <summary>
    /// Cron ifadesine göre tekrarlanan zamanlanmış görev.
    /// </summary>
    public interface ICronTask
    {
        string JobKey { get; set; }

        int JobClassType { get; set; }

        string CronExpression { get; set; }

        DateTime StartTime { get; set; }

        Dictionary<string, int> JobData { get; set; }
    }
}

namespace ValvaTia.Shared.DataAccess.Repositories.Contracts
{
    using ValvaTia.Shared.DataAccess.Contracts;

    /// <summary>
    /// Okuma işlemleri.
    /// </summary>
    public interface IReadableRepository<TEntity> where TEntity : class, IEntity
    {
        IEnumerable<TEntity> GetAll();

        Task<IEnumerable<TEntity>> GetAllAsync();

        TEntity FindById(int id);

        Task<TEntity> FindByIdAsync(int id);
    }

    /// <summary>
    /// Tüm repository'lerin ortak işlemleri.
    /// </summary>
    public interface IRepositoryBase<TEntity> : IReadableRepository<TEntity>, IUpdatableRepository<TEntity> where TEntity : class, IEntity
    {
        int Insert(TEntity entity);

        Task<int> InsertAsync(TEntity entity);

        void Delete(int id);

        Task DeleteAsync(int id);

        void DeleteAll();

        Task DeleteAllAsync();
    }
}
