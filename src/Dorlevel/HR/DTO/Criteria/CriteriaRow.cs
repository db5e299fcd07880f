using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Satırlardır, satır üzerindeki bir tane property'i tutar(operatör ve değer)
    /// </summary>
    public class CriteriaRow : ICriteriaRow
    {
        #region ICriteriaCard

        public string Name { get; set; }
        public string Index { get; set; }

        #endregion

        /// <summary>
        /// CriteriaRowType.And gecildigi taktirde and row da bir tane item(obje) bile false cikmamalı
        /// <para/>
        /// CriteriaRowType.Or gecildigi taktirde or row da en az bir tane item(obje) true cikmali
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// Holds ICriteriaObject instances such as CrBirthDay. Type decides whether all of them or
        /// any of them must hold.
        /// </summary>
        public List<ICriteriaObject> Items { get; set; }
    }
}
