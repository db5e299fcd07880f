/*
 * Holds one dynamic field's value, as text, for one employee, along with insert/update stamps; the
 * employee and field pair together form its key.
 */
using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Employee
{
    public class EmployeeDynEntity : NEntity, IHaveStamp
    {
        public virtual int EmployeeId { get; set; }

        public virtual int DynFieldId { get; set; }

        public virtual string FieldValue { get; set; }

        /// <summary>
        /// Joins both ids with an underscore, so employee 12 and field 3 give "12_3".
        /// </summary>
        public override string EID
        {
            get { return EmployeeId.ToString() + "_" + DynFieldId.ToString(); }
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
