using System;
using System.Linq;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Common;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRData
{
    // The sign-in page (032 AccountController.GetGroupCompanyCount, through GroupCompanyBusiness and EmployeeProfileDAO)
    // counts the group's companies, and the HR dashboard (034 EmployeeProfileController through EmployeeBusiness) shows
    // the employees' distributions from the payroll integration's query, on the test PostgreSQL.
    [Collection("PostgreSQL")]
    public class EmployeeProfileDAOTests
    {
        [Fact]
        public void The_sign_in_page_finds_the_group_companies()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            var account = new Dorlevel.HR.Main.Controllers.AccountController();
            int before = account.GetGroupCompanyCount();
            using (var persister = new NPersister())
            {
                persister.Save(new GroupCompanyEntity { Code = "T" + (DateTime.Now.Ticks % 1000000), Name = "Merkez İşletme" });
                persister.Commit();
            }

            Assert.Equal(before + 1, account.GetGroupCompanyCount());
        }

        [Fact]
        public void A_distribution_gives_each_group_its_share_of_the_employees()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            // Logo's person history (the table the Logo payroll integration's query reads): four employees of work place 1
            // on the report date, one of work place 2
            using (var persister = new NPersister())
            {
                using (var dap = persister.CreateDbDataAdapter())
                {
                    // (setup.sql makes RP_KISI_GECMIS a view of the Dorlevel payroll's person history, in each schema of the search path that was
                    // first when it ran: this test's table stands in their place until its end)
                    dap.SelectCommand.CommandText = "DO $$ BEGIN WHILE (SELECT relkind FROM pg_class WHERE oid = to_regclass('rp_kisi_gecmis')) = 'v' LOOP DROP VIEW rp_kisi_gecmis CASCADE; END LOOP; END $$; " +
                        "DROP TABLE IF EXISTS RP_KISI_GECMIS; CREATE TABLE RP_KISI_GECMIS (OZLUKID INT, ADI VARCHAR(20), SOYADI VARCHAR(20), " +
                        "ISYERI INT, ISYERIKOD VARCHAR(8), SICILNO VARCHAR(8), CINSIYET CHAR(1), GIRISTAR TIMESTAMP, CIKISTAR TIMESTAMP, BASTAR TIMESTAMP, BITTAR TIMESTAMP); " +
                        "INSERT INTO RP_KISI_GECMIS SELECT ID, 'A', 'B', 1, KOD, 'S' || ID, CINSIYET, '2020-01-01', '2099-01-01', '2020-01-01', '2099-01-01' FROM " +
                        "(VALUES (1, 'E', '1'), (2, 'K', '1'), (3, 'K', '1'), (4, 'K', '1'), (5, 'E', '2')) V (ID, CINSIYET, KOD)";
                    dap.SelectCommand.ExecuteNonQuery();
                }
                persister.Commit();
            }

            try
            {
                using (var business = new EmployeeBusiness())
                {
                    var shares = business.GetEmployeeGenderProfileData(new DateTime(2026, 6, 30), "1", PayrollModeEnum.Logo);

                    Assert.Equal(25, shares.Single(s => s.Source == "E").Percentage);
                    Assert.Equal(75, shares.Single(s => s.Source == "K").Percentage);
                    Assert.Empty(business.GetEmployeeGenderProfileData(new DateTime(2026, 6, 30), "1", PayrollModeEnum.DorlevelWithoutPayroll));
                }
            }
            finally
            {
                using (var persister = new NPersister())
                {
                    using (var dap = persister.CreateDbDataAdapter())
                    {
                        dap.SelectCommand.CommandText = "DROP TABLE RP_KISI_GECMIS";
                        dap.SelectCommand.ExecuteNonQuery();
                    }
                    persister.Commit();
                }
            }
        }
    }
}
