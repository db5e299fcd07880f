using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Organization
{
    /// <summary>
    /// İşletme alanı.
    /// </summary>
    [Serializable]
    public class OperationalAreaDTO : IHRDTO
    {
        /// <summary>
        /// İşletme alanı kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.OperationalAreaCode)]
        public int Code { get; set; }

        /// <summary>
        /// İşletme alanı ismi.
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangEmployee.OperationalArea)]
        public string Name { get; set; }
    }
}
