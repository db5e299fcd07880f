using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Resource;


namespace Dorlevel.HR.Entity.Performance
{
    public class PerformanceProcessEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// ProcessId also serves as the EID. Enum ToString gives the member name, or the bare
        /// number for an undefined value.
        /// </summary>
        public virtual ProcessEnum ProcessId { get; set; }

        /// <summary>
        /// Bakilan Zaman Araliklari
        /// </summary>
        [HRDisplayName(LangPerformance.performanceProcessName)]
        public virtual string ProcessDisplay
        {
            get
            {
                return Framework.Resource.NLanguageResource.Translate(ProcessId);
            }
        }

        /// <summary>
        /// BeginDate and EndDate use nullable types and NRequired, so a missing date reaches
        /// validation as null instead of as a default DateTime.
        /// </summary>
        public virtual int InterimPeriodId { get; set; }
        //Baslangic tarihi
        [NRequired()]
        [HRDisplayName(LangPerformance.BeginDate)]
        public virtual DateTime? BeginDate { get; set; }
        //Bitis Tarihi
        [HRDisplayName(LangPerformance.EndDate)]
        [NRequired()]
        public virtual DateTime? EndDate { get; set; }

        /// <summary>
        /// Value is a double and Value2 an int, and either may be null.
        /// </summary>
        public virtual double? Value { get; set; }

        public virtual int? Value2 { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        public override string EID
        {
            get
            {
                return ProcessId.ToString();
            }
        }


    }
}
