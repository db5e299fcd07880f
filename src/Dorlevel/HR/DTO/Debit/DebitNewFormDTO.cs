using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Printing;
using Newtonsoft.Json;

namespace Dorlevel.HR.DTO.Debit
{
    /// <summary>
    /// Carries the same header fields as DebitFormDTO, plus EmployeeId and DebitTemplate. Nothing
    /// here is JsonIgnore'd, so employee objects and the template serialize in full. It lacks
    /// [Serializable], which binary serialization requires.
    /// </summary>
    public class DebitNewFormDTO : IHRDTO
    {
        public virtual int EmployeeId
        {
            get; set;
        }

        [HRDisplayName(LangEmployee.L11972)]
        [NLookup("_DebitTemplateDto")]
        public virtual DebitTemplateDTO DebitTemplate
        {
            get; set;
        }

        public virtual int Code
        {
            get; set;
        }
        public virtual EmployeeLookUpDTO ReceiverEmployee
        {
            get; set;
        }

        public virtual int? ReceiverEmployeeCode
        {
            get; set;
        }
        /// <summary>
        /// Required deliverer object. DelivererEmployeeCode is a separate property and is not
        /// derived from it.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee.L11659)]
        [NLookup("_EmployeeDtoSummary")]
        public virtual EmployeeLookUpDTO DelivererEmployee
        {
            get; set;
        }
        public virtual int? DelivererEmployeeCode
        {
            get; set;
        }

        [HRDisplayName(LangEmployee.L11689)]
        public virtual string FormTitle
        {
            get; set;
        }
        [HRDisplayName(LangEmployee.L11651)]
        public virtual string FormDescription
        {
            get; set;
        }
    }
}
