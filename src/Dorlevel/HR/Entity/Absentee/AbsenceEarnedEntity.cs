using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Absentee
{
    public class AbsenceEarnedEntity : NEntity
    {
        public virtual int Id { get; set; }
        public virtual int EmployeeId { get; set; }
        public virtual int AbsenceTypeId { get; set; }

        /// <summary>
        /// EarnedDay is non-nullable and reads as 0 when unset, while hour and minute stay null
        /// until assigned.
        /// </summary>
        public virtual int EarnedDay { get; set; }

        public virtual int? EarnedHour { get; set; }

        public virtual int? EarnedMinute { get; set; }

        #region [ NEntity ]
        /// <summary>
        /// Identity rests on Id alone.
        /// </summary>
        public override string EID { get { return Id.ToString(); } }
        #endregion
    }
}
