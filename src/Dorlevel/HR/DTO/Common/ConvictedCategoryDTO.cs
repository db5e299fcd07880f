using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.Common
{
    /// <summary>
    /// Name is limited to 100 characters and, unlike most Name fields here, it is not required.
    /// </summary>
    [Serializable]
    public class ConvictedCategoryDTO : IHRDTO
    {

        /// <summary>
        /// Gets or sets the code
        /// </summary>
        [HRDisplayName(LangEmployee._Employee_72_CODE_HukumluKategoriKodu)]
        public int Code { get; set; }

        /// <summary>
        /// Gets or sets the name
        /// </summary>
        [HRDisplayName(LangEmployee._Employee_270_ConvictedCategory_HukumluKtgAdi)]
        [NStringLength(100)]
        public string Name { get; set; }

    }
}
