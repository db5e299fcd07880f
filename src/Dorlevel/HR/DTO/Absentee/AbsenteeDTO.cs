using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Resource;
using Newtonsoft.Json;
using System;

namespace Dorlevel.HR.DTO.Absentee
{
    public partial class AbsenceCalculationDateDTO : IHRDTO
    {
        /// <summary>
        /// Flag and reference date are independent inputs; nothing here sets one from the other.
        /// </summary>
        public virtual bool ForMandatory { get; set; }
        public virtual DateTime ReferenceDate { get; set; }
        public virtual EmployeeLookUpDTO EmployeeDto { get; set; }
    }

    public partial class AbsenteeMaxUsageModel : IModel
    {
        /// <summary>
        /// This type implements IModel rather than IHRDTO like its neighbours.
        /// </summary>
        public MaxUsageControlEnum Type { get; set; }
        public string Description { get; set; }
    }

    [HRDisplayName(LangEmployee._10001)]
    public partial class AbsenteeDTO : IHRDTO
    {
        /// <summary>
        /// Dates and amounts are nullable, so null, not a default date or 0, marks a value that is
        /// not set.
        /// </summary>
        [HRDisplayName(LangEmployee._10223)]
        public virtual DateTime? RequestDate { get; set; }

        [HRDisplayName(LangEmployee._10382)]
        public virtual DateTime? AbsenteeBeginDate { get; set; }

        [HRDisplayName(LangEmployee._10016)]
        public virtual DateTime? BackToWorkDate { get; set; }

        [HRDisplayName(LangEmployee._10003)]
        public virtual string AbsenteeType { get; set; }

        public virtual string AbsenteeTypeCode { get; set; }

        [HRDisplayName(LangEmployee._10002)]
        public virtual string AbsenteeReason { get; set; }

        /// <summary>
        /// Plain string, not the PaidUnPaidEnum used by AbsenceTypeDTO.
        /// </summary>
        [HRDisplayName(LangEmployee._10136)]
        public virtual string IsPaid { get; set; }

        [HRDisplayName(LangEmployee._10810)]
        public virtual double? RequestedDays { get; set; }

        [HRDisplayName(LangEmployee._10074)]
        public virtual double? RequestedHours { get; set; }

        [HRDisplayName(LangEmployee._10084)]
        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee._10849)]
        public virtual string AttainableAdress { get; set; }

        [HRDisplayName(LangEmployee._10850)]
        public virtual string AttainablePhone { get; set; }

        /// <summary>
        /// Realisation fields mirror the requested ones but are filled separately; nothing here
        /// ties them to the requested values.
        /// </summary>
        [HRDisplayName(LangEmployee._10212)]
        public virtual DateTime? RealisationBeginDate { get; set; }

        [HRDisplayName(LangEmployee._10211)]
        public virtual DateTime? RealisationBackToWorkDate { get; set; }

        [HRDisplayName(LangEmployee._10812)]
        public virtual double? RealisationDays { get; set; }

        [HRDisplayName(LangEmployee._10813)]
        public virtual double? RealisationHours { get; set; }

        /// <summary>
        /// Stored in a byte, so only 0 to 255 fit.
        /// </summary>
        [HRDisplayName(LangEmployee._10241)]
        public virtual byte InternalState { get; set; }

    }
}
