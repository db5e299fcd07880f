using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.HeadCountPlanning
{
    /// <summary>
    /// A flat form of a head count position: each level is a code plus a display name, with no
    /// nested objects. Unlike HeadCountPositionDTO, the codes carry no length limit.
    /// </summary>
    public  class HeadCountPositionDetailDTO : IHRDTO
    {
        #region Properties

        /// <summary>
        /// Head Count Position Detail Code
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Holds both the head count and the period id, where HeadCountPositionDTO holds only the
        /// period id.
        /// </summary>
        public virtual int HeadCountCode { get; set; }

        public virtual int HeadCountPeriodId { get; set; }


        [HRDisplayName(LangEmployee.HeadCountPosition_StaffCount)]
        public virtual int StaffCount { get; set; }


        public virtual string MainRegionCode { get; set; }

        public virtual string SubRegionCode { get; set; }

        public virtual string DepartmentCode { get; set; }

        public virtual string SectionCode { get; set; }

        public virtual string PositionCode { get; set; }

        public virtual string UnitCode { get; set; }

        public virtual string GradeCode { get; set; }


        [HRDisplayName(LangEmployee.OrgMainRegion)]
        public virtual string  MainRegionName { get; set; }

        [HRDisplayName(LangEmployee.OrgSubRegion)]
        public virtual string SubRegionName { get; set; }

        [HRDisplayName(LangEmployee.OrgDepartment)]
        public virtual string DepartmentName { get; set; }

        [HRDisplayName(LangEmployee.OrgSection)]
        public virtual string SectionName { get; set; }

        [HRDisplayName(LangEmployee.OrgPosition)]
        public virtual string PositionName { get; set; }

        [HRDisplayName(LangEmployee.OrgUnit)]
        public virtual string UnitName { get; set; }

        [HRDisplayName(LangEmployee.OrgGrade)]
        public virtual string GradeName { get; set; }

        #endregion

    }
}
