namespace Dorlevel.HR.DTO.Organization
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.HR.DTO.Employee;
    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.HR.Resource;

    [HRDisplayName(LangEmployee.OrgHistory)]
    public class OrgHistoryDTO : IHRDTO
    {
        #region IEntity Members

        public virtual int Id { get; set; }

        #endregion IEntity Members

        #region IOrgSchema Members

        /// <summary>
        /// BeginDate and EndDate are both nullable dates. Nothing here checks that BeginDate
        /// precedes EndDate.
        /// </summary>
        [NDataType(DataType.Date)]
        public virtual DateTime? BeginDate { get; set; }

        [NDataType(DataType.Date)]
        public virtual DateTime? EndDate { get; set; }

        /// <summary>
        /// EmployeeId and Employee are set independently, and nothing here keeps them in step.
        /// </summary>
        [HRDisplayName(LangEmployee.Employee_Number)]
        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee.Employee_1)]
        public virtual EmployeeLookUpDTO Employee { get; set; }

        /// <summary>
        /// NLookup keys are plain strings, so a mistyped or renamed key is not caught at compile
        /// time.
        /// </summary>
        [HRDisplayName(LangEmployee.MainRegion)]
        [NLookup("_MainRegionDTO_HR")]
        public virtual MainRegionDTO MainRegion { get; set; }

        [HRDisplayName(LangEmployee.SubRegion)]
        [NLookup("_SubRegionDTO_HR")]
        public virtual SubRegionDTO SubRegion { get; set; }

        [HRDisplayName(LangEmployee.Section)]
        [NLookup("_OrgSectionDTO_HR")]
        public virtual OrgSectionDTO OrgSection { get; set; }

        [HRDisplayName(LangEmployee.Department)]
        [NLookup("_OrgDepartmentDTO_HR")]
        public virtual OrgDepartmentDTO OrgDepartment { get; set; }

        [HRDisplayName(LangEmployee.Unit)]
        [NLookup("_OrgUnitDTO_HR")]
        public virtual OrgUnitDTO OrgUnit { get; set; }

        [NLookup("_PositionDTO_HR")]
        [HRDisplayName(LangEmployee.Position)]
        public virtual PositionDTO Position { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeCollar)]
        public virtual EmployeeCollarTypeEnum? EmployeeCollar { get; set; }

        /// <summary>
        /// ReasonDescription is capped at 255, while JobDescription has no length limit here.
        /// </summary>
        [NStringLength(255)]
        [HRDisplayName(LangEmployee.ReasonForChange)]
        public virtual string ReasonDescription { get; set; }

        [HRDisplayName(LangEmployee.JobDescription)]
        public virtual string JobDescription { get; set; }

        /// <summary>
        /// Supervisor codes are nullable ints. SupervisorLine is a separate string capped at 255
        /// and is not derived from them here.
        /// </summary>
        public virtual int? SupervisorInfoCode { get; set; }

        public virtual int? SecondSupervisorCode { get; set; }

        [NStringLength(255)]
        public virtual string SupervisorLine { get; set; }

        public virtual int? MasterId { get; set; }
        #endregion IOrgSchema Members
    }
}
