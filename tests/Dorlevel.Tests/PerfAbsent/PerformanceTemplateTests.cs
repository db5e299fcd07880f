using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Performance.Controllers;
using Dorlevel.HR.Resource;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.PerfAbsent
{
    // Evaluation templates (061 TemplateController and its Template* screens): the weights of a template's evaluator
    // groups may not pass 100 (SumOfWeightOverThan100 tells the form when they reach it); a target group of a template
    // gets as many criteria as its questions, and the criteria's weights may not pass the target group's.
    [Collection("PostgreSQL")]
    public class PerformanceTemplateTests
    {
        private static PerformanceTemplateEntity SaveTemplate(string name)
        {
            var template = new PerformanceTemplateEntity { Name = name };
            Assert.IsAssignableFrom<RedirectResult>(Screens.Controller(new TemplateController(), "/Performance/Template/Add").Add(template));
            return template;
        }

        private static ActionResult AddEvaluator(int templateId, EvaluatorTypeEnum type, double weight, out TemplateEvaluativeController controller)
        {
            controller = Screens.Controller(new TemplateEvaluativeController(), "/Performance/TemplateEvaluative/Add");
            return controller.Add(templateId, new PerformanceTemplateEvaluatorEntity { TemplateId = templateId, EvaluatorGroupType = type, Weight = weight });
        }

        [Fact]
        public void A_template_takes_evaluator_groups_up_to_a_total_weight_of_100()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var template = SaveTemplate("Yıllık değerlendirme");
            TemplateEvaluativeController controller;

            Assert.IsAssignableFrom<JavaScriptResult>(AddEvaluator(template.Code, EvaluatorTypeEnum.Supervisor, 60, out controller));
            Assert.Equal(false, controller.SumOfWeightOverThan100(template.Code).Data);
            Assert.IsAssignableFrom<ViewResult>(AddEvaluator(template.Code, EvaluatorTypeEnum.College, 50, out controller));
            Assert.Equal(NLanguageResource.Translate(LangPerformance.PerformanceOverWeightRate), controller.ModelState[""].Errors[0].ErrorMessage);
            Assert.IsAssignableFrom<JavaScriptResult>(AddEvaluator(template.Code, EvaluatorTypeEnum.Himself, 40, out controller));
            Assert.Equal(true, controller.SumOfWeightOverThan100(template.Code).Data);
            Assert.Equal(new[] { 40.0, 60.0 }, BaseDAO.GetByExpression<PerformanceTemplateEvaluatorEntity>(e => e.TemplateId == template.Code).Select(e => e.Weight).OrderBy(w => w).ToArray());
        }

        // a user who may only see the templates is refused adding, changing and deleting a template's evaluator groups, as he
        // is refused the template's own
        [Fact]
        public void A_user_with_only_the_list_right_is_refused_changing_the_evaluator_groups()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var template = SaveTemplate("Yetki şablonu");
            TemplateEvaluativeController controller;
            AddEvaluator(template.Code, EvaluatorTypeEnum.Supervisor, 60, out controller);
            int id = BaseDAO.GetByExpression<PerformanceTemplateEvaluatorEntity>(e => e.TemplateId == template.Code).Single().EvaluatorGroupId;

            string type = typeof(TemplateEvaluativeController).AssemblyQualifiedName, values = "TemplateId=" + template.Code + "&EvaluatorGroupType=3&Weight=20";
            Assert.Equal("refused", RightsRequest.Site.Post(9107, AuthorizationCode.PerformanceTemplate, 0, type, "Add", "id=" + template.Code + "&" + values));
            Assert.Equal("refused", RightsRequest.Site.Post(9107, AuthorizationCode.PerformanceTemplate, 0, type, "Edit", "id=" + id + "&EvaluatorGroupId=" + id + "&" + values));
            Assert.Equal("refused", RightsRequest.Site.Post(9107, AuthorizationCode.PerformanceTemplate, 0, type, "Delete", "id=" + id));
            Assert.Equal(new[] { 60.0 }, BaseDAO.GetByExpression<PerformanceTemplateEvaluatorEntity>(e => e.TemplateId == template.Code).Select(e => e.Weight).ToArray());
        }

        [Fact]
        public void A_template_target_group_gets_a_criterion_for_each_question_and_its_criteria_stay_within_its_weight()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var template = SaveTemplate("Hedef şablonu");
            var targetGroup = new PerformanceTemplateTargetGroupEntity
            {
                TemplateId = template.Code,
                Explanation = "Satış hedefleri",
                NumberOfQuestion = 2,
                Weight = 40,
                QualityGroup = new Dorlevel.HR.Entity.Employee.QualityGroupEntity { Code = "" }
            };
            Assert.IsAssignableFrom<JavaScriptResult>(Screens.Controller(new TemplateTargetGroupController(), "/Performance/TemplateTargetGroup/Add").Add(template.Code, targetGroup));
            var criteria = BaseDAO.GetByExpression<PerformanceTemplateTargetGroupDetailEntity>(d => d.TargetGroupCode == targetGroup.Id).OrderBy(d => d.SequenceNo).ToList();
            Assert.Equal(new[] { 1, 2 }, criteria.Select(d => d.SequenceNo).ToArray());
            Assert.All(criteria, d => Assert.Equal(TargetGroupObjectTypeEnum.Performance, d.ObjectType));

            var details = Screens.Controller(new TemplateTargetGroupDetailsController(), "/Performance/TemplateTargetGroupDetails/Add");
            var criterion = new PerformanceTemplateTargetGroupDetailEntity { TargetGroupCode = targetGroup.Id, ObjectType = TargetGroupObjectTypeEnum.FreeText, Explanation = "Yeni müşteri", SequenceNo = 3 };
            var form = new FormCollection { { "Weight2", "45" } };
            Assert.IsAssignableFrom<ViewResult>(details.Add(criterion, form));
            Assert.Equal(NLanguageResource.Translate(LangPerformance.EvaluationCriterion) + 40 + NLanguageResource.Translate(LangPerformance.TotalPercentageHigher), details.ModelState["Weight"].Errors[0].ErrorMessage);
            Assert.Equal(2, BaseDAO.Count<PerformanceTemplateTargetGroupDetailEntity>(d => d.TargetGroupCode == targetGroup.Id));
        }

        [Fact]
        public void A_template_criterion_whose_SQL_does_not_run_is_not_saved()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var template = SaveTemplate("SQL şablonu");
            var targetGroup = new PerformanceTemplateTargetGroupEntity
            {
                TemplateId = template.Code,
                Explanation = "Satış hedefleri",
                NumberOfQuestion = 1,
                Weight = 40,
                QualityGroup = new Dorlevel.HR.Entity.Employee.QualityGroupEntity { Code = "" }
            };
            Assert.IsAssignableFrom<JavaScriptResult>(Screens.Controller(new TemplateTargetGroupController(), "/Performance/TemplateTargetGroup/Add").Add(template.Code, targetGroup));

            var details = Screens.Controller(new TemplateTargetGroupDetailsController(), "/Performance/TemplateTargetGroupDetails/Add");
            var criterion = new PerformanceTemplateTargetGroupDetailEntity { TargetGroupCode = targetGroup.Id, ObjectType = TargetGroupObjectTypeEnum.SqlText, Sql = "select SATIS from OLMAYAN_SATIS_TABLOSU", Explanation = "Satış tutarı", SequenceNo = 2 };
            Assert.IsAssignableFrom<ViewResult>(details.Add(criterion, new FormCollection { { "Weight2", "10" } }));
            Assert.NotEmpty(details.ModelState["Sql"].Errors);
            Assert.Equal(1, BaseDAO.Count<PerformanceTemplateTargetGroupDetailEntity>(d => d.TargetGroupCode == targetGroup.Id));
        }
    }
}
