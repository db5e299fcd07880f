using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Payroll parameters of a company (work place), keyed by the company name (company id + "RCNIK"):
    /// the SMTP account that mails of the company go out from (password stored encrypted), whether the company
    /// works five days a week ("E" yes / "H" no) and whether the sixth day of a leave is inserted by default ("1").
    /// </summary>
    [Serializable]
    public class CodeParamEntity : NEntity
    {
        public virtual string Company { get; set; }
        public virtual string SmtpSName { get; set; }
        public virtual string SmtpUName { get; set; }
        public virtual string SmtpUPWD { get; set; }
        public virtual string SmtpPort { get; set; }
        public virtual bool? UseSSL { get; set; }
        public virtual string WorkingFiveDaysAtWeek { get; set; }
        public virtual string InsertTheSixthDayOfAbsenteeAsDefault { get; set; }

        public override string EID
        {
            get { return Company; }
        }
    }
}
