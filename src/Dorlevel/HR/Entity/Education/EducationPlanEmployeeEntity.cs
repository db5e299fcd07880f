using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.MasterEntity;
using Dorlevel.Framework.Entity.Interface;
using Dorlevel.Framework.Entity.Validation;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// This class represent DB table EducationPlanEmployee Entity. Where datas of educational plan for the employees.
    /// </summary>
    public class EducationPlanEmployeeEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        /// <summary>
        /// EmployeeId is linked to Code(10048). Foreign key from Employee.
        /// </summary>
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// PlanId is linked to Id(00000). Foreign key from EducationPlan.
        /// </summary>
        public virtual int PlanId { get; set; }

        /// <summary>
        /// Code is number of employee.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeNumber_cpt)]
        public override string Code { get { return base.Code; } set { base.Code = value; } }

        /// <summary>
        /// Name is name of the field.
        /// </summary>
        [HRDisplayName(LangEducation.Name_cpt)]
        public override string Name { get; set; }

        /// <summary>
        /// PlanBeginDate is beginning date of the educational plan for the employee.
        /// </summary>
        [HRDisplayName(LangEmployee.StartDate_cpt)]
        [NDataTypeAttribute(DataType.Date)]
        public virtual DateTime? PlanBeginDate { get; set; }

        /// <summary>
        /// PlanEndDate is end date of the educational plan for the employee.
        /// </summary>
        [HRDisplayName(LangEmployee.EndDate_cpt)]
        [NDataTypeAttribute(DataType.Date)]
        public virtual DateTime? PlanEndDate { get; set; }

        /// <summary>
        /// DurationType is type of the duration.
        /// </summary>
        public virtual DayHourDurationTypeEnum? DurationType { get; set; }

        /// <summary>
        /// Duration is period of plan.
        /// </summary>
        [HRDisplayName(LangEmployee.Dauer_cpt)]
        public virtual double? Duration { get; set; }

        /// <summary>
        /// DurationWithType is the type which is combined with the type of duration.
        /// </summary>
        [HRDisplayName(LangEmployee.Dauer_cpt)]
        public virtual string DurationWithType { get { return DurationType == null ? Duration.ToString() : Duration.ToString() + " " + NLanguageResource.Translate(DurationType); } }

        /// <summary>
        /// PlanStartTime is started time of the educational plan for the employee.
        /// </summary>
        [HRDisplayName(LangEducation.PlannedEducationStartTime_cpt)]
        [NDataTypeAttribute(DataType.Time)]
        public virtual DateTime? PlanStartTime { get; set; }

        /// <summary>
        /// PlanEndTime is end time of the educational plan for the employee.
        /// </summary>
        [NDataTypeAttribute(DataType.Time)]
        [HRDisplayName(LangEducation.PlannedEducationEndTime_cpt)]
        public virtual DateTime? PlanEndTime { get; set; }

        /// <summary>
        /// The key is the employee number held in Code. Code is a string, so reading EID while Code
        /// is null throws a NullReferenceException.
        /// </summary>
        public override string EID
        {
            get { return this.Code.ToString(); }
        }

        #region IHaveStamp Members

        /// <summary>
        /// These are audit stamp fields for IHaveStamp. On a new instance the dates are null and
        /// the user names are null.
        /// </summary>
        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion

        #region IHaveEntityId Members

        /// <summary>
        /// These come from IHaveEntityId. EntityId is 0 on a new instance until it is assigned.
        /// </summary>
        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        #endregion
    }
}
