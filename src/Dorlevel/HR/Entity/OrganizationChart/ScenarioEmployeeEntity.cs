using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.ComponentModel.DataAnnotations;


namespace Dorlevel.HR.Entity.OrganizationChart
{
    /// <summary>
    /// Organizasyon Senaryoları Çalışanların ekranında gösterip seçtirilmek için oluşturulan entity sınıfıdır.
    /// </summary>
    public class ScenarioEmployeeEntity : NEntity
    {
        /// <summary>
        /// Numeric scenario key, while EID is built from ScenarioCode.
        /// </summary>
        public virtual int ScenarioId { get; set; }
        [HRDisplayName(LangEmployee.Scenario_Code)]
        public virtual string ScenarioCode { get; set; }
        [HRDisplayName(LangEmployee.Scenario_Name)]
        public virtual string ScenarioName { get; set; }
        [HRDisplayName(LangEmployee.ApplicationDate)]
        public virtual DateTime? ApplicationDate { get; set; }
        /// <summary>
        /// Non-nullable, unlike ManagerId and EmployeeCode, which may be null.
        /// </summary>
        public virtual int OrgMasterId { get; set; }
        public virtual int? ManagerId { get; set; }
        public virtual int? EmployeeCode { get; set; }
        [HRDisplayName(LangEmployee.Name)]
        public virtual string EmployeeName { get; set; }
        [HRDisplayName(LangEmployee.Surname)]
        public virtual string EmployeeSurname { get; set; }
        /// <summary>
        /// Position dates, kept apart from the employment dates EmpBeginDate and EmpEndDate below.
        /// </summary>
        [HRDisplayName(LangEmployee.BeginDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime PositionBeginDate { get; set; }
        [HRDisplayName(LangEmployee.EndDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? PositionEndDate { get; set; }
        public virtual string EmployeeStatus { get; set; }
        [HRDisplayName(LangEmployee.Company)]
        public virtual string Company { get; set; }
        [HRDisplayName(LangEmployee.RegistrationNumber)]
        public virtual string RegistrationNumber { get; set; }

        /// <summary>
        /// Only this date carries NRequired; PositionBeginDate is non-nullable but not marked
        /// required.
        /// </summary>
        [HRDisplayName(LangEmployee.BeginDate)]
        [NDataType(DataType.Date)]
        [NRequired]
        public virtual DateTime EmpBeginDate { get; set; }
        [HRDisplayName(LangEmployee.EndDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? EmpEndDate { get; set; }
        /// <summary>
        /// Nullable and has no display name.
        /// </summary>
        [NDataType(DataType.Date)]
        public virtual DateTime? LastBeginDate { get; set; }
        /// <summary>
        /// Conflict outcome for the row, excluded from validation.
        /// </summary>
        [SkipValidation]
        public virtual Enums.Organization.OrgConflictResultEnum ConflictResult { get; set; }

        public override string EID
        {
            // Depends only on ScenarioCode, so every employee row of one scenario has the same
            // EID, and a null code gives a null EID.
            get { return this.ScenarioCode; }
        }
    }
}
