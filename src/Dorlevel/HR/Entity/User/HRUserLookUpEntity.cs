using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.User
{
    public class HRUserLookUpEntity : NEntity
    {
        //Code Field Union
        public virtual int Code { get; set; }
        //Name Field Union
        public virtual string Name { get; set; }
        //Description Field Union
        public virtual string Description { get; set; }

        public virtual string Company { get; set; }
        public virtual string DomainUserName { get; set; } 

        /// <summary>
        /// EmployeeId is a non-nullable int here, unlike the nullable EmployeeId on the admin
        /// entities, so an unset value reads 0.
        /// </summary>
        public virtual int EmployeeId { get; set; }

        public virtual string EmployeeCode { get; set; }
        public virtual string MainRegionCode { get; set; }
        public virtual string SubRegionCode { get; set; }
        public virtual string DepartmentCode { get; set; }
        public virtual string SectionCode { get; set; }
        public virtual string PositionCode { get; set; }
        public virtual string UnitCode { get; set; }

        public override string EID
        {
            // Company comes first and the separator is "_", so "A" and 12 give "A_12", not the
            // "12$A" used by user entities. A null Company gives "_12".
            get { return string.Format("{0}_{1}", Company, Code); }
        }
    }
}
