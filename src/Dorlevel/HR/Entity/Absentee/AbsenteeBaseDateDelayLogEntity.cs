using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Absentee
{
    public class AbsenteeBaseDateDelayLogEntity : NEntity
    {
        public virtual int Id { get; set; }

        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Only BaseDate may be null; the other dates are non-nullable and read as
        /// DateTime.MinValue if never set.
        /// </summary>
        public virtual DateTime? BaseDate { get; set; }

        public virtual int AbsenteeId { get; set; }

        public virtual DateTime StartDate { get; set; }

        public virtual DateTime EndDate { get; set; }

        public virtual DateTime AjmWorkDate { get; set; }

        public virtual double Duration { get; set; }

        #region [ NEntity ]
        public override string EID { get { return Id.ToString(); } }
        #endregion
    }
}
