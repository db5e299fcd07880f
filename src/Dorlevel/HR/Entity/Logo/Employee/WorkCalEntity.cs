using System;
using Dorlevel.Framework.Entity;
namespace Dorlevel.HR.Entity.Logo.Employee {
    /// <summary>
    /// HR_WORKCAL
    /// </summary>
    public class WorkCalEntity : NEntity {
        public virtual int LogicalRef { get; set; }
        public virtual string Name { get; set; }
        public virtual Int32 FirmNumber { get; set; }
        public virtual Int32 DepartmentNumber { get; set; }
        public virtual Int32 LocNumber { get; set; }

        /// <summary>
        /// Keyed on LogicalRef, so two calendars with the same Name do not collide.
        /// </summary>
        public override string EID { get { return LogicalRef.ToString(); } }
    }
}
