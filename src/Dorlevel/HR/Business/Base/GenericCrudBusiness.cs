namespace Dorlevel.HR.Business.Base
{
    #region using

    using Aspect;
    using AutoMapper;
    using DataAccess.Repository;
    using DTO;
    using DTO.General;
    using Framework.Core.DataAccess.Result;
    using Framework.Entity;
    using Framework.Utils.Extensions;
    using Interfaces;
    using Lib;
    using Lib.DTO;
    using System.Linq;

    #endregion

    /// <summary>
    /// Base for CRUD over one entity type: every call goes to Repository, and entities and DTOs are
    /// converted through the virtual Map overloads, which subclasses can override.
    /// </summary>
    [ProgramBasicsAspect(true)]
    public abstract class GenericCrudBusiness<TEntity, TDto, TPrimaryKey> : HrBaseBusiness, ICrudBusiness<TDto, TPrimaryKey>, ISsoLicenseParams
        where TEntity : NEntity, new()
        where TDto : class, IHRDTO, new()
    {
        #region properties

        protected readonly IRepository<TEntity, TPrimaryKey> Repository;

        public short ModuleNo { get; set; }
        public int ProgramNo { get; set; }

        #endregion

        #region constructor

        protected GenericCrudBusiness(IRepository<TEntity, TPrimaryKey> repository)
        {
            Repository = repository;
        }

        #endregion

        #region Map Methods

        /// <summary>
        /// Each overload starts from a freshly constructed target and fills it from the source.
        /// </summary>
        protected virtual TEntity Map(TDto dto)
        {
            return (TEntity)new TEntity().InjectFrom((object)dto);
        }

        protected virtual TDto Map(TEntity entity)
        {
            return (TDto)new TDto().InjectFrom((object)entity);
        }

        protected virtual TDto Map(TEntity entity, IExpandable filter)
        {
            return (TDto)new TDto().InjectFrom((object)entity, filter);
        }

        #endregion

        #region Crud Methods

        public virtual TDto GetById(TPrimaryKey id)
        {
            var entity = Repository.GetById(id);
            // A missing entity yields null rather than an exception, since TDto is a class.
            if (!entity.Assigned())
                return default(TDto);

            return Map(entity);
        }

        public TDto GetById(TPrimaryKey id, ExpandableFilterDTO filter)
        {
            var entity = Repository.GetById(id);
            if (!entity.Assigned())
                return default(TDto);

            return Map(entity, filter);
        }

        public virtual IPagedResult<TDto> GetPageOf(FilterDTO filter)
        {
            var result = Repository.GetPageOf(filter);
            // The filter is also passed to Map, so expansion rules apply to every item; ToList
            // maps all items before the page is built.
            var items = result.Items.Select(e=>Map(e,filter)).ToList();

            // Paging figures are copied unchanged from the repository result; only the items are
            // converted.
            var returnObj = new PagedResultDto<TDto>
            {
                PageNo = result.PageNo,
                PageSize = result.PageSize,
                Items = items,
                TotalCount = result.TotalCount
            };

            return returnObj;
        }

        public virtual TPrimaryKey CreateOrUpdateAndGetId(TDto dto)
        {
            return Repository.CreateOrUpdateAndGetId((TEntity)Map(dto));
        }

        public virtual void DeleteById(TPrimaryKey id)
        {
            Repository.DeleteById(id);
        }

        public virtual TPrimaryKey CreateAndGetId(TDto dto)
        {
            return Repository.CreateAndGetId((TEntity)Map(dto));
        }

        public virtual bool IsExists(TPrimaryKey id)
        {
            return Repository.IsExists(id);
        }

        public virtual void Update(TDto dto)
        {
            Repository.Update((TEntity)Map(dto));
        }

        public virtual void PartialUpdate(TPrimaryKey id, TDto dto)
        {
            Repository.PartialUpdate(id, Map(dto));
        }

        #endregion
    }

    /// <summary>
    /// Shorthand for entities keyed by int.
    /// </summary>
    public class GenericCrudBusiness<TEntity, TDto> :
        GenericCrudBusiness<TEntity, TDto, int>
        where TEntity : NEntity, new()
        where TDto : class, IHRDTO, new()
    {
        public GenericCrudBusiness(IRepository<TEntity> repository) : base(repository)
        {
        }
    }
}
