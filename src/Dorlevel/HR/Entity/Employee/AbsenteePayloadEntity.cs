using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Input shape for an absence, identified by work place, registration number, start date and
    /// type rather than by a numeric id.
    /// </summary>
    public class AbsenteePayloadEntity : NEntity
    {
        [NStringLength(8)][NRequired] public virtual string WorkPlace { get; set; }
        
        [NRequired][NStringLength(15)] public virtual string RegistrationNo { get; set; }
        
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.Enm10321)]
        public virtual DateTime StartDate { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.Enm10086)]
        public virtual DateTime? EndDate { get; set; }

        [HRDisplayName(LangEmployee.Enm10060)]
        public virtual int? Days { get; set; }

        public virtual int? WeekVacation { get; set; }

        [NRequired]
        [HRDisplayName(LangEmployee.Enm10003)]
        public virtual AbsenteeTypeEnum AbsenteeType { get; set; }

        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Enm10002)]
        public virtual string AbsenteeReasonCode { get; set; }


        //------------------Read back methods------------------
        public virtual Int32? AbsenteeId { get; set; }

        //------------------Display Methods------------------
        public override string EID { get { return string.Format("{0}-{1}-{2}-{3}", WorkPlace, RegistrationNo, StartDate.ToShortDateString(), NLanguageResource.Translate(AbsenteeType)); } }
        
    }
}
