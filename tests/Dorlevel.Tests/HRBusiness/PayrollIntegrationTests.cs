using System;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Xunit;

namespace Dorlevel.Tests.HRBusiness
{
    // The HR dashboard (EmployeeBusiness.GetEmployee*ProfileData) picks the payroll integration of the payroll mode
    // through PayrollMode.BusineeClasses and CalculationHelper, and asks it for the query of each distribution.
    public class PayrollIntegrationTests
    {
        [Fact]
        public void LogoModeTakesTheDistributionsFromLogosPersonHistory()
        {
            var integration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[PayrollModeEnum.Logo]);
            Assert.IsType<LogoPayrollIntegration>(integration);

            string sql = integration.GetEmployeeGenderProfileSql(new DateTime(2020, 6, 30), "1");
            Assert.Contains("FROM RP_KISI_GECMIS WHERE ISYERIKOD =" + NDbUtil.GetParam("COMPANYCODE"), sql);
            Assert.Contains(NDbUtil.GetParam("REPORTDATE") + " >= GIRISTAR", sql);

            Assert.Equal("SELECT NULL CINSIYET, 0 KISISAY, 0 TOTAL ", integration.GetEmployeeGenderProfileSql(null, "1"));
            Assert.Equal("SELECT NULL YASDAGILIMI, 0 KISISAY, 0 TOTAL ", integration.GetEmployeeAgeProfileSql(new DateTime(2020, 6, 30), " "));
        }
    }
}
