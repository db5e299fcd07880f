using Dorlevel.Framework.Resource;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Lib.Helpers.General;
using Dorlevel.HR.Resource;
using Dorlevel.HR.SettingsService.Contracts;

namespace Dorlevel.HR.Lib.Customization.Portlet
{
    public class FinancePortlet
    {
        public string GetDisplayText()
        {
            return LangHRCommon.Finance.Translate();
        }

        /// <summary>
        /// The tab is created up front, so it is never null after construction.
        /// </summary>
        public FinancePortlet()
        {
            PayrollInfoTab = new PayrollInfoTab();
        }

        public PayrollInfoTab PayrollInfoTab { get; set; }
    }

    public class PayrollInfoTab : ITab
    {
        public PayrollInfoTab()
        {
            // Each new tab reads the current settings value, including a tab created by
            // reflection, so a fresh instance always reflects the stored text.
            B2ESettingsPayrollConfirmationText = SettingsHelper.Instance.B2ESettingsPayrollConfirmationText;
        }

        public string GetKey()
        {
            return "Finance.PayrollInfoTab";
        }

        public string GetDisplayText()
        {
            return LangPayroll.Payroll.Translate();
        }

        /// <summary>
        /// The length limits on this text come from the attribute and apply to what the
        /// customization screen accepts.
        /// </summary>
        [HRDisplayName(LangHRCommon.BackPayrollConfirmationText)]
        [HRCustomStringLength(500, 500)]
        public string B2ESettingsPayrollConfirmationText { get; set; }
    }
}
