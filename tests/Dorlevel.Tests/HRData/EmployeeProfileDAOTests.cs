using System;
using System.Linq;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Entity.Common;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRData
{
    // The sign-in page (032 AccountController.LogOn) counts the group's companies through EmployeeProfileDAO, and the HR
    // dashboard shows the employees' distributions from the payroll integration's query, on the test PostgreSQL.
    [Collection("PostgreSQL")]
    public class EmployeeProfileDAOTests
    {
        [Fact]
        public void The_sign_in_page_finds_the_group_companies()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            string code = "T" + (DateTime.Now.Ticks % 1000000);
            using (var persister = new NPersister())
            {
                persister.Save(new GroupCompanyEntity { Code = code, Name = "Merkez İşletme" });
                persister.Commit();
            }

            var companies = EmployeeProfileDAO.GetGroupCompany();

            Assert.Equal("Merkez İşletme", companies.Single(c => c.Code == code).Name);
            Assert.Equal(companies.Count, EmployeeProfileDAO.GetGroupCompanyCount());
        }

        [Fact]
        public void A_distribution_gives_each_group_its_share_of_the_employees()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            using (var persister = new NPersister())
            {
                using (var dap = persister.CreateDbDataAdapter())
                {
                    dap.SelectCommand.CommandText = "DROP TABLE IF EXISTS TEST_KISI; CREATE TABLE TEST_KISI (OZLUKID INT, CINSIYET CHAR(1), ISYERIKOD VARCHAR(8)); " +
                        "INSERT INTO TEST_KISI VALUES (1, 'E', '1'), (2, 'K', '1'), (3, 'K', '1'), (4, 'K', '1'), (5, 'E', '2')";
                    dap.SelectCommand.ExecuteNonQuery();
                }
                persister.Commit();
            }

            // the form of the payroll integration's query (009 LogoPayrollIntegration.GetEmployeeGenderProfileSql)
            string sql = string.Format("SELECT CINSIYET, COUNT(*) KISISAY, 0 TOTAL FROM TEST_KISI WHERE ISYERIKOD = {0} GROUP BY CINSIYET", NDbUtil.GetParam("COMPANYCODE"));

            var shares = EmployeeProfileDAO.GetEmployeeGenderProfileData(sql, DateTime.Today, "1");

            Assert.Equal(25, shares.Single(s => s.Source == "E").Percentage);
            Assert.Equal(75, shares.Single(s => s.Source == "K").Percentage);
            Assert.Empty(EmployeeProfileDAO.GetEmployeeGenderProfileData(string.Empty, DateTime.Today, "1"));
        }
    }
}
