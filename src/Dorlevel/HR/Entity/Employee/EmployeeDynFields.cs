using System;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Employee
{
    public class EmployeeDynFields : DynamicFieldSet, IHaveStamp
    {
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Read-only view of Fields.RawXml; the XML is changed through Fields, not here.
        /// </summary>
        public virtual string RawXml { get { return Fields.RawXml; } }

        /// <summary>
        /// Identity is the employee id as text, so EmployeeId 7 gives "7".
        /// </summary>
        public override string EID
        {
            get { return EmployeeId.ToString(); }
        }

        #region IHaveStamp
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
