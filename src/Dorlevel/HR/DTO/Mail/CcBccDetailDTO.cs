using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Entity.BusinessPart;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Reference;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.DTO.Employee;


namespace Dorlevel.HR.DTO.Mail
{
    public class CcBccDetailDTO:IHRDTO
    {
        public virtual int Id { get; set; }

        /// <summary>
        /// Each entry belongs to the record given by CcBccId, which is marked required.
        /// </summary>
        [NRequired]
        public virtual int CcBccId { get; set; }

        public virtual string OtherMail { get; set; }

        /// <summary>
        /// The employee comes from the _EmployeeDtoSummary lookup and is marked SkipValidation.
        /// OtherMail is a separate free-text member kept alongside it.
        /// </summary>
        [HRDisplayName(LangEmployee.Employee)]
        [NLookup("_EmployeeDtoSummary")]
        [SkipValidation]
        public virtual EmployeeLookUpDTO Employee { get; set; }
    }
}
