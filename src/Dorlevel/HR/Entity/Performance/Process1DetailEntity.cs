using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.Performance
{
    public class Process1DetailEntity : NEntity
    {
        public virtual int InterimPeriodId { get; set; }

        [HRDisplayName(LangEmployee.EmployeeId)]
        public virtual string EmployeeId { get; set; }

        [HRDisplayName(LangEmployee.Name)]
        public virtual string Name { get; set; }

        [HRDisplayName(LangEmployee.Surname)]
        public virtual string Surname { get; set; }

        /// <summary>
        /// Nullable, so a missing confirmation (null) stays distinct from 0.
        /// </summary>
        [HRDisplayName(LangPerformance._L_TargetInputConfirmation)]
        public virtual int? TargetInputConfirmation { get; set; }

        /// <summary>
        /// EID is InterimPeriodId, not EmployeeId, so rows for different employees in one interim
        /// period share an EID.
        /// </summary>
        public override string EID
        {
            get { return InterimPeriodId.ToString(); }

        }
    }
}
