using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.DTO;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.General;
using System.Linq;

namespace Dorlevel.HR.Business.Base
{
    /// <summary>
    /// CRUD over entities with multi-field keys: each key object is copied into a blank TEntity
    /// before it reaches the repository.
    /// </summary>
    public abstract class GenericCompositeCrudBusiness<TEntity, TDto, TCompositeKey> : HrBaseBusiness, ICompositeCrudBusiness<TDto, TCompositeKey>, ISsoLicenseParams
        where TEntity : Dorlevel.Framework.Entity.NEntity, new()
        where TDto : class, IHRDTO, new()
        where TCompositeKey : class, new()
    {
        protected readonly IRepository<TEntity, TEntity> Repository;
        
        public short ModuleNo { get; set; }
        public int ProgramNo { get; set; }

        protected GenericCompositeCrudBusiness(IRepository<TEntity, TEntity> repository)
        {
            Repository = repository;
        }

        public TDto GetById(TCompositeKey key)
        {
            var entity = Repository.GetById(Injector.InjectFrom(new TEntity(), (object)key, false));
            // Returns null when no entity is found, because TDto is constrained to a class.
            return entity.Assigned() ? Injector.InjectFrom(new TDto(), (object)entity, false) : default(TDto);
        }

        public TDto GetById(TCompositeKey key, ExpandableFilterDTO filter)
        {
            var entity = Repository.GetById(Injector.InjectFrom(new TEntity(), (object)key, false));
            return entity.Assigned() ? Injector.InjectFrom(new TDto(), (object)entity, (IExpandable)filter) : default(TDto);
        }

        public IPagedResult<TDto> GetPageOf(FilterDTO filter)
        {
            var entityOfFilterResult = Repository.GetPageOf(filter);
            // Paging numbers pass through from the repository unchanged; only the items are
            // mapped, each with the filter passed as IExpandable.
            var dtos = entityOfFilterResult.Items.Select(e => Injector.InjectFrom(new TDto(), (object)e, (IExpandable)filter)).ToList();
            return new PagedResultDto<TDto>
            {
                PageNo = entityOfFilterResult.PageNo,
                PageSize = entityOfFilterResult.PageSize,
                Items = dtos,
                TotalCount = entityOfFilterResult.TotalCount
            };
        }

        public TCompositeKey CreateAndGetId(TDto dto)
        {
            // The repository's result is copied into a fresh TCompositeKey instead of being
            // returned as an entity.
            return Injector.InjectFrom(new TCompositeKey(), (object)Repository.CreateAndGetId(Injector.InjectFrom(new TEntity(), (object)dto, false)), false);
        }

        public void Update(TDto dto)
        {
            Repository.Update(Injector.InjectFrom(new TEntity(), (object)dto, false));
        }

        public void PartialUpdate(TCompositeKey key, TDto dto)
        {
            // The key and the changes travel as two separate entities, each built from a blank
            // TEntity.
            Repository.PartialUpdate(Injector.InjectFrom(new TEntity(), (object)key, false), Injector.InjectFrom(new TEntity(), (object)dto, false));
        }

        public TCompositeKey CreateOrUpdateAndGetId(TDto dto)
        {
            return Injector.InjectFrom(new TCompositeKey(), (object)Repository.CreateOrUpdateAndGetId(Injector.InjectFrom(new TEntity(), (object)dto, false)), false);
        }

        public void DeleteById(TCompositeKey key)
        {
            Repository.DeleteById(Injector.InjectFrom(new TEntity(), (object)key, false));
        }

        public bool IsExists(TCompositeKey key)
        {
            return Repository.IsExists(Injector.InjectFrom(new TEntity(), (object)key, false));
        }
    }
}
