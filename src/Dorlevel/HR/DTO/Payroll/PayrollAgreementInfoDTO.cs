using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.BaseModels;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Payroll
{
    /// <summary>
    /// Carries only text and a confirmation flag, with no employee or period keys to tie it to a
    /// record.
    /// </summary>
    public class PayrollAgreementInfoDTO : IHRDTO
    {
        public string Description { get; set; }
        public bool Confirmation { get; set; }
    }
}
