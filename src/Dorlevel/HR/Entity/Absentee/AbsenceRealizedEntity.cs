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
    public class AbsenceRealizedEntity : NEntity
    {
        public virtual int AbsenceId { get; set; }
        public virtual int EmployeeId { get; set; }
        public virtual int AbsenceTypeId { get; set; }

        /// <summary>
        /// Day and hour are fractional and nullable; minutes are whole numbers.
        /// </summary>
        public virtual double? RealDay { get; set; }

        public virtual double? RealHour { get; set; }

        public virtual int? RealMinute { get; set; }

        /// <summary>
        /// As a char, this reads as '\0' when never set.
        /// </summary>
        public virtual char InternalRealisationState { get; set; }

        #region [ NEntity ]
        /// <summary>
        /// Identity is the absence id, since the class has no key of its own.
        /// </summary>
        public override string EID { get { return AbsenceId.ToString(); } }
        #endregion
    }
}
