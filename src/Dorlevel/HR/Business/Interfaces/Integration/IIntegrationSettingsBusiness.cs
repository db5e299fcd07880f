using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Integration;

namespace Dorlevel.HR.Business.Interfaces.Integration
{
    public interface IIntegrationSettingsBusiness
    {
        IntegrationSettingsDTO GetByCode(string code);
        string GetAsConnectionStringByCodeOrDefault(string code);
        IList<IntegrationSettingsDTO> GetAll();
        void Save(IntegrationSettingsDTO dto);
        void Update(IntegrationSettingsDTO dto);
        void DeleteByCode(string code);
        bool Exists(string code);
        PageOf<IntegrationSettingsDTO> GetPageOfByFilter(FilterDTO filter);
        IList<SelectListItemDto> GetSelectList();
    }
}
