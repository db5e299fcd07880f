using System;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Performance;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Performance.Controllers;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.PerfAbsent
{
    // Who is evaluated and by whom (061 ToBeEvaluatedInInterimController, EmployeeEvaluatorsController): the form of an
    // employee added to an interim period with a template takes the template's target groups and criteria (046
    // EvaluationDAO.AddTemplateDetails, its named query, as the screen calls it); a form's evaluators are confirmed only
    // when it has some. (The add screen itself reads the HR web configuration, which needs the site's application domain;
    // the database is not opened in a second domain here, so it is called through the DAO.)
    [Collection("PostgreSQL")]
    public class PerformanceAssignmentTests
    {
        [Fact]
        public void An_employee_to_be_evaluated_gets_the_target_groups_and_criteria_of_the_form_template()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var form = new PerformanceEmployeeEntity { InterimPeriodId = (int)(DateTime.Now.Ticks % 1000000) + 3000000, EmployeeCode = 501, TemplateCode = 0, Status = FormStatusEnum.Active, FormNo = 1 };
            using (var persister = new NPersister())
            {
                var template = new PerformanceTemplateEntity { Name = "Satış ekibi" };
                persister.Save(template);
                var targetGroup = new PerformanceTemplateTargetGroupEntity { TemplateId = template.Code, TargetGroupCode = 7, Explanation = "Satış", NumberOfQuestion = 1, Weight = 100 };
                persister.Save(targetGroup);
                persister.Save(new PerformanceTemplateTargetGroupDetailEntity { TargetGroupCode = targetGroup.Id, SequenceNo = 1, ObjectType = TargetGroupObjectTypeEnum.FreeText, Explanation = "Ciro artışı", TargetValue = "10", Weight = 100 });
                form.TemplateCode = template.Code;
                persister.Save(form);
                persister.Commit();
            }

            EvaluationDAO.AddTemplateDetails(form.TemplateCode.Value, form.InterimPeriodId, 1, form.InterimPeriodEmployeeId, "admin", DateTime.Now);

            var targetGroups = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEntity>(g => g.InterimEmployeeCode == form.InterimPeriodEmployeeId);
            Assert.Equal(new[] { "7 100" }, targetGroups.Select(g => g.TargetGroupCode + " " + g.Weight).ToArray());
            int employeeTargetGroupId = targetGroups[0].EmployeeTargetGroupId;
            var criteria = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupDetailEntity>(d => d.EmployeeTargetGroupCode == employeeTargetGroupId);
            Assert.Equal(new[] { "1 Ciro artışı 10 100 FreeText" }, criteria.Select(d => d.SequenceNo + " " + d.Explanation + " " + d.TargetValue + " " + d.Weight + " " + d.ObjectType).ToArray());
        }

        [Fact]
        public void The_evaluators_of_a_form_are_confirmed_only_when_it_has_some()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var form = new PerformanceEmployeeEntity { InterimPeriodId = (int)(DateTime.Now.Ticks % 1000000) + 4000000, EmployeeCode = 502, Status = FormStatusEnum.Active, EvulatorConfirmation = PerfConfirmationEnum.Waiting };
            BaseDAO.Save(form);

            Screens.Controller(new EmployeeEvaluatorsController(), "/Performance/EmployeeEvaluators/ConfirmEvaluatorsbyID").ConfirmEvaluatorsbyID(form.InterimPeriodEmployeeId, 2);
            Assert.Equal(PerfConfirmationEnum.Waiting, BaseDAO.Get<PerformanceEmployeeEntity>(form.InterimPeriodEmployeeId).EvulatorConfirmation);

            Screens.Controller(new EmployeeEvaluatorsController(), "/Performance/EmployeeEvaluators/Add")
                .Add(new PerformanceEmployeeEvaluatorEntity { InterimEmployeeCode = form.InterimPeriodEmployeeId, EvaluatorEmployeeCode = 601, EvaluatorGroupType = EvaluatorTypeEnum.Supervisor, Order = 1, Weight = 100 });
            Screens.Controller(new EmployeeEvaluatorsController(), "/Performance/EmployeeEvaluators/ConfirmEvaluatorsbyID").ConfirmEvaluatorsbyID(form.InterimPeriodEmployeeId, 2);
            Assert.Equal(PerfConfirmationEnum.LastConfirmation, BaseDAO.Get<PerformanceEmployeeEntity>(form.InterimPeriodEmployeeId).EvulatorConfirmation);
        }

        [Fact]
        public void A_target_groups_weight_is_shared_out_whole_among_its_targets_when_edited_and_when_a_target_is_deleted()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var group = new PerformanceEmployeeTargetGroupEntity { InterimEmployeeCode = (int)(DateTime.Now.Ticks % 1000000) + 5000000, TargetGroupCode = 7, Weight = 30 };
            BaseDAO.Save(group);
            for (int i = 1; i <= 4; i++)
                BaseDAO.Save(new PerformanceEmployeeTargetGroupDetailEntity { EmployeeTargetGroupCode = group.EmployeeTargetGroupId, SequenceNo = i, ObjectType = TargetGroupObjectTypeEnum.FreeText, Weight = 10 });

            group.Weight = 50;
            Screens.Controller(new EmployeeTargetGroupsController(), "/Performance/EmployeeTargetGroups/Edit").Edit(group);
            Assert.Equal(50, BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupDetailEntity>(d => d.EmployeeTargetGroupCode == group.EmployeeTargetGroupId).Sum(d => d.Weight));

            // a target deleted: the group's weight is shared out again among the three left
            int deleted = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupDetailEntity>(d => d.EmployeeTargetGroupCode == group.EmployeeTargetGroupId).First().EmployeeTargetGroupDetId;
            Screens.Controller(new EmployeeTargetGroupDetailsController(), "/Performance/EmployeeTargetGroupDetails/Delete").Delete(deleted, new FormCollection(), null);
            Assert.Equal(50, BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupDetailEntity>(d => d.EmployeeTargetGroupCode == group.EmployeeTargetGroupId).Sum(d => d.Weight));
        }
    }
}
