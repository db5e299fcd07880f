using System;
using System.Collections.Generic;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Printing;
using Newtonsoft.Json;

namespace Dorlevel.HR.DTO.Debit
{
    /// <summary>
    /// Form header. The employee objects and item lists are JsonIgnore'd, so a JSON round trip
    /// keeps only the *Code keys, the title, the description and the status. Anything read back
    /// from JSON has to resolve objects from those codes.
    /// </summary>
    [Serializable]
    public class DebitFormDTO : IHRDTO
    {       
        public virtual int Code
        {
            get; set;
        }
        /// <summary>
        /// Only ReceiverEmployeeCode survives JSON serialization. This object comes back null after
        /// a round trip.
        /// </summary>
        [JsonIgnore]
        public EmployeeLookUpDTO ReceiverEmployee
        {
            get; set;
        }

        public int? ReceiverEmployeeCode
        {
            get; set;
        }
        /// <summary>
        /// Marked required, but it is excluded from JSON. DelivererEmployeeCode is what travels, so
        /// the two can disagree if only one is set.
        /// </summary>
        [JsonIgnore]
        [NLookup("_EmployeeDtoSummary")]
        [HRDisplayName(LangEmployee.L11659)]
        [NRequired]
        public EmployeeLookUpDTO DelivererEmployee
        {
            get; set;
        }
        public int? DelivererEmployeeCode
        {
            get; set;
        }

        public string FormTitle
        {
            get; set;
        }
        public string FormDescription
        {
            get; set;
        }
        /// <summary>
        /// Neither item collection is serialized with the form. Each item instead carries
        /// DebitFormCode pointing back to its form.
        /// </summary>
        [JsonIgnore]
        public IList<DebitFormItemDTO> formItems
        {
            get; set;
        }
        [JsonIgnore]
        public IEnumerable<DebitFormItemDTO> formItemsEnum
        {
            get; set;
        }
        /// <summary>
        /// DesignId stays out of JSON, like the other non-key members of this header.
        /// </summary>
        [JsonIgnore]
        public virtual int? DesignId
        {
            get; set;
        }

        public virtual int? Status
        {
            get; set;
        }

    }

    /// <summary>
    /// Item row. Unlike the form header, both the instance object and InstanceValueList are
    /// serialized here, not just their codes.
    /// </summary>
    [Serializable]
    [HRDisplayName(LangEmployee.L11688)]
    public class DebitFormItemDTO : IHRDTO
    {      
        public int Code
        {
            get; set;
        }
        [HRDisplayName(LangEmployee.L10441)]
        public string Name
        {
            get; set;
        }
        public int DebitFormCode
        {
            get; set;
        }

        public DebitMaterialInstanceDTO DebitMaterialInstance
        {
            get; set;
        }
        public int? DebitMaterialInstanceCode
        {
            get; set;
        }
        [HRDisplayName(LangEmployee.L10113)]
        public DateTime? BeginDate
        {
            get; set;
        }
        [HRDisplayName(LangEmployee.L11660)]
        public DateTime? EndDate
        {
            get; set;
        }
        [HRDisplayName(LangEmployee.L11661)]
        public int? Quantity
        {
            get; set;
        }

        public IList<DebitMaterialInstanceValueDTO> InstanceValueList
        {
            get; set;
        }
        /// <summary>
        /// The three display columns below are JsonIgnore'd. Values set on them are lost in a JSON
        /// round trip.
        /// </summary>
        [JsonIgnore]
        [HRDisplayName(LangEmployee.L11648)]
        public string featuresString
        {
            get; set;
        }

        [HRDisplayName(LangEmployee.L11634)]
        [JsonIgnore]
        public string MaterialName
        {
            get; set;
        }
        [HRDisplayName(LangEmployee.L11690)]
        [JsonIgnore]
        public string CodeValue
        {
            get; set;
        }
    }
   

    /// <summary>
    /// Has no [Serializable] attribute, unlike DebitFormDTO.
    /// </summary>
    public class DebitFormSelectionDTO: IHRDTO
    {
        public virtual int EmployeeId
        {
            get; set;
        }
        [NLookup("_DebitTemplateDto")]
        [HRDisplayName(LangEmployee.L11972)]
        public virtual DebitTemplateDTO DebitTemplate
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Pairs one form item with an employee. Neither member is excluded from JSON.
    /// </summary>
    public class DebitItemOfEmployeeDTO
    {
        public virtual DebitFormItemDTO ItemDto
        {
            get; set;
        }

        public virtual EmployeeLookUpDTO EmployeeDto
        {
            get; set;
        }
    }
}
