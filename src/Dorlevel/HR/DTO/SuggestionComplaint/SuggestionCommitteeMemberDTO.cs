using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.ModelAttributes;
using Dorlevel.Framework.Contracts.Attributes;
using Dorlevel.Framework.Contracts;
using Dorlevel.Framework.Core.BaseFramework;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Employee;

namespace Dorlevel.HR.DTO.SuggestionComplaint
{
    /// <summary>
    /// Employee and Name are separate members, and nothing here fills one from the other.
    /// </summary>
    public class SuggestionCommitteeMemberDTO : IHRDTO
    {
        [HRDisplayName(LangEmployee.Code)]
        public virtual int Code { get; set; }

        [NLookup("_EmployeeDtoSummary")]
        [HRDisplayName(LangEmployee.Employee)]
        public virtual EmployeeLookUpDTO Employee { get; set; }

        [HRDisplayName(LangEmployee.NameSurname)]
        public virtual string Name { get; set; }

        [HRDisplayName(LangEmployee.Leader)]
        public virtual bool Leader { get; set; }
        /// <summary>
        /// Yes/No view of Leader: only YesNoEnum.Yes sets true, and any other value sets false.
        /// Unlike the other members, it is not virtual.
        /// </summary>
        public YesNoEnum IsLeader { get { if (!Leader) return YesNoEnum.No; else return YesNoEnum.Yes; } set { Leader = value == YesNoEnum.Yes; } }
        public virtual int CommitteeCode { get; set; }
    }
}
