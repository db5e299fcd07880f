using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.Common
{
    /// <summary>
    /// Code and Name share the same label. Name is limited to 5 characters and the description to
    /// 250.
    /// </summary>
    [Serializable]
    public class DriverLicenseTypeDTO : IHRDTO
    {
        /// <summary>
        /// Gets or sets the code
        /// </summary>
        [HRDisplayName(LangEmployee._Employee_115_Code_EhliyetSinifiKodu)]
        public int Code { get; set; }

        /// <summary>
        /// Gets or sets the name
        /// </summary>
        [NRequired]
        [NStringLength(5)]
        [HRDisplayName(LangEmployee._Employee_115_Code_EhliyetSinifiKodu)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the drivers license description
        /// </summary>
        [NStringLength(250)]
        [HRDisplayName(LangEmployee._Employee_44_ShortDescription_KisaTanim)]
        public string DriversLicenseDescription { get; set; }
    }
}
