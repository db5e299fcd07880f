using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.Common
{
    /// <summary>
    /// A branch is identified by Code and BankCode together, as in BankBranchKey. BankCode and Bank
    /// are separate members, and nothing here keeps them matched.
    /// </summary>
    [Serializable]
    public class BankBranchDTO : IHRDTO
    {
        /// <summary>
        /// Gets or sets the code
        /// </summary>
        [HRDisplayName(LangHRCommon._DinamikDil_30_Code_Kod)]
        [HRCustomStringLength(10, 33)]
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the name
        /// </summary>
        [NRequired]
        [HRCustomStringLength(50, 81)]
        [HRDisplayName(LangEmployee._Employee_252_Name_SubeAdi)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the code
        /// </summary>
        [HRDisplayName(LangEmployee._Employee_174_BankCode_BankaKodu)]
        [HRCustomStringLength(10, 33)]
        public string BankCode { get; set; }

        /// <summary>
        /// Gets or sets the bank
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee._Employee_174_BankCode_BankaKodu)]
        public BankDTO Bank { get; set; }

        
    }
}
