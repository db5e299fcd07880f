using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.EmpDebit
{
    /// <summary>
    /// Wraps one debit request so it can be picked through the "_DebtAdvance" lookup.
    /// </summary>
    public class RequestSelectionDTO
    {
        [NLookup("_DebtAdvance")]
        [HRDisplayName(LangPayroll.lblRequestSelection)]
        public virtual EmployeeDebitRequestDTO Debit { get; set; }
    }
}
