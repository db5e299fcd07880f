using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.B2E
{
    /// <summary>
    /// Absentee record with a nullable employee and char-backed state columns. It carries an entity
    /// id and insert/update stamps.
    /// </summary>
    public class B2EEmployeeAbsenteeEntity : NEntity, IHaveEntityId, IHaveStamp
    {
        public B2EEmployeeAbsenteeEntity()
        {
        }
        // PK
        public virtual int EmployeeAbsenteeId { get; set; }

        /// <summary>
        /// Nullable, so a record can exist without an employee. Nothing in this class checks that
        /// it is set.
        /// </summary>
        public virtual int? EmployeeId { get; set; }

        [NRequired]
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.AbsenteeBeginDate)]
        public virtual DateTime? AbsenteeBeginDate { get; set; }

        [HRDisplayName(LangEmployee.BackToWorkDate)]
        [NRequired]
        [NDataType(DataType.Date)]
        public virtual DateTime? BackToWorkDate { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.AbsenteeRealBeginDate)]
        public virtual DateTime? RealisationBeginDate { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.AbsenteeRealBackToWorkDate)]
        public virtual DateTime? RealisationBackToWorkDate { get; set; }

        [HRDisplayName(LangEmployee.RequestSupervisorConfirmation)]
        public virtual char InternalRequestSupervisorConfirmation { get; set; }

        /// <summary>
        /// The filter descriptor names the backing char property by string, so renaming
        /// InternalRequestSupervisorConfirmation breaks filtering on this column.
        /// </summary>
        [EnumFilterDescriptor("InternalRequestSupervisorConfirmation")]
        [HRDisplayName(LangEmployee.RequestSupervisorConfirmation)]
        public virtual ConfirmationEnum RequestSupervisorConfirmation
        {
            // Enum.ToObject does not check that the char is a defined member. An unset char ('\0')
            // becomes enum value 0, whether or not that value is defined.
            get { return (ConfirmationEnum)Enum.ToObject(typeof(ConfirmationEnum), InternalRequestSupervisorConfirmation); }
            // The enum value is narrowed to char, so only member values in 0–65535 round-trip.
            set { InternalRequestSupervisorConfirmation = (char)value; }
        }
        [HRDisplayName(LangEmployee.RequestSupervisorConfirmation)]
        public virtual string RequestSupervisorConfirmationDisplay
        {
            // Read-only and computed from the current enum value on every access; it has no column
            // of its own.
            get { return NLanguageResource.Translate(RequestSupervisorConfirmation); }
        }

        [HRDisplayName(LangEmployee.AbsenteeState)]
        public virtual char InternalRealisationState { get; set; }

        [EnumFilterDescriptor("InternalRealisationState")]
        [HRDisplayName(LangEmployee.AbsenteeState)]
        public virtual Employee.AbsenteeStateEnum RealisationState
        {
            get { return (Employee.AbsenteeStateEnum)Enum.ToObject(typeof(Employee.AbsenteeStateEnum), InternalRealisationState); }
            set { InternalRealisationState = (char)value; }
        }

        [HRDisplayName(LangEmployee.AbsenteeState)]
        public virtual string RealisationStateDisplay
        {
            get { return NLanguageResource.Translate(RealisationState); }
        }

        [HRDisplayName(LangEmployee.RequestCreatedBy)]
        public virtual string DemandantName { get; set; }

        [NDataType(DataType.Date)]
        public virtual DateTime? RealisationEndDate { get; set; }

        [NDataType(DataType.Date)]
        public virtual DateTime? EndDate { get; set; }

        /// <summary>
        /// The string key is the primary key as text, so an unsaved record reports "0".
        /// </summary>
        public override string EID
        {
            get { return EmployeeAbsenteeId.ToString(); }
        }

        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

    }
}
