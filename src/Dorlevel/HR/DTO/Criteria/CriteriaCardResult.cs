using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Hesaplanan kartlarin sonuclari icin
    /// </summary>
    public class CriteriaCardResult : ICriteriaCardResult
    {
        #region ICriteriaCard

        /// <summary>
        /// Name, Index and CardWeight carry the ICriteriaCard members. RowResults starts as null
        /// until a list is assigned.
        /// </summary>
        public string Name { get; set; }
        public string Index { get; set; }
        public int CardWeight { get; set; }

        #endregion

        /// <summary>
        /// calc sonrasi result da dogru sonuc cikti mi?
        /// </summary>
        public bool Status { get; set; }

        /// <summary>
        /// hesaplanmis row lar gelicek
        /// </summary>
        public List<CriteriaRowResult> RowResults { get; set; }
    }
}
