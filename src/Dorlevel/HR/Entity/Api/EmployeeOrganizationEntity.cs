using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.Api
{
    /// <summary>
    /// Placement of one employee, with EID as EmployeeId. Each level, from main region down to
    /// unit, plus position, is a string code paired with its entity.
    /// </summary>
    public class EmployeeOrganizationEntity : NEntity, IHaveStamp
    {
        public virtual int EmployeeId { get; set; }
        public virtual string MainRegionCode { get; set; }
        public virtual MainRegionEntity MainRegion { get; set; }
        public virtual string SubRegionCode { get; set; }
        public virtual SubRegionEntity SubRegion { get; set; }
        public virtual string SectionCode { get; set; }
        public virtual OrganizationalSectionEntity Section { get; set; }
        public virtual string DepartmentCode { get; set; }
        public virtual DepartmentEntity Department { get; set; }
        public virtual string UnitCode { get; set; }
        public virtual UnitEntity Unit { get; set; }
        public virtual string PositionCode { get; set; }
        public virtual PositionEntity Position { get; set; }
        public override string EID { get { return EmployeeId.ToString(); } }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
