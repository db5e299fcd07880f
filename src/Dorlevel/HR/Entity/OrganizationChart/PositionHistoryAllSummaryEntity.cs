/*
 * Holds a summary of position history: which employee held a position item from BeginDate to an
 * optional EndDate, along with location codes, supervisors, company code and job text. Scalar
 * codes such as EmployeeId and SupervisorInfoCode sit beside related entities marked
 * SkipValidation, most of them bound to the _EmployeeForAll lookup. The employee collar is stored
 * as a nullable char. The EmployeeCollar property converts that char to and from an enum. The
 * record carries IHaveStamp audit fields, and EID returns PositionItemId as a string.
 */
using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Employee.JobDefinition;
using Dorlevel.HR.Entity.Employee.Appointment;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee.Assessment;
using Dorlevel.HR.Entity.Employee.Payroll;
using Dorlevel.HR.Entity.Employee.Law;
using Dorlevel.Framework.Common;
using Dorlevel.HR.Entity.Employee.Operation;
using Dorlevel.HR.Entity.Employee.Taxation;
using Dorlevel.HR.Entity.Employee;


namespace Dorlevel.HR.Entity.OrganizationChart
{
    public class PositionHistoryAllSummaryEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// EID is built from this value, so a record with PositionItemId 17 reports EID "17".
        /// </summary>
        public virtual Int32 PositionItemId { get; set; }

        public virtual Int32? EmployeeId { get; set; }
        /// <summary>
        /// The related employee for EmployeeId is resolved through the _EmployeeForAll lookup.
        /// </summary>
        [SkipValidation, NLookup("_EmployeeForAll")]
        [HRDisplayName(LangEmployee.Employee_Name)]
        public virtual EmployeeAllEntity Employee { get; set; }
        [NRequired]
        [HRDisplayName(LangEmployee.lblBeginDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime BeginDate { get; set; }
        [HRDisplayName(LangEmployee.lblEndDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime? EndDate { get; set; }
        [NStringLength(255)]
        [HRDisplayName(LangEmployee.PositionHistory_Reason)]
        public virtual string ReasonDescription { get; set; }
        public virtual Int32? CountryCode { get; set; }
        [NStringLength(8)]
        public virtual string CityCode { get; set; }
        public virtual Int32? TownCode { get; set; }
        public virtual Int32? LocalityCode { get; set; }
        [SkipValidation]
        public virtual Int32? SupervisorInfoCode { get; set; }
        [SkipValidation]
        [HRDisplayName(LangEmployee.PositionHistory_EmployeeSupervisor)]
        [NLookup("_EmployeeForAll")]
        public virtual EmployeeAllEntity SupervisorInfo { get; set; }
        [NStringLength(8)]

        public virtual String CompanyCode { get; set; }
        public virtual String PositionOperationCode { get; set; }
        public virtual Int32? MasterId { get; set; }
        [HRDisplayName(LangEmployee.OrganizationChart_JobDescription)]
        public virtual string JobDescription { get; set; }
        [HRDisplayName(LangEmployee.Employee_Name)]
        public virtual String EmployeeNameSurname { get; set; }
        /// <summary>
        /// The second supervisor appears three ways: as this code, as a position history record
        /// (which has no NLookup), and as an employee through the _EmployeeForAll lookup.
        /// </summary>
        public virtual Int32? SecondSupervisorCode { get; set; }
        [SkipValidation]
        [HRDisplayName(LangEmployee.PositionHistory_EmployeeSupervisor)]

        public virtual PositionHistoryAllEntity SecondSupervisor { get; set; }
        [SkipValidation, NLookup("_EmployeeForAll")]
        [HRDisplayName(LangEmployee.PositionHistory_EmployeeSupervisor)]
        public virtual EmployeeAllEntity SecondSupervisorEmployee { get; set; }
        /// <summary>
        /// This char is the only stored collar value. EmployeeCollar has no field of its own, so
        /// reads and writes through either property stay in step.
        /// </summary>
        [HRDisplayName(LangEmployee.InternalEmployeeCollar)]
        public virtual Char ? InternalEmployeeCollar { get; set; }
        [HRDisplayName(LangEmployee.EmployeeCollar)]
        [EnumFilterDescriptor("InternalEmployeeCollarType")]
        public virtual EmployeeCollarTypeEnum? EmployeeCollar
        {
            // Enum.ToObject turns the character's numeric code into the enum, so a stored 'B'
            // (code 66) yields the member whose value is 66. With no stored value the getter
            // returns null.
            get
            {
                if(InternalEmployeeCollar.HasValue)
                    return (EmployeeCollarTypeEnum)Enum.ToObject(typeof(EmployeeCollarTypeEnum), InternalEmployeeCollar);
                return null;
            }
            // The setter casts the member's underlying value to char, so a member with value 66 is
            // stored as 'B'. Assigning null clears the stored char.
            set
            {
                if (value.HasValue)
                    InternalEmployeeCollar = (char)value.Value;
                else
                    InternalEmployeeCollar = null;
            }
        }
        public virtual Int32? EntityId { get; set; }

        /// <summary>
        /// This overrides the framework key with the position item id, not with EmployeeId.
        /// </summary>
        public override string EID
        {
            get
            {
                return PositionItemId.ToString();
            }
        }


        #region Stamps
        /// <summary>
        /// These audit fields are the members the class provides for IHaveStamp.
        /// </summary>
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
