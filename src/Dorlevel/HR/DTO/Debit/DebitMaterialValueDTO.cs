using System;
using System.Collections.Generic;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Newtonsoft.Json;

namespace Dorlevel.HR.DTO.Debit
{
    /// <summary>
    /// Feature value at material level. DebitFeatureCode is required here, unlike on instance
    /// values, and the DebitFeature object is serialized rather than ignored.
    /// </summary>
    [Serializable]
    public class DebitMaterialValueDTO: IHRDTO
    {
        public int Code
        {
            get; set;
        }

        public int DebitMaterialCode
        {
            get; set;
        }

        public int DebitFeatureCode
        {
            get; set;
        }

        public DebitFeatureDTO DebitFeature
        {
            get; set;
        }

        /// <summary>
        /// Nullable, so the feature value may be left unset.
        /// </summary>
        public int? DebitFeatureValueCode
        {
            get; set;
        }

        [NLookup("_DebitFeatureValue")]
        public DebitFeatureValueDTO DebitFeatureValue
        {
            get; set;
        }

        public bool IsPrimary
        {
            get; set;
        }

        /// <summary>
        /// Excluded from JSON.
        /// </summary>
        [JsonIgnore]
        public IList<DebitFeatureValueDTO> featureValueList { get; set; }

    }
}
