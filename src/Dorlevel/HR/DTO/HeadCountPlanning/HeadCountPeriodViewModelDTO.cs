using Dorlevel.HR.DTO.Enums;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.HeadCountPlanning
{
    public class HeadCountPeriodViewModelDTO : HeadCountPeriodDTO
    {
        /// <summary>
        /// Both copy fields are marked SkipValidation. The nullable enum and the string id can be
        /// null.
        /// </summary>
        [HRDisplayName(LangEmployee.NCreateOrgScenario_IsSelectedHeadCountPeriodPositionsCopy)]

        [SkipValidation]
        public virtual YesNoEnum? IsSelectedHeadCountPeriodPositionsCopy { get; set; }

        [HRDisplayName(LangEmployee.HeadCountPeriodListModelSetHeadCountPeriodPositionsCopy)]
        [SkipValidation]
        public virtual string SelectedHeadCountPeriodId { get; set; }
    }
}
