using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Absentee
{
    /// <summary>
    /// Books one absence for one employee between BeginDate and EndDate. Employee and absence type
    /// each come both as an id and as a lookup object, so keep each pair in step.
    /// </summary>
    public class AbsenceBookDTO : IHRDTO
    {
        public virtual int EmployeeId { get; set; }
        [NRequired]
        [HRDisplayName(LangEmployee.EmployeeName)]
        [NLookup("_EmployeeDtoSummary")]
        [SkipValidation]
        public virtual Employee.EmployeeLookUpDTO Employee { get; set; }

        [NRequired]
        [SkipValidation]
        [HRDisplayName(LangAbsence.AbsenceType)]
        public virtual int AbsenceTypeId { get; set; }
        [NRequired]
        [SkipValidation]
        [HRDisplayName(LangAbsence.AbsenceType)]
        [NLookup("_AbsenceType")]
        public virtual AbsenceTypeDTO AbsenceType { get; set; }
        public virtual string AbsenceTypeName { get; set; }

        /// <summary>
        /// These dates are non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        [NDataType((DataType.Date))]
        [HRDisplayName(LangEmployee.Begin)]
        public virtual DateTime BeginDate { get; set; }
        [NDataType((DataType.Date))]
        [HRDisplayName(LangEmployee.AbsenceEndDate)]
        public virtual DateTime EndDate { get; set; }
    }
}
