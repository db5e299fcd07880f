using System;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Printing;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Debit
{
    [Serializable]
    public class DebitTemplateDTO : CodeNameDTO, IHRDTO
    {
        public override int Code
        {
            get; set;
        }
        
        [HRDisplayName(LangEmployee.L11650)]
        public override string Name
        {
            get; set;
        }

        [HRDisplayName(LangEmployee.L11651)]
        public string TemplateDescription
        {
            get; set;
        }
        
        [HRDisplayName(LangEmployee.L11652)]
        [NDataTypeAttribute(DataType.Date)]
        public DateTime? BeginDate
        {
            get; set;
        }
        [HRDisplayName(LangEmployee.L11653)]
        [NDataTypeAttribute(DataType.Date)]
        public DateTime? EndDate
        {
            get; set;
        }
        /// <summary>
        /// Empty string when EndDate is null. Otherwise it uses the current thread culture's short
        /// date pattern, so the text varies by culture.
        /// </summary>
        [JsonIgnore]
        [HRDisplayName(LangEmployee.L11653)]
        public string DisplayEndDate
        {
            get
            {
                if (EndDate != null)
                {
                    return EndDate.Value.ToShortDateString();
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// Same rule as DisplayEndDate, applied to BeginDate.
        /// </summary>
        [JsonIgnore]
        [HRDisplayName(LangEmployee.L11652)]
        public  string DisplayBeginDate
        {
            get
            {
                if (BeginDate != null)
                {
                    return BeginDate.Value.ToShortDateString();
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// DesignCode and Design are both kept out of JSON.
        /// </summary>
        [JsonIgnore]
        public int? DesignCode { get; set; }

        [NLookup("_Design")]
        [JsonIgnore]
        public DesignDTO Design { get; set; }

        /// <summary>
        /// Material codes as a plain int array, not serialized to JSON.
        /// </summary>
        [JsonIgnore]
        public int[] TemplateMaterialItemsList { get; set; }

        /// <summary>
        /// Serialized with the template, unlike the design and the material list.
        /// </summary>
        public DebitTemplateOrgItemDTO DebitTemplateOrgItem { get; set; }

        /// <summary>
        /// Code 0 yields an empty string. Otherwise it gives e.g. Code 12, Name "Kit" → "[12] Kit";
        /// a null Name gives "[12] ".
        /// </summary>
        [JsonIgnore]
        public override string Description
        {
            get
            {
                if (Code == 0)
                    return "";
                return string.Format("[{0}] {1}", Code, Name);
            }
        }
    }
}
