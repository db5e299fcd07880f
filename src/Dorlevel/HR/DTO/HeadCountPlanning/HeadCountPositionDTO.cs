using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.HeadCountPlanning
{
    public class HeadCountPositionDTO : IHRDTO
    {
        #region Properties

        /// <summary>
        /// Head Count Position Detail Code
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Ties this position row to a single head count period.
        /// </summary>
        public virtual int HeadCountPeriodId { get; set; }


        /// <summary>
        /// Nothing here rejects a zero or negative staff count.
        /// </summary>
        [HRDisplayName(LangEmployee.HeadCountPosition_StaffCount)]
        public virtual int StaffCount { get; set; }

        [HRDisplayName(LangEmployee.OrgMainRegion)]
        public virtual MainRegionDTO MainRegion { get; set; }

        [HRDisplayName(LangEmployee.OrgSubRegion)]
        public virtual SubRegionDTO SubRegion { get; set; }

        [HRDisplayName(LangEmployee.OrgSection)]
        public virtual OrgSectionDTO Section { get; set; }

        [HRDisplayName(LangEmployee.OrgDepartment)]
        public virtual OrgDepartmentDTO Department { get; set; }

        [HRDisplayName(LangEmployee.OrgUnit)]
        public virtual OrgUnitDTO Unit { get; set; }

        [HRDisplayName(LangEmployee.OrgPosition)]
        public virtual PositionDTO Position { get; set; }

        [HRDisplayName(LangEmployee.OrgGrade)]
        public virtual GradeDTO Grade { get; set; }


        /// <summary>
        /// Each level code is capped at 8 characters and sits beside its matching object property.
        /// Nothing here keeps a code and its object in step.
        /// </summary>
        [NStringLength(8)]
        public virtual string MainRegionCode { get; set; }

        [NStringLength(8)]
        public virtual string SubRegionCode { get; set; }

        [NStringLength(8)]
        public virtual string DepartmentCode { get; set; }

        [NStringLength(8)]
        public virtual string SectionCode { get; set; }

        [NStringLength(8)]
        public virtual string PositionCode { get; set; }

        [NStringLength(8)]
        public virtual string UnitCode { get; set; }

        [NStringLength(8)]
        public virtual string GradeCode { get; set; }

        public virtual int EntityId { get; set; }
        #endregion
    }
}
