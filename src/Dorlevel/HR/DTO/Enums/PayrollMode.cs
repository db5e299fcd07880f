using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.DTO.Enums;
using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Maps each payroll mode to the fully qualified name of its integration class, held as a
    /// string.
    /// </summary>
    public static class PayrollMode
    {
        private static Dictionary<PayrollModeEnum, String> _businessClasses;

        static PayrollMode()
        {
            _businessClasses = new Dictionary<PayrollModeEnum, string>();
            _businessClasses.Add(PayrollModeEnum.Dorlevel, "Dorlevel.HR.Business.Integration.Payroll.DorlevelPayrollIntegration");
            _businessClasses.Add(PayrollModeEnum.Logo, "Dorlevel.HR.Business.Integration.Payroll.LogoPayrollIntegration");
            // DorlevelWithoutPayroll maps to a class named NewPayrollIntegration, so searching for
            // the mode name will not find its class.
            _businessClasses.Add(PayrollModeEnum.DorlevelWithoutPayroll, "Dorlevel.HR.Business.Integration.Payroll.NewPayrollIntegration");
            _businessClasses.Add(PayrollModeEnum.LogoWithoutPayroll, "Dorlevel.HR.Business.Integration.Payroll.LogoWithoutPayrollIntegration");

        }

        public static Dictionary<PayrollModeEnum, String> BusineeClasses
        {
            get
            {
                return _businessClasses;
            }
        }
    }

    /// <summary>
    /// Wraps PayrollIntegrationEnum, a different enum from the PayrollModeEnum keys used above.
    /// </summary>
    public class NEnumPayrollIntegration : NEnumStringType<PayrollIntegrationEnum>
    {
    }
}
