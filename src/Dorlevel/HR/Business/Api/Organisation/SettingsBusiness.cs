/*
 * Exposes application settings as DTOs and only reads them. Values come from the SettingsHelper
 * singleton, and each entity is copied into a SettingsDTO with Injector. The absence settings come
 * instead from the AbsencePortlet metadata.
 */
using System.Collections.Generic;
using Dorlevel.HR.Business.Interfaces.Api.Settings;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.DTO.Api.Settings;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Customization.Portlet;
using AbsenceInfoTab = Dorlevel.HR.DTO.Api.B2E.AbsenceInfoTab;

namespace Dorlevel.HR.Business.Api.Organisation
{
    public class SettingsBusiness : ISettingsBusiness
    {
        public List<SettingsDTO> GetAll()
        {
            var settingsList = new List<SettingsDTO>();
            var entities = SettingsHelper.Instance.GetAll();
            foreach (var entity in entities)
            {
                // Each entity becomes one DTO, and the source order is kept.
                settingsList.Add(Injector.InjectFrom<SettingsDTO>(entity));
            }
            return settingsList;
        }

        public List<SettingsDTO> GetMobile()
        {
            var settingsList = new List<SettingsDTO>();
            // GetMobile differs from GetAll only in its source, which is the helper's
            // GetMobileFromDB.
            var entities = SettingsHelper.Instance.GetMobileFromDB();
            foreach (var entity in entities)
            {
                settingsList.Add(Injector.InjectFrom<SettingsDTO>(entity));
            }
            return settingsList;
        }

        public SettingsDTO GetB2EInitialLanguageSettingFromDB()
        {
            var settingDTO = new SettingsDTO();
            // The empty DTO created above is replaced by the injected copy.
            settingDTO = Injector.InjectFrom<SettingsDTO>(SettingsHelper.Instance.GetB2EInitialLanguageSettingFromDB());
            return settingDTO;
        }

        public B2EAbsenceSettingsDTO GetB2EAbsenceSettings()
        {
            var resultDTO = new B2EAbsenceSettingsDTO();
            // Only AbsenceInfoTab is filled in; it is copied from the portlet's metadata into the
            // B2E DTO type.
            var absenceInfoTab =
                Injector.InjectFrom<AbsenceInfoTab>(PortletMetadataStore.GetPortlet<AbsencePortlet>().AbsenceInfoTab);
            resultDTO.AbsenceInfoTab = absenceInfoTab;
            return resultDTO;
        }

        public string GetValueByName(string name)
        {
            // Whatever the helper returns for the name is passed straight back.
            return SettingsHelper.Instance.GetByName(name);
        }
    }
}
