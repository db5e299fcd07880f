using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Employee.Controllers;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Tests.HRMainScreens;
using Dorlevel.Tests.PerfAbsent;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.Payroll
{
    // The employee profile charts of a company (034 EmployeeProfileController, the Dorlevel payroll's query over its person history
    // RP_KISI_GUNCEL, a view of setup.sql over the employees and their position history): the gender chart shares out the company's
    // employees on the report date, not one who left it nor another company's.
    [Collection("PostgreSQL")]
    public class EmployeeProfileChartTests
    {
        [Fact]
        public void The_gender_chart_shares_out_the_companys_employees_on_the_report_date()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            Assert.Equal("E 33.33, K 66.67", ScreenRequest.Run((ProfileChartRequest site) => site.GenderChart()));
        }
    }

    public class ProfileChartRequest : ScreenRequest
    {
        private static void Employee(NPersister persister, string company, GenderEnum gender, DateTime begin, DateTime? end)
        {
            var employee = new EmployeeEntity { EmployeeCode = "G" + DateTime.Now.Ticks % 10000000, Name = "Profil", Surname = gender.ToString(), Company = company, Gender = gender, InternalInsuranceState = '1' };
            persister.Save(employee);
            persister.Save(new PositionHistoryEntity { EmployeeId = employee.EmployeeId, BeginDate = begin, EndDate = end, CompanyCode = company });
        }

        public string GenderChart()
        {
            SignOn();
            string company = "P" + DateTime.Now.Ticks % 1000000;
            using (var persister = new NPersister())
            {
                Employee(persister, company, GenderEnum.Female, new DateTime(2019, 3, 1), null);
                Employee(persister, company, GenderEnum.Female, DateTime.Today.AddMonths(-2), null);
                Employee(persister, company, GenderEnum.Male, new DateTime(2021, 9, 15), null);
                Employee(persister, company, GenderEnum.Male, new DateTime(2018, 1, 1), new DateTime(2022, 6, 30));
                Employee(persister, company + "X", GenderEnum.Male, new DateTime(2020, 1, 1), null);
                persister.Commit();
            }
            SetupStep.Run();

            var chart = (List<PieChartPercantageEntity>)((JsonResult)Screens.Controller(new EmployeeProfileController(), "/Employee/EmployeeProfile/_GetEmployeeGenderProfile")
                ._GetEmployeeGenderProfile(DateTime.Today, company, null)).Data;
            return string.Join(", ", chart.OrderBy(c => c.Source).Select(c => c.Source + " " + c.Percentage.ToString(CultureInfo.InvariantCulture)));
        }
    }
}
