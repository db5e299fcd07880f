/*
 * Provides generic create, read, update, delete and paging operations that translate between a DTO
 * and its entity and hand persistence to the injected repository. Each public method maps its
 * input, calls the matching repository method and, for reads, maps the entity back. Mapping first
 * builds a fresh target and then passes it to Injector.InjectFrom with the source. The build step
 * carries the general flag across: a DTO with AsGeneral Yes becomes an entity whose EntityId is
 * -1, and an entity with EntityId -1 becomes a DTO with AsGeneral Yes. ModuleNo and ProgramNo are
 * plain settable values.
 */
using Dorlevel.HR.Aspect;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Lib;
using System;
using System.Linq;
using IHaveEntityId = Dorlevel.Framework.Entity.IHaveEntityId;


namespace Dorlevel.HR.Business.Base
{
    public abstract class CompanyAwareCrudBusiness<TEntity, TDto, TPrimaryKey> : HrBaseBusiness, ICrudBusiness<TDto, TPrimaryKey>, Lib.DTO.ISsoLicenseParams
        where TEntity : NEntity, new()
        where TDto : class, ICompanyAwareDTO, new()
    {
        /// <summary>
        /// Set once in the constructor; every operation goes through it.
        /// </summary>
        protected readonly IRepository<TEntity, TPrimaryKey> Repository;

        public short ModuleNo { get; set; }

        public int ProgramNo { get; set; }


        protected CompanyAwareCrudBusiness(IRepository<TEntity, TPrimaryKey> repository)
        {
            Repository = repository;
        }

        [LogAspect]
        public virtual TDto GetById(TPrimaryKey id)
        {
            var entity = Repository.GetById(id);
            // When Assigned reports no entity, the result is default, which is null because TDto
            // is a class.
            if (!entity.Assigned())
                return default(TDto);
            return Map(entity);
        }

        /// <summary>
        /// Same lookup as the other overload, but the filter is passed on to the mapping; this
        /// overload is not virtual.
        /// </summary>
        [LogAspect]
        public TDto GetById(TPrimaryKey id, ExpandableFilterDTO filter)
        {
            var entity = Repository.GetById(id);
            if (!entity.Assigned())
                return default(TDto);
            return Map(entity, filter);
        }

        [LogAspect]
        public virtual IPagedResult<TDto> GetPageOf(FilterDTO filter)
        {
            var pagedResult = Repository.GetPageOf(filter);
            // Each item is mapped with the same filter, and the paging numbers are copied
            // unchanged from the repository result.
            var items = pagedResult.Items.Select(e => Map(e, filter)).ToList();

            return new PagedResultDto<TDto>
            {
                PageNo = pagedResult.PageNo,
                PageSize = pagedResult.PageSize,
                Items = items,
                TotalCount = pagedResult.TotalCount
            };
        }

        [LogAspect]
        public virtual TPrimaryKey CreateOrUpdateAndGetId(TDto dto)
        {
            // The repository, not this method, decides between insert and update.
            var entity = Map(dto);
            return Repository.CreateOrUpdateAndGetId(entity);
        }

        [LogAspect]
        public virtual void DeleteById(TPrimaryKey id)
        {
            Repository.DeleteById(id);
        }

        [LogAspect]
        public virtual TPrimaryKey CreateAndGetId(TDto dto)
        {
            var entity = Map(dto);
            return Repository.CreateAndGetId(entity);
        }

        private static TDto Map(TEntity entity, IExpandable filter)
        {
            //Check entity Value, if  EntityId == -1 set AsGenaral is true
            return Injector.InjectFrom<TDto>(CheckEntityValueAndGetNewDto(entity), entity, filter);
        }

        [LogAspect]
        public virtual bool IsExists(TPrimaryKey id)
        {
            return Repository.IsExists(id);
        }

        [LogAspect]
        public virtual void Update(TDto dto)
        {
            var entity = Map(dto);
            Repository.Update(entity);

        }

        [LogAspect]
        public virtual void PartialUpdate(TPrimaryKey id, TDto dto)
        {
            // The key comes from id, not from the DTO, while the DTO is still mapped as a whole.
            var entity = Map(dto);
            Repository.PartialUpdate(id, entity);
        }
        private static TEntity CheckGeneralValueAndGetNewEntity(TDto dto)
        {
            // A null or No AsGeneral, or a TEntity that does not implement IHaveEntityId, gives a
            // plain new entity.
            if (dto.AsGeneral.HasValue && dto.AsGeneral.Value == YesNoEnum.Yes)
            {
                var entityId = System.Activator.CreateInstance<TEntity>() as IHaveEntityId;
                if (entityId != null)
                {
                    // Example: AsGeneral Yes yields EntityId -1 and NoAutoEntityId true before the
                    // DTO values are injected.
                    entityId.EntityId = -1;
                    entityId.NoAutoEntityId = true;
                    return entityId as TEntity;
                }
            }
            return System.Activator.CreateInstance<TEntity>();
        }

        /// <summary>
        /// Check Entity and create new Dto.
        /// </summary>
        /// <param name="entity">Entity that we check</param>
        /// <returns>Return new Dto if entity is IHaveEntityId AsGeneral Property convert to DTO</returns>
        private static TDto CheckEntityValueAndGetNewDto(TEntity entity)
        {
            var asGeneral = entity as IHaveEntityId;
            if (asGeneral != null)
            {
                var _dto = (ICompanyAwareDTO)System.Activator.CreateInstance<TDto>();
                // Example: EntityId -1 gives AsGeneral Yes, and EntityId 7 gives No. If the entity
                // does not implement IHaveEntityId, AsGeneral keeps the value of a new DTO.
                _dto.AsGeneral = asGeneral.EntityId == -1 ? YesNoEnum.Yes : YesNoEnum.No;
                return _dto as TDto;
            }
            return System.Activator.CreateInstance<TDto>();
        }

        private static TEntity Map(TDto dto)
        {
            return Injector.InjectFrom<TEntity>(CheckGeneralValueAndGetNewEntity(dto), dto, false);
        }
        private static TDto Map(TEntity entity)
        {
            return Injector.InjectFrom<TDto>(CheckEntityValueAndGetNewDto(entity), entity, false);
        }
    }

    public class CompanyAwareCodeCrudBusiness<TEntity, TDto> : CompanyAwareCrudBusiness<TEntity, TDto, string>
        where TEntity : NEntity, new()
        where TDto : class, ICompanyAwareDTO, new()

    {
        /// <summary>
        /// Fixes the key type to string, so the base receives the code repository as its
        /// IRepository of string keys.
        /// </summary>
        public CompanyAwareCodeCrudBusiness(ICodeRepository<TEntity> repository) : base(repository) { }
    }
}
