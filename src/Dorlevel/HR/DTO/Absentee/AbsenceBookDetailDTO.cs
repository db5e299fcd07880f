using Dorlevel.HR.Entity.Attributes;
using System;

namespace Dorlevel.HR.DTO.Absentee
{
    public class AbsenceBookDetailDTO : IHRDTO
    {
        /// <summary>
        /// Double, unlike the int RestAbsentees, so fractional durations such as 0.5 fit.
        /// </summary>
        public virtual double Duration { get; set; }
        public virtual DateTime BeginDate { get; set; }
        public virtual DateTime EndDate { get; set; }
        public virtual int RestAbsentees { get; set; }
    }
}
