using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.HeadCountPlanning
{
    public class HeadCountAnalyzeGridViewDTO : IHRDTO
    {
        #region Position Properties

        public virtual string Code { get; set; }

        public virtual string Name { get; set; }
        #endregion

        #region Properties

        [HRDisplayName(LangEmployee.HeadCountAnalyzeGrid_TotalCount)]

        public virtual int TotalCount { get; set; }

        [HRDisplayName(LangEmployee.HeadCountAnalyzeGrid_FullCount)]

        public virtual int FullCount { get; set; }

        /// <summary>
        /// Computed on every read and never stored. For example, 10 total and 7 full give 3 empty,
        /// and the result goes negative when FullCount exceeds TotalCount. Unlike its neighbours,
        /// it is not virtual.
        /// </summary>
        [HRDisplayName(LangEmployee.HeadCountAnalyzeGrid_EmptyCount)]
        public int EmptyCount { get { return TotalCount - FullCount; } }

        [HRDisplayName(LangEmployee.HeadCountAnalyzeGrid_TotalPercentage)]
        public virtual double TotalPercentage { get; set; }

        [HRDisplayName(LangEmployee.HeadCountAnalyzeGrid_StaffCount)]
        public virtual int StaffCount { get; set; }

        [HRDisplayName(LangEmployee.HeadCountAnalyzeGrid_TotalDiffCount)]
        public virtual int TotalDiffCount { get; set; }

        #endregion
    }
}
