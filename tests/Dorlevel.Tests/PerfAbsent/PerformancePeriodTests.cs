using System;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Performance.Controllers;
using Dorlevel.HR.Resource;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.PerfAbsent
{
    // Performance periods (061 MainPeriodController, InterimPeriodController): a main period with a list scale keeps its
    // scale values with their ranges; an interim period must lie within its main period and not overlap another of it,
    // and a new one gets its four process steps. On the test PostgreSQL of build/test.sh.
    [Collection("PostgreSQL")]
    public class PerformancePeriodTests
    {
        private static PerformanceMainPeriodEntity SaveMainPeriod(int year)
        {
            var controller = Screens.Controller(new MainPeriodController(), "/Performance/MainPeriod/Add");
            var mainPeriod = new PerformanceMainPeriodEntity
            {
                MainPeriodName = "Dönem " + year,
                MainPeriodBeginDate = new DateTime(year, 1, 1),
                MainPeriodEndDate = new DateTime(year, 12, 31),
                ScaleType = ScaleTypeEnum.List,
                GradingType = GradingEvaluationEnum.ThreeLetters,
                scaleList = "Zayıf,Orta,İyi",
                ScaleListRangeStart = "0,50.5,80",
                ScaleListRangeFinish = "50.5,80,100"
            };
            var result = controller.Add(mainPeriod, null);
            Assert.Contains("mainPeriodId=" + mainPeriod.MainPeriodId, Assert.IsAssignableFrom<RedirectResult>(result).Url);
            return mainPeriod;
        }

        private static ActionResult AddInterimPeriod(InterimPeriodController controller, int mainPeriodId, DateTime begin, DateTime end)
        {
            return controller.Add(new PerformanceInterimPeriodEntity { MainPeriodId = mainPeriodId, InterimPeriodName = "Ara " + begin.Month, InterimPeriodBeginDate = begin, InterimPeriodEndDate = end, Status = StatuEnum.InProgress }, null);
        }

        [Fact]
        public void A_main_period_with_a_list_scale_keeps_its_scale_values_and_ranges()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var mainPeriod = SaveMainPeriod(2101);

            var scales = BaseDAO.GetByExpression<PerformanceMainPeriodScaleEntity>(s => s.MainPeriodId == mainPeriod.MainPeriodId).OrderBy(s => s.ScaleValue).ToList();
            Assert.Equal(new[] { "1 Zayıf 0-50.5", "2 Orta 50.5-80", "3 İyi 80-100" },
                scales.Select(s => s.ScaleValue + " " + s.Explanation + " " + s.RangeStartValue.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + "-" + s.RangeFinishValue.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)).ToArray());
        }

        [Fact]
        public void An_interim_period_gets_its_process_steps_and_must_not_overlap_another_or_leave_its_main_period()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var mainPeriod = SaveMainPeriod(2102);
            var controller = Screens.Controller(new InterimPeriodController(), "/Performance/InterimPeriod/Add");

            Assert.IsAssignableFrom<RedirectResult>(AddInterimPeriod(controller, mainPeriod.MainPeriodId, new DateTime(2102, 1, 1), new DateTime(2102, 6, 30)));
            var first = BaseDAO.GetByExpression<PerformanceInterimPeriodEntity>(i => i.MainPeriodId == mainPeriod.MainPeriodId).Single();
            Assert.Equal(new[] { ProcessEnum.DefineTarget, ProcessEnum.SpecifyEvaluativePeople, ProcessEnum.Evaluation, ProcessEnum.Approval },
                BaseDAO.GetByExpression<PerformanceProcessEntity>(p => p.InterimPeriodId == first.InterimPeriodId).Select(p => p.ProcessId).OrderBy(p => p).ToArray());

            controller = Screens.Controller(new InterimPeriodController(), "/Performance/InterimPeriod/Add");
            Assert.IsAssignableFrom<ViewResult>(AddInterimPeriod(controller, mainPeriod.MainPeriodId, new DateTime(2102, 6, 1), new DateTime(2102, 9, 30)));
            Assert.Equal(NLanguageResource.Translate(LangPerformance.ERROR_PERIOD_DATE_CONFLICTION), controller.ModelState[""].Errors[0].ErrorMessage);

            controller = Screens.Controller(new InterimPeriodController(), "/Performance/InterimPeriod/Add");
            Assert.IsAssignableFrom<ViewResult>(AddInterimPeriod(controller, mainPeriod.MainPeriodId, new DateTime(2102, 7, 1), new DateTime(2103, 1, 31)));
            Assert.Contains(new DateTime(2102, 12, 31).ToShortDateString(), controller.ModelState[""].Errors[0].ErrorMessage);
            Assert.Equal(1, BaseDAO.Count<PerformanceInterimPeriodEntity>(i => i.MainPeriodId == mainPeriod.MainPeriodId));
        }
    }
}
