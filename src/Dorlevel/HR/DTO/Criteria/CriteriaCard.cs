using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Kartlar kriterleri iceren ve search qualification yapacak olan sınıf
    /// </summary>
    public class CriteriaCard : ICriteriaCard
    {
        #region ICriteriaCard

        public string Name { get; set; }
        public string Index { get; set; }
        public int CardWeight { get; set; }

        #endregion

        /// <summary>
        /// Rows is not initialised, so a list must be assigned before anything is added to it.
        /// </summary>
        public List<CriteriaRow> Rows { get; set; }
    }
}
