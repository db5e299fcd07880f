using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.DTO.Api.Settings;

namespace Dorlevel.HR.Business.Interfaces.Api.Settings
{
    public interface ISettingsBusiness
    {
        List<SettingsDTO> GetAll();
        List<SettingsDTO> GetMobile();
        SettingsDTO GetB2EInitialLanguageSettingFromDB();
        B2EAbsenceSettingsDTO GetB2EAbsenceSettings();
        string GetValueByName(string name);
    }
}
