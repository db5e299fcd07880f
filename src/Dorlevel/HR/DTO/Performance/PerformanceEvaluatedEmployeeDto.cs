using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.DTO.Performance
{
    public class PerformanceEvaluatedEmployeeDTO : CustomizableDTO
    {
        public string InterimPeriodName { get; set; }
        /// <summary>
        /// Period dates are held as strings, so they must be parsed before any date comparison.
        /// </summary>
        public string InterimPeriodStartDate { get; set; }

        public string InterimPeriodEndDate { get; set; }

        public string NameSurname { get; set; }
    }

}
