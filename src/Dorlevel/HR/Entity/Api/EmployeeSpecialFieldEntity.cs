using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.Api
{
    /// <summary>
    /// Custom grouping codes and free fields for one employee, with EID as EmployeeId.
    /// </summary>
    public class EmployeeSpecialFieldEntity : NEntity, IHaveStamp
    {
        public virtual int EmployeeId { get; set; }
        /// <summary>
        /// The group and eight code slots each pair a string code with its lookup entity.
        /// </summary>
        public virtual string GroupCode { get; set; }
        public virtual EmployeeCodeGroupEntity Group { get; set; }
        public virtual string Code1Code { get; set; }
        public virtual EmployeeCode1Entity Code1 { get; set; }
        public virtual string Code2Code { get; set; }
        public virtual EmployeeCode2Entity Code2 { get; set; }
        public virtual string Code3Code { get; set; }
        public virtual EmployeeCode3Entity Code3 { get; set; }
        public virtual string Code4Code { get; set; }
        public virtual EmployeeCode4Entity Code4 { get; set; }
        public virtual string Code5Code { get; set; }
        public virtual EmployeeCode5Entity Code5 { get; set; }
        public virtual string Code6Code { get; set; }
        public virtual EmployeeCode6Entity Code6 { get; set; }
        public virtual string Code7Code { get; set; }
        public virtual EmployeeCode7Entity Code7 { get; set; }
        public virtual string Code8Code { get; set; }
        public virtual EmployeeCode8Entity Code8 { get; set; }
        /// <summary>
        /// These four are typed as string, so no numeric range or parsing applies to them here.
        /// </summary>
        public virtual string UserOptionalInt1 { get; set; }
        public virtual string UserOptionalInt2 { get; set; }
        public virtual string UserOptionalInt3 { get; set; }
        public virtual string UserOptionalInt4 { get; set; }
        public virtual string UserOptionalStr1 { get; set; }
        public virtual string UserOptionalStr2 { get; set; }
        public virtual string UserOptionalStr3 { get; set; }
        public virtual string UserOptionalStr4 { get; set; }
        public override string EID { get { return EmployeeId.ToString(); } }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
