using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Calendar definition keyed by an int Code. EID is Code in decimal text.
    /// </summary>
    public class FirmCalendarEntity : IdCodeNameEntity
    {
        public override int Code { get; set; }
        [NStringLength(100)]
        [HRDisplayName(LangHRCommon.CalendarName)]
        public override string Name { get; set; }
        public virtual string Fix { get; set; }
        public virtual string Query { get; set; }
        public virtual int TransactionType { get; set; }
        public virtual int BeginningOfWeek { get; set; }
        public virtual string ShowWeeks { get; set; }
        public virtual string ShowToday { get; set; }
        [HRDisplayName(LangHRCommon.InUse)]
        public virtual YesNoEnum InUse { get; set; }
        /// <summary>
        /// Shares the InUse caption but is read-only. The text is translated from InUse on every
        /// read and is never stored.
        /// </summary>
        [HRDisplayName(LangHRCommon.InUse)]
        public virtual string InUseDisplay
        {
            get { return NLanguageResource.Translate(InUse); }
        }

        public override string EID
        {
            get { return Code.ToString(); }
        }
    }
}
