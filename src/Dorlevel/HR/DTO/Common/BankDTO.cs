using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Catalogs.Attributes;

namespace Dorlevel.HR.DTO.Common
{
    /// <summary>
    /// Code has the same length limit as BankBranchDTO.BankCode.
    /// </summary>
    [Serializable]
    public class BankDTO : IHRDTO
    {

        /// <summary>
        /// Gets or sets the code
        /// </summary>
        [HRCustomStringLength(10, 33)]
        [HRDisplayName(LangEmployee._Employee_173_Code_BankaKodu)]
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the name
        /// </summary>
        [HRDisplayName(LangEmployee._Employee_175_Name_BankaAdi)]
        [HRCustomStringLength(50, 81)]
        public string Name { get; set; }

    }
}
