using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.Logo.Employee
{
    public class PersonEntity : IdCodeNameEntity
    {
        #region Properties
        /// <summary>
        /// Code has no storage of its own. It reads and writes LogicalRef, so Code, LogicalRef and
        /// EID always agree. It shares its display name with RegistrationNumber, which is a
        /// separate string.
        /// </summary>
        [HRDisplayName(LangEmployee.RegistrationNumber)]
        [SkipValidation]
        public override int Code
        {
            get { return this.LogicalRef; }
            set { this.LogicalRef = value; }
        }
        [HRDisplayName(LangEmployee.Description)]
        public override string Description
        {
            // When Code is unassigned this is empty. Otherwise it is Name and Surname joined by a
            // space, so "A" and "B" give "A B", and a null Name gives " B".
            get { return this.Code.NotAssigned() ? string.Empty : string.Format("{0} {1}", this.Name, this.Surname); }
        }
        public virtual int LogicalRef { get; set; }
        public virtual int Active { get; set; }
        
        [NRequired]
        [HRDisplayName(LangEmployee.RegistrationNumber)]
        [NStringLength(35)]
        public virtual string RegistrationNumber { get; set; }
        [HRDisplayName(LangEmployee.Name)]
        [NStringLength(50)]
        public override string Name { get; set; }
        [HRDisplayName(LangEmployee.Surname)]
        [NStringLength(50)]
        public virtual string Surname { get; set; }
        [NStringLength(11)]
        public virtual string Prefix { get; set; }
        [NStringLength(81)]
        public virtual string MidName { get; set; }
        [NStringLength(41)]
        public virtual string Title { get; set; }
        public virtual int Education { get; set; }
        [NStringLength(21)]
        public virtual string TaxNo { get; set; }
        public virtual int WorkType { get; set; }
        public virtual int Status { get; set; }
        public virtual int FirmNumber { get; set; }
        public virtual int DeptNumber { get; set; }
        public virtual int LocNumber { get; set; }
        /// <summary>
        /// EmployeeId is a non-nullable int, so an unset value is 0, not null.
        /// </summary>
        public virtual int EmployeeId { get; set; }
        /// <summary>
        /// InDate is not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public virtual System.DateTime InDate { get; set; }
        public virtual int WorkDaysReferance { get; set; }
        [NStringLength(25)]
        public virtual string SpecialCode { get; set; }
        public virtual int SupervisorRef { get; set; }
        #endregion

        public PersonEntity() : base() { }
        public override string EID
        {
            get { return LogicalRef.ToString(); }
        }
    }
}
