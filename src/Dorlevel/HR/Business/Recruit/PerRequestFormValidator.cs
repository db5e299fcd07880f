using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Business.Recruit
{
    /// <summary>
    /// Every failed rule adds its own message instead of stopping at the first failure.
    /// </summary>
    public class PerRequestFormValidator : HrBaseValidator<PerRequestFormDTO>
    {
        public override void Validate(PerRequestFormDTO dto)
        {
            if (dto.RequestReason.Code == null)
            {
                AddMessage(NLanguageResource.Translate(LangRecruit.Requestreason));
            }
            // At least one person must be requested, so zero and negative counts fail.
            if (dto.PersonnelCount < 1)
            {
                AddMessage(NLanguageResource.Translate(LangRecruit.Minpersonnelcount));
            }
            if (dto.Position.Code == null)
            {
                AddMessage(NLanguageResource.Translate(LangRecruit.Position));
            }
            // Equal bounds pass. Only a minimum above the maximum fails, e.g. 5000 to 4000.
            if (dto.MinSalary > dto.MaxSalary)
            {
                AddMessage(NLanguageResource.Translate(LangRecruit.Wrongsalaryrange));
            }
            if (dto.MinAge > dto.MaxAge)
            {
                AddMessage(NLanguageResource.Translate(LangRecruit.Wrongagerange));
            }
            // The check compares against the local clock including time of day. A begin date of
            // today with no time part already counts as past.
            if (DateTime.Now > dto.WorkBeginDate)
            {
                AddMessage(NLanguageResource.Translate(LangRecruit.Dateisinpast));
            }
            // Region, section, department and unit are required only when the org structure
            // hierarchy setting is on.
            if (SettingsHelper.Instance.UseOrgStructureHierarchy)
            {
                if (dto.MainRegion.Code == null)
                {
                    AddMessage(String.Format(NLanguageResource.Translate(LangEmployee.Pleaseselect), NLanguageResource.Translate(LangEmployee.Mainregion)));
                }
                if (dto.SubRegion.Code == null)
                {
                    AddMessage(String.Format(NLanguageResource.Translate(LangEmployee.Pleaseselect), NLanguageResource.Translate(LangEmployee.Subregion)));
                }
                if (dto.Section.Code == null)
                {
                    AddMessage(String.Format(NLanguageResource.Translate(LangEmployee.Pleaseselect), NLanguageResource.Translate(LangEmployee.Section)));
                }
                if (dto.Department.Code == null)
                {
                    AddMessage(String.Format(NLanguageResource.Translate(LangEmployee.Pleaseselect), NLanguageResource.Translate(LangEmployee.Departmant)));
                }
                if (dto.Unit.Code == null)
                {
                    AddMessage(String.Format(NLanguageResource.Translate(LangEmployee.Pleaseselect), NLanguageResource.Translate(LangEmployee.Unit)));
                }
            }

            // The base checks run after the rules above.
            base.Validate(dto);
        }
    }
}
