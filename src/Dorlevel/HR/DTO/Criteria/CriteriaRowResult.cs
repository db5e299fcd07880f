using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Hesaplanmis rowların sonuclari icin
    /// </summary>
    public class CriteriaRowResult : ICriteriaRowResult
    {
        #region ICriteriaCard

        /// <summary>
        /// Result counterpart of CriteriaRow. Name, Index and Type carry over, and ItemResults
        /// takes the place of Items.
        /// </summary>
        public string Name { get; set; }
        public string Index { get; set; }

        #endregion

        /// <summary>
        /// result sonrasi durum bilgisi
        /// </summary>
        public bool Status { get; set; }

        /// <summary>
        /// CriteriaRowType.And gecildigi taktirde and row da bir tane item(obje) bile false cikmamalı
        /// <para/>
        /// CriteriaRowType.Or gecildigi taktirde or row da en az bir tane item(obje) true cikmali
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// hesaplanmis objeler gelicek
        /// </summary>
        public List<CriteriaObjectResult> ItemResults { get; set; }
    }
}
