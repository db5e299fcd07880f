using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Performance.Controllers;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.PerfAbsent
{
    // Target groups and their criteria (061 TargetGroupsController, TargetGroupDetailsController): a criterion on a
    // language keeps the language's code as its object, and the form's free text names the language and the level.
    [Collection("PostgreSQL")]
    public class PerformanceTargetGroupTests
    {
        [Fact]
        public void A_language_criterion_of_a_target_group_keeps_the_language_and_gets_its_free_text()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var language = new LanguageEntity { Name = "Almanca" };
            using (var persister = new NPersister())
            {
                persister.Save(language);
                persister.Commit();
            }
            var targetGroup = new PerformanceTargetGroupEntity { Name = "Yabancı dil" };
            var groups = Screens.Controller(new TargetGroupsController(), "/Performance/TargetGroups/Add");
            var saved = Assert.IsAssignableFrom<RedirectResult>(groups.Add(targetGroup));
            Assert.EndsWith("/Edit/" + targetGroup.Code, saved.Url);

            var details = Screens.Controller(new TargetGroupDetailsController(), "/Performance/TargetGroupDetails/Add");
            var criterion = new PerformanceTargetGroupDetailEntity
            {
                TargetGroupCode = targetGroup.Code,
                ObjectType = TargetGroupObjectTypeEnum.Language,
                TargetGroupLanguage = new LanguageEntity { Code = language.Code },
                Condition = TargetGroupCondEnum.Bigger,
                TargetValue = "B1"
            };
            Assert.IsAssignableFrom<JavaScriptResult>(details.Add(criterion));

            var stored = BaseDAO.GetByExpression<PerformanceTargetGroupDetailEntity>(d => d.TargetGroupCode == targetGroup.Code).Single();
            Assert.Equal(language.Code.ToString(), stored.ObjectValue);
            Assert.Equal(TargetGroupObjectTypeEnum.Language, stored.ObjectType);
            var freeText = details.CreateFreeText(TargetGroupObjectTypeEnum.Language, language.Code.ToString(), TargetGroupCondEnum.Bigger, "B1");
            Assert.Equal("[" + language.Code + "] Almanca dil düzeyinin B1 düzeyinden yüksek olması", freeText.Data);
        }
    }
}
