using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Interfaces
{
    /// <summary>
    /// The CRUD contract of the generic business classes (GenericCrudBusiness, CompanyAwareCrudBusiness, ...).
    /// </summary>
    public interface ICrudBusiness<TDto, TPrimaryKey>
    {
        TDto GetById(TPrimaryKey id);
        TDto GetById(TPrimaryKey id, ExpandableFilterDTO filter);
        IPagedResult<TDto> GetPageOf(FilterDTO filter);
        TPrimaryKey CreateOrUpdateAndGetId(TDto dto);
        void DeleteById(TPrimaryKey id);
        TPrimaryKey CreateAndGetId(TDto dto);
        bool IsExists(TPrimaryKey id);
        void Update(TDto dto);
        void PartialUpdate(TPrimaryKey id, TDto dto);
    }
}
