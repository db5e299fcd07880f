using System.Collections.Generic;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.Criteria;
using Dorlevel.HR.DTO.Criteria.CriteriaDto;

namespace Dorlevel.HR.DTO.Criteria
{
    public class PositionProfileTemplateResultViewModel : IHRDTO
    {
        public int EmployeeCount { get; set; }
        public int CardCount { get; set; }
        public int RowCount { get; set; }
        public int ItemCount { get; set; }
        public int TotalWeight { get; set; }

        /// <summary>
        /// Set separately from Template; nothing here keeps the two in agreement.
        /// </summary>
        public int PositionTemplateId { get; set; }
        public PositionProfileTemplateDTO Template { get; set; }

        /// <summary>
        /// No initializer, so this list is null until assigned.
        /// </summary>
        public List<PositionProfileTemplateResultDTO> TemplateResults { get; set; }
    }
}
