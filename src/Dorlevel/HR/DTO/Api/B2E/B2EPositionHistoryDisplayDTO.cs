using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;
using System;


namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Çalışanın Görev Tarifi sınıfı
    /// </summary>
    public class B2EPositionHistoryDisplayDTO: IHRDTO
    {
        #region

        /// <summary>
        /// Çalışan no
        /// </summary>
        public int? EmployeeCode { get; set; }

        /// <summary>
        /// Not nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.EmployeeBeginDate)]
        [NRequired]
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// Nullable, unlike BeginDate, so a missing end date is null.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.EmployeeBeginDate)]
        [NRequired]
        public DateTime? EndDate { get; set; }

        [HRDisplayNameAttribute(LangEmployee.PositionTulu)]
        public string PositionName { get; set; }

        // Gösterilmeyecek
        public string DepartmentName { get; set; }        

        // Gösterilmeyecek
        public string CompanyName { get; set; }        

        #endregion
    }
}
