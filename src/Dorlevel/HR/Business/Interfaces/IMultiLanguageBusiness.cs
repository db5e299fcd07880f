using System.Collections.Generic;
using Dorlevel.HR.DTO.Common;

namespace Dorlevel.HR.Business.Interfaces
{
    /// <summary>
    /// The contract of the multi-language definition businesses keyed by code (GenericLanguageCrudBusiness).
    /// </summary>
    public interface IMultiLanguageBusiness<TDto> : ICrudBusiness<TDto, string>
    {
        void CreateWithLanguage(TDto dto, IList<MultiLanguageDTO> languages);
        void UpdateWithLanguage(TDto dto, IList<MultiLanguageDTO> languages);
        IList<MultiLanguageDTO> GetLanguageDefinitions(string id);
    }
}
