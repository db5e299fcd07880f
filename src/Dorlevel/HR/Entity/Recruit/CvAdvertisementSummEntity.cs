using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Enums;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Summary view of an advertisement, keyed by its code rather than by a numeric id.
    /// </summary>
    public class CvAdvertisementSummEntity : CodeNameEntity
    {
        [HRDisplayName(LangEmployee.EmployeeEmployeeCode)]
        public override string Code { get; set; }

        [HRDisplayName(LangEmployee._entId)]
        public virtual Nullable<int> EntityId { get; set; }

        [HRDisplayName(LangEmployee._entDesc)]
        public override string Name { get; set; }

        [HRDisplayName(LangEmployee.EmployeePositionCode)]
        public virtual string PositionCode { get; set; }


        /// <summary>
        /// EID is the Code itself, so an unassigned Code leaves the identifier unassigned too.
        /// </summary>
        public override string EID
        {
            get { return Code; }
        }
    }
}
