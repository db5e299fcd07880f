using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Organization
{
    /// <summary>
    /// Sanayi-Sektörel alan.
    /// </summary>
    [Serializable]
    public class SectorDTO : IHRDTO
    {
        /// <summary>
        /// Sanayi-Sektörel alan kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.SectorCode)]
        public int Code { get; set; }

        /// <summary>
        /// Sanayi-Sektörel alan ismi.
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Sector)]
        public string Name { get; set; }
    }
}
