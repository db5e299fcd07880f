using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.Common
{
    /// <summary>
    /// QualityCode is required, while Quality is an optional object. Nothing here keeps the two
    /// matched.
    /// </summary>
    [Serializable]
    public class CompetenceDTO : IHRDTO
    {

        /// <summary>
        /// Gets or sets the code
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// Gets or sets the name
        /// </summary>
        [NStringLength(5)]
        [NRequired]
        [HRDisplayName(LangEmployee._Employee_215_Name_YetkinlikAdi)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the quality
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee._Employee_160_QualityCode_NitelikKodu)]
        public int QualityCode { get; set; }

        [HRDisplayName(LangEmployee._Employee_160_QualityCode_NitelikKodu)]
        public QualityDTO Quality { get; set; }

        /// <summary>
        /// Gets or sets the long description
        /// </summary>
        [NStringLength(2000)]
        [HRDisplayName(LangEmployee._Employee_213_LongDescription_UzunTanim)]
        public string LongDescription { get; set; }

        /// <summary>
        /// Gets or sets the short description
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangEmployee._Employee_44_ShortDescription_KisaTanim)]
        public string ShortDescription { get; set; }

        /// <summary>
        /// Gets or sets the end value
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEducation._Education_136_EndValue_BitisDegeri)]
        public double EndValue { get; set; }

        /// <summary>
        /// BeginValue is nullable while EndValue is required. No range check between them is made
        /// here.
        /// </summary>
        [HRDisplayName(LangEducation._Education_138_BeginValue_BaslangicDegeri)]
        public double? BeginValue { get; set; }

    }
}
