using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Employee row for earned leave. Code and EmployeeId are one value, so Code is the employee's
    /// id.
    /// </summary>
    public class EmployeeEarnedLeaveEntity : IdCodeNameEntity, IHaveEntityId, IHaveStamp
    {
        /// <summary>
        /// Code has no storage of its own: reading returns EmployeeId and writing sets it, so
        /// setting Code to 42 makes EmployeeId 42. Validation is skipped on it.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeCode)]
        [SkipValidation]
        public override int Code
        {
            get
            {
                return EmployeeId;
            }
            set
            {
                EmployeeId = value;
            }
        }

        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Empty while Code.NotAssigned() is true. Otherwise Name and Surname joined by a space:
        /// Name "Ann", Surname "Lee" gives "Ann Lee".
        /// </summary>
        [HRDisplayName(LangEmployee.NameAndSurname)]
        public override string Description
        {
            get
            {
                return !Code.NotAssigned() ? string.Format("{0} {1}", Name, Surname) : string.Empty;
            }
        }

        [HRDisplayName(LangEmployee.Active)]
        public virtual YesNoEnum? Active { get; set; }

        [HRDisplayName(LangEmployee.EmployeeCode)]
        [NRequired, HRCustomStringLength(35, 17)]
        public virtual string EmployeeCode { get; set; }

        [HRDisplayName(LangEmployee.Company)]
        [HRCustomStringLength(8, 8)]
        public virtual string Company { get; set; }

        [HRDisplayName(LangEmployee.Name)]
        [HRCustomStringLength(50, 21)]
        public override string Name { get; set; }

        [HRDisplayName(LangEmployee.Surname)]
        [HRCustomStringLength(50, 21)]
        public virtual string Surname { get; set; }

        [HRDisplayName(LangEmployee.FirstSurname)]
        [HRCustomStringLength(50, 21)]
        public virtual string FirstSurname { get; set; }

        /// <summary>
        /// Unlike Description this ignores Code. A null Surname leaves a trailing space, e.g. "Ann
        /// ".
        /// </summary>
        [HRDisplayName(LangEmployee.NameAndSurname)]
        public virtual string NameSurname
        {
            get
            {
                return string.Format("{0} {1}", Name, Surname);
            }
        }

        [HRDisplayName(LangEmployee.Gender)]
        public virtual GenderEnum? Gender { get; set; }

        [HRDisplayName(LangEmployee.InsuranceNumber)]
        [HRCustomStringLength(25, 21)]
        public virtual string InsuranceNumber { get; set; }

        /// <summary>
        /// Nullable, so an employee can have no education level recorded.
        /// </summary>
        [HRDisplayName(LangEmployee.Education)]
        public virtual int? GraduatedEducationLevelCode { get; set; }

        [HRDisplayName(LangEmployee.Superior)]
        public virtual string SupervisorId { get; set; }

        [HRDisplayName(LangEmployee.SectionCode)]
        public virtual string SectionCode { get; set; }

        /// <summary>
        /// Marked DataType.Date, as is AbsenceCalcBaseDate below. The property still holds a full
        /// DateTime.
        /// </summary>
        [HRDisplayName(LangEmployee.StructureEntranceDate)]
        [NDataType( DataType.Date)]
        public virtual DateTime? StructureEntranceDate { get; set; }

        /// <summary>
        /// All eight dynamic code fields share one display name.
        /// </summary>
        [HRDisplayName(LangEmployee.DynamicCode)]
        [HRCustomStringLength(25, 25)]
        public virtual string Code1Code { get; set; }

        [HRDisplayName(LangEmployee.DynamicCode)]
        [HRCustomStringLength(25, 25)]
        public virtual string Code2Code { get; set; }

        [HRDisplayName(LangEmployee.DynamicCode)]
        [HRCustomStringLength(25, 25)]
        public virtual string Code3Code { get; set; }

        [HRDisplayName(LangEmployee.DynamicCode)]
        [HRCustomStringLength(25, 25)]
        public virtual string Code4Code { get; set; }

        [HRDisplayName(LangEmployee.DynamicCode)]
        [HRCustomStringLength(25, 25)]
        public virtual string Code5Code { get; set; }

        [HRDisplayName(LangEmployee.DynamicCode)]
        [HRCustomStringLength(25, 25)]
        public virtual string Code6Code { get; set; }

        [HRDisplayName(LangEmployee.DynamicCode)]
        [HRCustomStringLength(25, 25)]
        public virtual string Code7Code { get; set; }

        [HRDisplayName(LangEmployee.DynamicCode)]
        [HRCustomStringLength(25, 25)]
        public virtual string Code8Code { get; set; }

        [HRDisplayName(LangEmployee.GroupCode)]
        [HRCustomStringLength(8, 8)]
        public virtual string GroupCode { get; set; }

        public virtual string MainRegionCode { get; set; }

        public virtual string SubRegionCode { get; set; }

        [HRDisplayName(LangEmployee.DepartmentCode)]
        public virtual string DepartmentCode { get; set; }

        [HRDisplayName(LangEmployee.Unit)]
        public virtual string UnitCode { get; set; }

        [HRDisplayName(LangEmployee.Position)]
        public virtual string PositionCode { get; set; }

        [HRDisplayName(LangEmployee.EmployeeCollar)]
        public virtual EmployeeCollarTypeEnum? EmployeeCollar { get; set; }

        [HRDisplayName(LangAbsence.CalculationBase)]
        [NDataType(DataType.Date)]
        public virtual DateTime? AbsenceCalcBaseDate { get; set; }

        /// <summary>
        /// EntityId and NoAutoEntityId come from IHaveEntityId. The four stamp fields and
        /// NoAutoStamp come from IHaveStamp.
        /// </summary>
        [HRDisplayName(LangEmployee.EntityId)]
        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
