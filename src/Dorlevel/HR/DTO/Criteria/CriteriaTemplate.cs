using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Top-level criteria definition: an identified template together with its weighted cards.
    /// </summary>
    public class CriteriaTemplate
    {
        /// <summary>
        /// CriteriaTemplateEntity'nin id değeri
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// CriteriaTemplateEntity'nin code değeri
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// CriteriaTemplateEntity'nin name değeri
        /// </summary>
        public string Name { get; set; }

        public int TotalWeight { get; set; }

        /// <summary>
        /// Nullable, so a template can have no calculation date recorded.
        /// </summary>
        public DateTime? LastCalculationDate { get; set; }

        public List<CriteriaCard> Cards { get; set; }
    }
}
