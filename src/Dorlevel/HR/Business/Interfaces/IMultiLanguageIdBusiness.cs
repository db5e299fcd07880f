using System.Collections.Generic;
using Dorlevel.HR.DTO.Common;

namespace Dorlevel.HR.Business.Interfaces
{
    /// <summary>
    /// The contract of the multi-language definition businesses keyed by id (GenericLanguageIdCrudBusiness).
    /// </summary>
    public interface IMultiLanguageIdBusiness<TDto> : ICrudBusiness<TDto, int>
    {
        void CreateWithLanguage(TDto dto, IList<MultiLanguageDTO> languages);
        void UpdateWithLanguage(TDto dto, IList<MultiLanguageDTO> languages);
        IList<MultiLanguageDTO> GetLanguageDefinitions(int id);
    }
}
