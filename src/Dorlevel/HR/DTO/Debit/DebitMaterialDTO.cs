using System;
using System.Collections.Generic;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Enums;
using Newtonsoft.Json;

namespace Dorlevel.HR.DTO.Debit
{
    [Serializable]
    public class DebitMaterialDTO : CodeNameDTO, ICompanyAwareDTO, IHRDTO
    {

        public override int Code
        {
            get; set;
        }
        [HRDisplayName(LangEmployee.L11987)]
        public override string Name
        {
            get; set;
        }
        [HRDisplayName(LangEmployee.L11988)]
        public string CodeValue
        {
            get; set;
        }
        /// <summary>
        /// Has no setter and always mirrors Name. It is kept out of JSON, so deserializing cannot
        /// set it.
        /// </summary>
        [JsonIgnore]
        public override string Description
        {
            get
            {
                return this.Name;
            }
        }
        /// <summary>
        /// Feature values are not serialized with the material.
        /// </summary>
        [JsonIgnore]
        public IList<DebitMaterialValueDTO> featureMaterialList
        {
            get; set;
        }
        /// <summary>
        /// Nullable, so null is a third state beside the enum's values.
        /// </summary>
        [HRDisplayName(LangEducation.L14393)]
        public YesNoEnum? AsGeneral
        {
            get; set;
        }
    }
}
