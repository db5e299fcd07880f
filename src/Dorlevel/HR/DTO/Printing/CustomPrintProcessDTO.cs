using Dorlevel.Framework.Common.MVC.UIDefinition;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Printing
{
    /// <summary>
    /// Input for printing with a chosen custom design. The design lookup skips validation.
    /// </summary>
    public class CustomPrintProcessDTO : IHRDTO
    {
        [NLookup("_CustomPrintDesign")]
        [SkipValidation]
        [HRDisplayName(LangHRCommon.DesignCode)]
        public virtual CustomPrintDesignDTO CustomPrintDesign { get; set; }

        public virtual Common.ClauseDTO Clause { get; set; }
    }
}
