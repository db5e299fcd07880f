using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Performance.Controllers;
using Dorlevel.HR.Performans.Model;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.PerfAbsent
{
    // Process screens and the performance chart (061 ProcessController, PerformanceAnalysisController): the dates of an
    // interim period's step are changed by its period and step number; an employee's chart has a point per form, with
    // the interim period's name and the score.
    [Collection("PostgreSQL")]
    public class PerformanceProcessTests
    {
        [Fact]
        public void A_step_of_an_interim_period_takes_its_new_dates_and_the_chart_shows_each_form_of_the_employee()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var interimPeriod = new PerformanceInterimPeriodEntity { MainPeriodId = 1, InterimPeriodName = "2103 ilk yarı", InterimPeriodBeginDate = new DateTime(2103, 1, 1), InterimPeriodEndDate = new DateTime(2103, 6, 30) };
            int employeeCode = (int)(DateTime.Now.Ticks % 1000000) + 5000000;
            using (var persister = new NPersister())
            {
                persister.Save(interimPeriod);
                persister.Save(new PerformanceEmployeeEntity { InterimPeriodId = interimPeriod.InterimPeriodId, EmployeeCode = employeeCode, Score = 85, Status = FormStatusEnum.Active });
                persister.Commit();
            }
            Screens.Controller(new InterimPeriodController(), "/Performance/InterimPeriod/Add").SaveProcess(interimPeriod.InterimPeriodId, interimPeriod.InterimPeriodBeginDate, interimPeriod.InterimPeriodEndDate);

            Assert.IsAssignableFrom<JsonResult>(Screens.Controller(new ProcessController(), "/Performance/Process/EditProcess").EditProcess(2, interimPeriod.InterimPeriodId, new DateTime(2103, 2, 1), new DateTime(2103, 2, 15)));

            var steps = BaseDAO.GetByExpression<PerformanceProcessEntity>(p => p.InterimPeriodId == interimPeriod.InterimPeriodId).ToDictionary(p => p.ProcessId);
            Assert.Equal(new DateTime?[] { new DateTime(2103, 2, 1), new DateTime(2103, 2, 15) }, new[] { steps[ProcessEnum.SpecifyEvaluativePeople].BeginDate, steps[ProcessEnum.SpecifyEvaluativePeople].EndDate });
            Assert.Null(steps[ProcessEnum.Evaluation].BeginDate);

            var chart = (List<ChartInfo>)((JsonResult)Screens.Controller(new PerformanceAnalysisController(), "/Performance/PerformanceAnalysis/_GetPerformanceInfoChart")._GetPerformanceInfoChart(employeeCode)).Data;
            Assert.Equal(new[] { "2103 ilk yarı 85" }, chart.Select(c => c.InterimPeriod + " " + c.Score).ToArray());
        }
    }
}
