using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    public class EmployeeAbsenteePayloadEntity : NEntity
    {
        [NRequired]
        [NStringLength(8)]
        public virtual string WorkPlace { get; set; }

        [NRequired]
        [NStringLength(15)]
        public virtual string RegistrationNo { get; set; }

        /// <summary>
        /// StartDate is non-nullable and feeds the EID. EndDate, Days and WeekVacation may stay
        /// null.
        /// </summary>
        [HRDisplayName(LangEmployee.Frm_EmployeeAbsenteeRequest_StartDate_Lbl)]
        [NDataType(DataType.Date)]
        public virtual DateTime StartDate { get; set; }

        [HRDisplayName(LangEmployee.Frm_Employee_EndDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? EndDate { get; set; }

        [HRDisplayName(LangEmployee.Frm_EmployeePeriodicLeaveGamification_BenefitTypeCode)]
        public virtual int? Days { get; set; }

        public virtual int? WeekVacation { get; set; }

        [HRDisplayName(LangEmployee.Frm_EmployeeAbsenteeRequest_AbsenteeTypeCode)]
        [NRequired]
        public virtual AbsenteeTypeEnum AbsenteeType { get; set; }

        [HRDisplayName(LangEmployee.Frm_EmployeeAbsenteeRequest_AbsenteeReasonCode)]
        [NStringLength(8)]
        public virtual string AbsenteeReasonCode { get; set; }

        public virtual int AbsenteeId { get; set; }

        /// <summary>
        /// EID joins workplace, registration number, short start date and translated absence type
        /// with hyphens, e.g. "W1-42-&lt;short date&gt;-&lt;type text&gt;". ToShortDateString
        /// follows the current culture, so the same record can yield a different EID under another
        /// culture. A hyphen inside any part makes the key ambiguous to split.
        /// </summary>
        public override string EID
        {
            get
            {
                return String.Format("{0}-{1}-{2}-{3}", WorkPlace, RegistrationNo, StartDate.ToShortDateString(),
                    NLanguageResource.Translate(AbsenteeType));
            }
        }
    }
}
