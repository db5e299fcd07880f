using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Ajm;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Lib.Helpers.General;

namespace Dorlevel.HR.Business.TrialPeriod
{
    public class TrialPeriodAjmSettingsValidator : HrBaseValidator<TrialPeriodAjmSettingsDTO>
    {
        public override void Validate(TrialPeriodAjmSettingsDTO dto)
        {
            // The start-day messages are added before base.Validate runs.
            ValidateStartProcessAfterDays(dto);
            base.Validate(dto);
        }

        private void ValidateStartProcessAfterDays(TrialPeriodAjmSettingsDTO dto)
        {
            var dtoStartProcessAfterDaysName = ReflectionHelper.GetDisplayName<TrialPeriodAjmDTO>(t => t.StartProcessAfterDays);

            // An unassigned value is not checked. An assigned value must be at least 1, so 0 or
            // any negative number adds a message.
            if (dto.First.StartProcessAfterDays.Assigned())
            {
                if (dto.First.StartProcessAfterDays.Value < 1)
                {
                    AddMessage("-> " + string.Format(NLanguageResource.Translate(LangHRCommon.MustBeGreaterThan), NLanguageResource.Translate(LangEmployee.FirstRiskTrialPeriod) + " " + dtoStartProcessAfterDaysName, 1));
                }
            }

            if (dto.Second.StartProcessAfterDays.Assigned())
            {
                if (dto.Second.StartProcessAfterDays.Value < 1)
                {
                    AddMessage("-> " + string.Format(NLanguageResource.Translate(LangHRCommon.MustBeGreaterThan), NLanguageResource.Translate(LangEmployee.SecondRiskTrialPeriod) + " " + dtoStartProcessAfterDaysName, 1));
                }
            }

            // The order rule applies only when both periods are assigned. Only a strictly smaller
            // second value is rejected. First 10 with Second 5 adds a message, while 10 and 10
            // pass.
            if (dto.First.StartProcessAfterDays.Assigned() && dto.Second.StartProcessAfterDays.Assigned())
            {
                if (dto.Second.StartProcessAfterDays.Value < dto.First.StartProcessAfterDays.Value)
                {
                    AddMessage("-> " + string.Format(NLanguageResource.Translate(LangHRCommon.MustBeGreaterThan), NLanguageResource.Translate(LangEmployee.SecondRiskTrialPeriod) + " " + dtoStartProcessAfterDaysName, NLanguageResource.Translate(LangEmployee.FirstRiskTrialPeriod) + " " + dtoStartProcessAfterDaysName));
                }
            }
        }
    }
}
