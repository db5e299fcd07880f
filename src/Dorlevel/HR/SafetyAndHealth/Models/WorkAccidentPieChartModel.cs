using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.SafetyAndHealth.Models
{
    public class WorkAccidentPieChartModel : IModel
    {
        /// <summary>
        /// By default the range is the whole current year, from January 1 to December 31, using the
        /// local date.
        /// </summary>
        public WorkAccidentPieChartModel() {
            var now = DateTime.Today;
            StartDate = new DateTime(now.Year, 01, 01);
            // EndDate has no time part, so it is midnight at the start of December 31.
            EndDate = new DateTime(now.Year, 12, 31);
        }
        #region Properties
        [HRDisplayName(LangHRCommon.StartDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime StartDate { get; set; }

        [HRDisplayName(LangHRCommon.EndDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime EndDate { get; set; }

        #endregion
    }
}
