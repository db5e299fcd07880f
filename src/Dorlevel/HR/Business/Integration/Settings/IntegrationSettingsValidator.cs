using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Integration;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Business.Integration.Settings
{
    public class IntegrationSettingsValidator : HrBaseValidator<IntegrationSettingsDTO>
    {
        public override void Validate(IntegrationSettingsDTO dto)
        {
            // All five fields are required. Any number of blanks produces a single shared message.
            if (dto.Code.NotAssigned()
                || dto.Name.NotAssigned()
                || dto.DatabaseName.NotAssigned()
                || dto.Username.NotAssigned()
                || dto.Password.NotAssigned())
            {
                AddMessage(LangHRCommon.ReportRoutine_TheSelectedItemsCanNotBeEmpty.Translate());
            }
            // Base validation still runs after a message is added.
            base.Validate(dto);
        }
    }
}
