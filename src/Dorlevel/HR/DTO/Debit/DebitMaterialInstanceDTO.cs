using System;
using System.Collections.Generic;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Newtonsoft.Json;


namespace Dorlevel.HR.DTO.Debit
{
    /// <summary>
    /// Links to its material through MaterialCode. The Material object is JsonIgnore'd, so after a
    /// round trip only the code remains.
    /// </summary>
    [Serializable]
    public class DebitMaterialInstanceDTO : IHRDTO
    {
        public int Code
        {
            get; set;
        }

        [NLookup("_DebitMaterial")]
        [JsonIgnore]
        [HRDisplayName(LangEmployee.L11634)]
        public DebitMaterialDTO Material
        {
            get; set;
        }
        public int MaterialCode
        {
            get; set;
        }
        public string UniqueKey
        {
            get; set;
        }

        /// <summary>
        /// Nullable status; null is a distinct state from any status value.
        /// </summary>
        public int? Status
        {
            get; set;
        }

        /// <summary>
        /// Excluded from JSON here. DebitFormItemDTO.InstanceValueList serializes the same value
        /// type.
        /// </summary>
        [JsonIgnore]
        public IList<DebitMaterialInstanceValueDTO> featureRealValueList
        {
            get; set;
        }
    }


    /// <summary>
    /// One value on an instance. InstanceCode ties it to its instance, and DebitFeatureCode is
    /// nullable, so a value may have no feature.
    /// </summary>
    [Serializable]
    public class DebitMaterialInstanceValueDTO : IHRDTO
    {
        public int Code
        {
            get; set;
        }

        [HRDisplayName(LangEmployee.L10298)]
        public string Name
        {
            get; set;
        }
        public int InstanceCode
        {
            get; set;
        }
        public int? DebitFeatureCode
        {
            get; set;
        }

        /// <summary>
        /// Only DebitFeatureCode travels in JSON; this object does not.
        /// </summary>
        [JsonIgnore]
        public DebitFeatureDTO DebitFeature
        {
            get; set;
        }

        public int? Status
        {
            get; set;
        }
    }
}
