using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Payroll;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.HeadCountPlanning
{
    public class HeadCountPeriodDTO : IHRDTO
    {
        #region Properties

        public virtual int Id { get; set; }

        public virtual int HeadCountCode { get; set; }

        /// <summary>
        /// Start and end are held twice, as codes and as PeriodDTO lookups. Nothing here keeps them
        /// in sync or requires start to come before end.
        /// </summary>
        public virtual int PeriodStartCode { get; set; }

        public virtual int PeriodEndCode { get; set; }

        [HRDisplayName(LangPayroll.Period_head_start)]
        [NLookup("_Period")]
        public virtual PeriodDTO PeriodStart { get; set; }

        [HRDisplayName(LangPayroll.Period_head_end)]
        [NLookup("_Period")]
        public virtual PeriodDTO PeriodEnd { get; set; }

        #endregion
    }
}
