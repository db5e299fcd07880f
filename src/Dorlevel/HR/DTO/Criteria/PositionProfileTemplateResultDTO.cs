using Dorlevel.Framework.Common;
using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Holds one employee's result against PositionTemplateId, with per-card detail in CardResults.
    /// </summary>
    public class PositionProfileTemplateResultDTO : IHRDTO
    {
        public int Id { get; set; }
        public string Index { get; set; }

        public int PositionTemplateId { get; set; }
        public int EmployeeId { get; set; }
        public string EmployeeName { get; set; }
        public int EmployeeCompany { get; set; }
        public int EmployeeStatus { get; set; }
        public DateTime? LastCalculationDate { get; set; }
        public int TotalWeight { get; set; }

        /// <summary>
        /// Not initialised here, so it is null until assigned.
        /// </summary>
        public List<CriteriaCardResult> CardResults { get; set; }
    }
}
