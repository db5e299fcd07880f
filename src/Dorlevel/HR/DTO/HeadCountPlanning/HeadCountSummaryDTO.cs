using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.HeadCountPlanning
{
    public class HeadCountSummaryDTO : IHRDTO
    {
        #region Properties

        public virtual int Id { get; set; }

        /// <summary>
        /// Kadro Code
        /// </summary>
        [HRDisplayName(LangEmployee.HeadCountListCode)]
        public virtual string Code { get; set; }

        /// <summary>
        /// Kadro Name
        /// </summary>
        [HRDisplayName(LangEmployee.HeadCountListName)]
        public virtual string Name { get; set; }

        /// <summary>
        /// Kadro Genel Olarak Geçerli
        /// </summary>
        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual string AsGeneral { get; set; }

        /// <summary>
        /// Periods and AsGeneral are plain display strings here. HeadCountViewModelDTO holds
        /// AsGeneral as YesNoEnum?, and HeadCountPeriodDTO holds the periods as PeriodDTO objects.
        /// </summary>
        [HRDisplayName(LangPayroll.Period_head_start)]
        public virtual string PeriodStart { get; set; }

        [HRDisplayName(LangPayroll.Period_head_end)]
        public virtual string PeriodEnd { get; set; }

        #endregion
    }
}
