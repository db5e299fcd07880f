using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Interfaces
{
    /// <summary>
    /// The CRUD contract of the business classes whose entities have a composite key (GenericCompositeCrudBusiness).
    /// </summary>
    public interface ICompositeCrudBusiness<TDto, TCompositeKey>
    {
        TDto GetById(TCompositeKey key);
        TDto GetById(TCompositeKey key, ExpandableFilterDTO filter);
        IPagedResult<TDto> GetPageOf(FilterDTO filter);
        TCompositeKey CreateAndGetId(TDto dto);
        void Update(TDto dto);
        void PartialUpdate(TCompositeKey key, TDto dto);
        TCompositeKey CreateOrUpdateAndGetId(TDto dto);
        void DeleteById(TCompositeKey key);
        bool IsExists(TCompositeKey key);
    }
}
