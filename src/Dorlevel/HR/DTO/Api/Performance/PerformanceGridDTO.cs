using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Enums.Api;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Performance;
using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Api.Performance
{
    public class PerformanceGridDTO : IHRDTO
    {
        public int InterimPeriodEmployeeId { get; set; }
        public int EvaluatedEmployeeId { get; set; }
        public string PerformanceEmployeeNameSurname { get; set; }
        public string InterimPeriodName { get; set; }
        /// <summary>
        /// Not nullable, so an unset end date reads as DateTime.MinValue.
        /// </summary>
        public DateTime InterimPeriodEndDate { get; set; }
        public PerformanceProcessEnum PerformanceProcess { get; set; }
        /// <summary>
        /// Holds at most one parameter set per action, and stays null until assigned.
        /// </summary>
        public IDictionary<PerformanceGridActionEnum, PerformanceGridActionParametersDTO> GridActions { get; set; }
    }
}
