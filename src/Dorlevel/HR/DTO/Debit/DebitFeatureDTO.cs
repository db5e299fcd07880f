/*
 * Two serializable DTOs for debit features and their possible values, where a value's FeatureCode
 * matches its feature's Code. A feature keeps its value type as a raw byte and exposes it in two
 * other forms: as a nullable enum for JSON and filtering, and as translated text for display. The
 * byte, the display text and the value list are left out of JSON, so a client reads and writes the
 * type only through ValueTypeEnum.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Newtonsoft.Json;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Debit
{
    [Serializable]
    public class DebitFeatureDTO : IHRDTO
    {
        [HRDisplayName(LangEmployee.L10048)]
        public int Code
        {
            get; set;
        }
        [HRDisplayName(LangEmployee.L10159)]
        public string Name
        {
            get; set;
        }
        [HRDisplayName(LangEmployee.L11629)]
        [JsonIgnore]
        public byte ValueType
        {
            get; set;
        }


        /// <summary>
        /// The getter never yields null: any byte, including a new object's 0, becomes the enum
        /// value with that number, whether or not the enum names it.
        /// </summary>
        [HRDisplayName(LangEmployee.L11038)]
        [EnumFilterDescriptor ("ValueType")]
        public DebitFeatureValueTypeEnum? ValueTypeEnum
        {
            get
            {
                return (DebitFeatureValueTypeEnum?)Enum.ToObject(typeof (DebitFeatureValueTypeEnum), ValueType);
            }
            set
            {
                ValueType = (byte)value;
            }
        }

        /// <summary>
        /// Read-only, and computed again from ValueTypeEnum through the language resource on every
        /// read.
        /// </summary>
        [JsonIgnore]
        [HRDisplayName(LangEmployee.L11038)]
        public string ValueTypeDisplay
        {
            get { return NLanguageResource.Translate((Enum)ValueTypeEnum); }
        }

        [JsonIgnore]
        
        public IEnumerable<DebitFeatureValueDTO> valueList { get; set; }
    }

    [Serializable]
    public class DebitFeatureValueDTO : IHRDTO
    {
        [HRDisplayName(LangEmployee.L10048)]
        public int Code
        {
            get; set;
        }
        [HRDisplayName(LangEmployee.L10159)]
        public string Name

        {
            get; set;
        }
        [HRDisplayName(LangEmployee.L11628)]
        public int FeatureCode { get; set; }

        /// <summary>
        /// The value as a look-up shows it (its name, as DebitMaterialDTO's): DebitFeatureValueController.GetDebitFeatureValues answers
        /// with Code, Name and Description.
        /// </summary>
        [JsonIgnore]
        public string Description
        {
            get { return Name; }
        }
    }
}
